/*
 * A GS1 variable-length element whose text form is its AI number as four digits and whose data
 * field is a fixed host string.
 */
namespace JalbeTix.DotNet
{
    class Gs1Url : Gs1VariableLength
    {
        public Gs1Url(AiNumber aiNumber, string message, int lengthMin, int lengthMax)
            :base(aiNumber, message, lengthMin, lengthMax)
        {
            
        }

        public override string ToString()
        {
            // D4 pads with leading zeros, so AI 90 gives "0090".
            return AsAiNumber.ToInt32().ToString("D4");
        }

        public override string DataField
        {
            get
            {
                return "www.barcode-vendor.example";
            }
        }
    }
}
