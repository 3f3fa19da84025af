namespace LorroMex
{
    /// <summary>
    /// One rated current in the In lists of the register dialogs; the lists show RatedInText and
    /// take RatedIn as value.
    /// </summary>
    public class RatedInItem
    {
        public float RatedIn { get; set; }

        public string RatedInText
        {
            get { return RatedIn.ToString(); }
        }

        public RatedInItem(float ratedIn)
        {
            RatedIn = ratedIn;
        }
    }
}
