/*
 * Input alphabets are Unicode or Ascii; output adds four further choices, ending with Hexadecimal.
 */
namespace FebUtil.Operations
{
    public enum InputAlphabetEnum
    {
        Unicode,
        Ascii
    }

    public enum OutputAlphabetEnum
    {
        Unicode,
        Ascii,
        a2Z_0to9,
        _0to9,
        a2Z,
        Hexadecimal
    }
}
