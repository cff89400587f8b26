using System;
using System.Globalization;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    /// <summary>
    /// Sharing (online) gives the active green ring, otherwise the stale grey.
    /// </summary>
    public class OnlineToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool online && online ? Color.FromHex("#01A982") : Color.FromHex("#E3E4E5");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
