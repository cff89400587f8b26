// Stand-in for Plugin.Vibrate, which NuGet does not serve here: a device without a vibrator, so a
// vibration does nothing.
using System;
using Plugin.Vibrate.Abstractions;

namespace Plugin.Vibrate.Abstractions
{
    public interface IVibrate
    {
        void Vibration(TimeSpan? duration = null);
    }
}

namespace Plugin.Vibrate
{
    public static class CrossVibrate
    {
        public static IVibrate Current { get; } = new NoVibrator();

        class NoVibrator : IVibrate
        {
            public void Vibration(TimeSpan? duration = null) { }
        }
    }
}
