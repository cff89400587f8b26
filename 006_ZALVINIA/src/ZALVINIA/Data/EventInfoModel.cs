/*
 * Holds one event-information display entry: name, icon or SVG, link, ordering index, color, menu
 * target and a flag.
 */
using Xamarin.Forms;
using ZALVINIA.Models;

namespace ZALVINIA.Data
{
  public class EventInfoModel
  {
    public string Name { get; set; }
    public string Icon { get; set; }

    public string SvgImage { get; set; }
    public string Link { get; set; }
    public int Index { get; set; }
    public Color BackgroundColor { get; set; }
    public Models.MenuItem MenuItem { get; set; }
    public bool DraroroOnly { get; set; }
  }
}
