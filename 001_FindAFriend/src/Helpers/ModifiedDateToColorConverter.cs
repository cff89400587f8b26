/*
 * Returns a hex colour string using the same time bands as ModifiedDateToBoolConverter: #01A982
 * under 30 minutes, #FF8D6D under 60, and #E3E4E5 for anything older, for a stamp exactly 60
 * minutes old, or for null or non-date input.
 */
using System;
using System.Globalization;
using Meridian.Models;
using Xamarin.Forms;

namespace FindAFriend.Helpers
{
    public class ModifiedDateToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is DateTime?)
            {
                var modifiedDate = value as DateTime?;

                if (modifiedDate.HasValue)
                {
                    //See if the modified date is in the last 30 minutes, if so show as active
                    var tempDate = modifiedDate.Value;
                    tempDate = tempDate.ToLocalTime();

                    if (tempDate.AddMinutes(30) > DateTime.Now)
                        return "#01A982";

                    tempDate = modifiedDate.Value;
                    tempDate = tempDate.ToLocalTime();

                    if (tempDate.AddMinutes(60) > DateTime.Now)
                        return "#FF8D6D";

                    tempDate = modifiedDate.Value;
                    tempDate = tempDate.ToLocalTime();

                    // Both remaining paths give the same grey, so the stale case never depends on
                    // this comparison.
                    if (tempDate.AddMinutes(60) < DateTime.Now)
                        return "#E3E4E5";

                    return "#E3E4E5";
                }
            }

            return "#E3E4E5";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
