// Stand-in for Microcharts, Microcharts.Forms and SkiaSharp.Views.Forms, which NuGet does not serve
// here: the charts keep their entries and colours (SkiaSharp's SKColor), and ChartView, a plain
// view, holds its Chart. Nothing is drawn here.
using System.Collections.Generic;
using Microcharts;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Microcharts
{
    /// <summary>One value of a chart, in its colour.</summary>
    public class Entry
    {
        public Entry(float value) => Value = value;
        public float Value { get; }
        public SKColor Color { get; set; }
    }

    public abstract class Chart
    {
        public IEnumerable<Entry> Entries { get; set; }
        public SKColor BackgroundColor { get; set; }
        public SKColor LabelColor { get; set; }
        public float LabelTextSize { get; set; }
    }

    public class RadialGaugeChart : Chart
    {
        public float LineSize { get; set; }
    }
}

namespace SkiaSharp.Views.Forms
{
    /// <summary>A view that SkiaSharp draws on a device; a plain view here.</summary>
    public class SKCanvasView : View { }
}

namespace Microcharts.Forms
{
    public class ChartView : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty = BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView));
        public Chart Chart { get => (Chart)GetValue(ChartProperty); set => SetValue(ChartProperty, value); }
    }
}
