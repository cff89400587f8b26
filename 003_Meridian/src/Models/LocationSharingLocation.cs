/*
 * Public fields giving an app, a map and an integer X, Y position.
 */
namespace Meridian.Models
{
  public class LocationSharingLocation
  {
    public string AppId;
    public string MapId;
    public int X;
    public int Y;
  }
}
