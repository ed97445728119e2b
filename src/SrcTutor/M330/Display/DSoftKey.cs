/*
 * Soft-key control whose help text starts empty; Length is an auto-property separate from the
 * _legthState field, which starts at AllSpace.
 */
namespace M330.Display
{
    public class DSoftKey : DControl
    {
        
        private DSoftKeyLength _legthState = DSoftKeyLength.AllSpace;
        private string hilfe = "";
        public DSoftKeyLength Length { get; private set; }
        public string HilfeText { get { return hilfe; } set { hilfe = value; }}
    }
}
