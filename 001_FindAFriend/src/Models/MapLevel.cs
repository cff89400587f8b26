namespace FindAFriend.Models
{
    /// <summary>
    /// A map of the venue and the building it belongs to.
    /// </summary>
    public class MapLevel
    {
        public string MeridianId { get; set; }
        public string BuildingName { get; set; }
    }
}
