using Newtonsoft.Json;

namespace Shared.Models
{
    /// <summary>
    /// Per-user prize counts stored as integers, alongside three float index scores.
    /// </summary>
    public class Prize : BaseDataObjectUser
    {
        public int GiftRedemption { get; set; }

        public int NtrDraw { get; set; }

        public int PsDraw { get; set; }

        public int SponsorDraw { get; set; }

        public float MdfIndex { get; set; }
        public float HybridItIndex { get; set; }
        public float NetworkingIndex { get; set; }
    }
}
