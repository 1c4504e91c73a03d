/*
 * Declares what a GS1 element string exposes: its AI number, whether its length varies, its length
 * bounds and its data text.
 */
namespace JalbeTix.DotNet
{
    public interface IGs1ElementString
    {
        string ToString();

		bool IsVariableLength
        {
            get;
        }
        AiNumber AsAiNumber
        {
            get;
        }
        int LengthMin
        {
            get;
        }
        int LengthMax
        {
            get;
        }
		string DataField
		{
			get;
		}

    }
}
