using System;
using System.Globalization;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    /// <summary>
    /// True (show the placeholder) when a friend has no photo URL.
    /// </summary>
    public class FriendPlaceholderConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
