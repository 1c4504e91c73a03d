using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalbeTix.DotNet
{
    sealed partial class SoftwareVersion
    {
        /// <summary>
        /// Indexes of the parts of a version number, as Parser reads them.
        /// </summary>
        private enum EnumElements
        {
            major,
            minor,
            build,
            revision
        }

        /// <summary>
        /// Reads the version file: the title on the first line, then one release a line, newest
        /// first, as version, release date and notes separated by tabs.
        /// </summary>
        /// <param name="stream">The version file built in the assembly.</param>
        private void Load(Stream stream)
        {
            List<string[]> releases = new List<string[]>();
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                this.mTitle = reader.ReadLine();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (0 == line.Trim().Length)
                    {
                        continue;
                    }
                    string[] fields = line.Split('\t');
                    if (3 > fields.Length)
                    {
                        throw new Exception(string.Format("Release line {0} is invalid", line));
                    }
                    // The parser throws for a version of fewer than three parts.
                    new Parser(fields[0]);
                    releases.Add(fields);
                }
            }

            this.mVersionCount = releases.Count;
            this.mVersionId = new string[this.mVersionCount];
            this.mReleaseDate = new string[this.mVersionCount];
            this.mReleaseNotes = new string[this.mVersionCount];
            for (int i = 0; i < this.mVersionCount; i++)
            {
                this.mVersionId[i] = releases[i][0];
                this.mReleaseDate[i] = releases[i][1];
                this.mReleaseNotes[i] = releases[i][2];
            }
        }
    }
}
