/*
 * Reads application version data from a resource embedded in the executing assembly and hands the
 * stream to Load, which fills the title and the version, date and notes arrays. Clone gives each
 * copy its own arrays. The single-value properties and ToString report index 0 of those arrays.
 * The nested Parser turns a dotted version string into three or four integers for comparison.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace JalbeTix.DotNet
{
    sealed partial class SoftwareVersion : ICloneable
    {
        private string mTitle;
        private string[] mVersionId;
        private string[] mReleaseDate;
        private string[] mReleaseNotes;
        /// <summary>
        /// ToString falls back to the base text when this is zero or less.
        /// </summary>
        private int mVersionCount;

        /// <summary>
        /// The default constructor of <c type="SoftwareVersion"> class.
        /// The constructor gets the version information of the application from the version file built in the assemblies
        /// </summary>
        public SoftwareVersion()
        {

            // The version information file is built in the assemblies
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The first name is tried, then the same name under the BarcodeSimulator namespace;
            // the constructor throws only when neither resource is embedded.
            Stream stream = myAssembly.GetManifestResourceStream("JalbeTix.DotNet.version.fft_decoder.txt");
            if (stream == null)
            {
                stream = myAssembly.GetManifestResourceStream("JalbeTix.DotNet.BarcodeSimulator.version.fft_decoder.txt");
            }
            if (stream == null)
            {
                throw new Exception("Can't open the version file of FFT Decoder.");
            }
            this.Load(stream);
        }

        public SoftwareVersion(string fileNameVersion)
        {

            // The version information file is built in the assemblies
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The argument must be the full manifest resource name; a missing resource throws, so
            // Load never sees a null stream.
            Stream stream = myAssembly.GetManifestResourceStream(fileNameVersion);
            if (stream == null)
            {
                throw new Exception("Can't open the version file of FFT Decoder.");
            }
            this.Load(stream);
        }

        #region ICloneable Membres

        /// <summary>
        /// The method clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {

            // MemberwiseClone copies only the array references, so each array is replaced with a
            // fresh copy to keep the clone's elements from changing along with the original's.
            SoftwareVersion v = (SoftwareVersion)this.MemberwiseClone();
            v.mVersionId = MakeCopy(this.mVersionId);
            v.mReleaseDate = MakeCopy(this.mReleaseDate);
            v.mReleaseNotes = MakeCopy(this.mReleaseNotes);
            return v;
        }

        /// <summary>
        /// The function copies an array of strings
        /// </summary>
        /// <param name="sourceArray"></param>
        /// <returns></returns>
        private static T[] MakeCopy<T>(T[] sourceArray) 
        {
            // The source must not be null, since its Length is read before copying.
            T[] newArray = new T[sourceArray.Length];
            Array.Copy(sourceArray, newArray, sourceArray.Length);
            return newArray;
        }

        #endregion

        #region Properties

        public string[] VersionIds
        {
            get
            {
                // The internal array itself is returned, so a caller writing into it changes this
                // instance.
                return this.mVersionId;
            }
        }

        public string VersionId
        {
            get
            {
                // Throws when no version id was loaded, because index 0 does not exist.
                return this.mVersionId[0];
            }
        }

        public string Title
        {
            get
            {
                return this.mTitle;
            }
        }

        public string ReleaseDate
        {
            get
            {
                return this.mReleaseDate[0];
            }
        }

        public string ReleaseNotes
        {
            get
            {
                return this.mReleaseNotes[0];
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// This method returns the title followed by the latest version id.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (0 >= this.mVersionCount)
            {
                return base.ToString();
            }
            // Title and id are joined with no separator, e.g. "Tool" and "1.2.3" give "Tool1.2.3".
            return this.mTitle + this.mVersionId[0];
        }


        #endregion
        #region Inner Classes
        internal class Parser
        {
            public Parser(string version)
            {
                char[] delimiter = { '.' };
                string[] elements = version.Split(delimiter);
                // Fewer than three parts throws, e.g. "1.2" splits into two parts.
                if (2 >= elements.Length)
                {
                    throw new Exception(string.Format("Format of version number {0} is invalid", version));
                }
                // Exactly three parts keep three slots; four or more keep four and drop the rest,
                // so "1.2.3.4.5" reads as 1, 2, 3, 4.
                this.mVersion = new int[(3 == elements.Length) ? (3) : (4)];
                for (int i = 0; i < this.mVersion.Length; i++)
                {
                    // Only the leading digits of each part count, so "3beta" reads as 3; a part
                    // with no leading digit gives "0", so it reads as 0.
                    this.mVersion[i] = Convert.ToInt32(ToFigure(elements[i]));
                }
            }

            public int Major
            { get { return this.mVersion[(int)EnumElements.major]; } }
            public int Minor
            { get { return this.mVersion[(int)EnumElements.minor]; } }
            public int Build
            { get { return this.mVersion[(int)EnumElements.build]; } }
            /// <summary>
            /// A three-part version reports revision 0.
            /// </summary>
            public int Revision
            { get { return (3 != this.mVersion.Length ? this.mVersion[(int)EnumElements.revision] : 0); } }

            public override bool Equals(object o)
            {
                Parser p = (Parser)o;
                return this.Major == p.Major && this.Minor == p.Minor && this.Build == p.Build;
            }
            public override int GetHashCode()
            {
                // Uses the same three fields as Equals, so equal parsers hash alike.
                return this.Major ^ this.Minor ^ this.Build;
            }
            private static string ToFigure(string figureString)
            {
                StringBuilder s = new StringBuilder();
                foreach (char c in figureString)
                {
                    // Reading stops at the first character outside '0' to '9'.
                    if ('0' > c || '9' < c)
                    {
                        break;
                    }
                    s.Append(c);
                }
                return (0 < s.Length) ? s.ToString() : "0";
            }

            private int[] mVersion;
        }
        #endregion
    }
}
