/*
 * Models numbered identifiers and the data fields that follow them. AiNumber holds the integer and
 * prints it with at least two digits. Gs1FixedLength and Gs1VariableLength implement
 * IGs1ElementString: each reports whether its length varies, the allowed length range, and a
 * sample data field of repeating digits. The subclasses either fix the length at six or pass a
 * range through, and change only how the identifier is labelled or, for Gs1Date, the sample field.
 */
namespace JalbeTix.DotNet
{
    public class AiNumber
    {
        #region member variables
        /// -------------------------------------------------------------
        private int mAiNumber;
        #endregion
        #region constructor
        /// -------------------------------------------------------------
        public AiNumber(int ai)
        {
            mAiNumber = ai;
        }
        #endregion
        #region public methods
        /// -------------------------------------------------------------
        public int ToInt32()
        {
            return mAiNumber;
        }

        public override string ToString()
        {
            // D2 pads to at least two digits but never truncates, so 1 gives "01" and 7003 gives
            // "7003".
            return mAiNumber.ToString("D2");
        }
        #endregion
    }

    internal class Gs1FixedLength : IGs1ElementString
    {
        #region member variables
        AiNumber mAiNumber;
        int mLength;
        string mMessage;
        #endregion
        #region constructor
        public Gs1FixedLength(AiNumber aiNumber, string message, int fixedLength)
        {
            mAiNumber = aiNumber;
            mMessage = message;
            // One length serves as both LengthMin and LengthMax, which is what makes the element
            // fixed-length.
            mLength = fixedLength;
        }
        #endregion
        #region Object override methods
        /// -------------------------------------------------------------
        public override string ToString()
        {
            return mAiNumber.ToString();
        }
        #endregion
        #region ElementString interface implementation methods
        /// -------------------------------------------------------------
        public bool IsVariableLength { get { return false; } }

        public AiNumber AsAiNumber { get { return mAiNumber; } }

        public int LengthMin { get { return mLength; } }

        public int LengthMax { get { return mLength; } }

        public virtual string DataField
        {
            get
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder("");
                // Builds a sample field of the cycling digits 0 to 9, one per character: a length
                // of 12 gives "012345678901", and a length of zero or less gives an empty string.
                for (int j = 0; j < mLength; ++j) { str.Append((j % 10).ToString()); }
                return str.ToString();
            }
        }
        #endregion
    }

    internal class Gs1VariableLength : IGs1ElementString
    {
        #region member variables
        AiNumber mAiNumber;
        int mLengthMin;
        int mLengthMax;
        string mMessage;
        #endregion
        #region constructor
        public Gs1VariableLength(AiNumber aiNumber, string message, 
                                 int lengthMin, int lengthMax)
        {
            mAiNumber = aiNumber;
            mMessage = message;
            mLengthMin = lengthMin;
            mLengthMax = lengthMax;
        }
        #endregion
        #region Object override methods
        /// -------------------------------------------------------------
        public override string ToString()
        {
            return mAiNumber.ToString();
        }
        #endregion
        #region ElementString interface implementation methods
        /// -------------------------------------------------------------
        public bool IsVariableLength { get { return true ;} }

        public AiNumber AsAiNumber { get { return mAiNumber; } }

        public int LengthMin { get { return mLengthMin; } }

        public int LengthMax { get { return mLengthMax; } }

        public virtual string DataField
        {
            get
            {
                System.Text.StringBuilder str = new System.Text.StringBuilder("");
                // The sample uses the upper bound, so it shows the longest field the element
                // allows; with LengthMin 1 and LengthMax 20 it is 20 characters.
                for (int j = 0; j < mLengthMax; ++j) { str.Append((j % 10).ToString()); }
                return str.ToString();
            }
        }
        #endregion
    }

    internal class Gs1Dimension : Gs1FixedLength
    {
        public Gs1Dimension(AiNumber aiNumber, string message)
            : base(aiNumber, message, 6) { }

        /// <summary>
        /// Pads to at least three digits and appends "n", so 310 gives "310n" and 7 gives "007n".
        /// </summary>
        public override string ToString()
        { return (AsAiNumber.ToInt32().ToString("D3") + "n"); }
    }

    internal class Gs1Date : Gs1FixedLength
    {
        public Gs1Date(AiNumber aiNumber, string message)
            : base(aiNumber, message, 6) { }

        public override string ToString()
        { return (AsAiNumber.ToInt32().ToString("D2")); }

        public override string DataField
        {
            get
            {
                // Replaces the cycling digits with a fixed six-character string, matching the
                // length of 6 passed to the base constructor.
                return "101200";
            }
        }
    }

    internal class Gs1Payment : Gs1VariableLength
    {
        public Gs1Payment(AiNumber aiNumber, string message,
                          int lengthMin, int lengthMax)
            : base(aiNumber, message, lengthMin, lengthMax) { }

        /// <summary>
        /// Uses the same label rule as Gs1Dimension, while the length range stays whatever the
        /// caller passed.
        /// </summary>
        public override string ToString()
        { return (AsAiNumber.ToInt32().ToString("D3") + "n"); }
    }
}
