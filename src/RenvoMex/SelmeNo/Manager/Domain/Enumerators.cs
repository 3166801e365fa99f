/*
 * Names the eight bit positions of a byte; each member's value is its bit index, so it can serve
 * directly as a shift count.
 */
namespace RenvoMex.SelmeNo.Manager.Domain
{
    public class Enumerators
    {
        /// <summary>
        /// Bit 0..7 of a byte.
        /// </summary>
        public enum BitLocation
        {
            Bit0 = 0,
            Bit1 = 1,
            Bit2 = 2,
            Bit3 = 3,
            Bit4 = 4,
            Bit5 = 5,
            Bit6 = 6,
            Bit7 = 7
        }
    }
}
