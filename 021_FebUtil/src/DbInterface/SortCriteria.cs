/*
 * Pairs a property key with a sort direction, true meaning ascending.
 */
namespace FebUtil.DbInterface
{
    public class SortCriteria<TPropertyEnum>
    {
        public TPropertyEnum SortEnum { get; set; }

        public bool SortAscending { get; set; }
    }
}
