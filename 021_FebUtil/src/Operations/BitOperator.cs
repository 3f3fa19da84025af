/*
 * Bit helpers for int and uint, usable as extension methods. Every operation builds its mask from
 * UInt32BitValue, so bit indexes count from 0 at the least significant bit.
 */
namespace FebUtil.Operations
{
    public static class BitOperator
    {
        public static int BitValue(int bit) => (int)UInt32BitValue(bit);

        public static bool IsBitSet(this int value, int bit) => (value & BitValue(bit)) != 0;

        public static int BitSet(this int value, int bit) => value | BitValue(bit);

        /// <summary>
        /// Subtracting the mask only when the bit is set clears it without touching other bits.
        /// </summary>
        public static int BitUnset(this int value, int bit) => IsBitSet(value, bit) ? value - BitValue(bit) : value;

        /// <summary>
        /// Doubles 1 once per step: bit 3 gives 8, a negative bit gives 1, and bit 32 wraps to 0 in
        /// an unchecked context.
        /// </summary>
        public static uint UInt32BitValue(int bit)
        {
            uint bitVal = 1;
            for (int i = 0; i < bit; i++)
            {
                bitVal *= 2;
            }
            return bitVal;
        }

        public static bool IsBitSet(this uint value, int bit) => (value & UInt32BitValue(bit)) != 0;

        public static uint BitSet(this uint value, int bit) => value | UInt32BitValue(bit);

        public static uint BitUnset(this uint value, int bit) => IsBitSet(value, bit) ? value - UInt32BitValue(bit) : value;

        public static int SetBit(this int input, int bit, bool value) => value ? BitSet(input, bit) : BitUnset(input, bit);

        public static uint SetBit(this uint input, int bit, bool value) => value ? BitSet(input, bit) : BitUnset(input, bit);
    }
}
