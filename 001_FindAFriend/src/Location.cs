/*
 * Plain data holder for a location's code, name, app and map identifiers and app token.
 */
namespace FindAFriend
{
    public class Location
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string AppId { get; set; }
        public string MapId { get; set; }
        public string AppToken { get; set; }
    }
}
