/*
 * Plain data holder naming the sender and recipient of a friend request.
 */
namespace Meridian.Models
{
  public class FriendRequest
  {
    public string From { get; set; }
    public string To { get; set; }
  }
}
