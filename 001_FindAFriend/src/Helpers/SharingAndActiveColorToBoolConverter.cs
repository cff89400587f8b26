/*
 * Returns true when the colour name parses, case-insensitively, as the FriendSharingColors member
 * whose numeric value equals the parameter; a numeric string such as "2" also parses. Null,
 * unparsable names and mismatches give false.
 */
using System;
using System.Globalization;
using Meridian.Models;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    public class SharingAndActiveColorToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var friendColour = value as string;
            var compTo = System.Convert.ToInt32(parameter);
            FriendSharingColors friendSharingColor;
            
            if (Enum.TryParse(friendColour, true, out friendSharingColor))
            {
                if ((int)friendSharingColor == compTo)
                    return true;
            }
            
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
