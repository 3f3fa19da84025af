using System;

namespace FebUtil.Entities
{
    /// <summary>
    /// Fire ratings of a cable description; a rating that is not given is null.
    /// </summary>
    [Serializable]
    public class FireSafety
    {
        public FireAcidEnum? Acid { get; set; }

        public FireClassEnum? Class { get; set; }

        public FireDropsEnum? Drops { get; set; }

        public FireSmokeEnum? Smoke { get; set; }
    }
}
