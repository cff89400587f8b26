/*
 * Describes one content item with its name, category, icon, image, link and timestamp.
 * BackgroundColor is recomputed from BackgroundColorHex by Color.FromHex on every read, so
 * changing the hex string is the only way to change it.
 */
using System;
using Xamarin.Forms;

namespace Shared.Models
{
    public class Content : BaseDataObject
    {
        public string Name { get; set; }
        public byte Category { get; set; }
        public bool DraroroOnly { get; set; }
        public string Icon { get; set; }
        public string SvgImage { get; set; }
        public int Index { get; set; }
        public string BackgroundColorHex { get; set; }
        public Color BackgroundColor { get { return Color.FromHex(BackgroundColorHex); } }
        public string Link { get; set; }
        public string Extension { get; set; }
        public DateTimeOffset TimeStamp { get; set; }
    }
}
