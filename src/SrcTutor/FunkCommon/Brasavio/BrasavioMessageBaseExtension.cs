/*
 * Estimates a message's size: SymbolCounts gives the text length, and BitsCount multiplies it by
 * the bit width of the destination's coding.
 */
namespace FunkCommon.Brasavio
{
    public static class BrasavioMessageBaseExtension
    {
        /// <summary>
        /// Bit5 gives 5, Bit7 gives 7, and Bit8 or any other value gives 8, so a 5-character text
        /// with Bit7 is 35 bits. messageBase and its Destination must not be null here.
        /// </summary>
        public static int BitsCount(this BrasavioMessageBase messageBase)
        {
            var symbols = messageBase.SymbolCounts();
            int bitSize;
            switch (messageBase.Destination.BitType)
            {
                case BitType.Bit5:
                    bitSize = 5;
                    break;
                case BitType.Bit7:
                    bitSize = 7;
                    break;
                case BitType.Bit8:
                    bitSize = 8;
                    break;
                default:
                    bitSize = 8;
                    break;
            }
            var bits = symbols*bitSize;
            return bits;
        }

        public static int SymbolCounts(this BrasavioMessageBase messageBase)
        {
            // Counts UTF-16 chars, and a null message or null text gives 0.
            return messageBase?.Text?.Length ?? 0;
        }
    }
}
