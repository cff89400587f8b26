/*
 * Plain data holder for a campaign's action, app and campaign ids, title and message.
 */
namespace Meridian.Models
{
  public class CampaignInformation
  {
    public string Action { get; set; }
    public string AppId { get; set; }
    public string CampaignId { get; set; }
    public string Message { get; set; }
    public string Title { get; set; }
  }
}
