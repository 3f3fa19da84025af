/*
 * Two request kinds, Abo with value 0 and Test with value 1.
 */
namespace FebUtil.FibService
{
    public enum FibRequestEnum
    {
        Abo,
        Test
    }

}
