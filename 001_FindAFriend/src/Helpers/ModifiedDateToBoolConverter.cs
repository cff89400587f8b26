/*
 * A binding converter that answers true or false for one of three freshness bands of a
 * last-modified time, with the band chosen by the converter parameter: 0 for under 30 minutes, 1
 * for 30 to under 60, and 2 for older or no date. For any input, exactly one of parameters 0, 1
 * and 2 gets true, and any other parameter always gets false. A null parameter converts to 0, and
 * non-numeric text throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using FindAFriend.Resx;

namespace FindAFriend.Helpers
{
    public class ModifiedDateToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // 0 = GreenActive - 01A982
            // 1 = OrangeOld - FF8D6D
            // 2 = GreyStale - E3E4E5
            var compTo = System.Convert.ToInt32(parameter);

            // A boxed DateTime passes this test; null or any other type skips straight to the
            // fallback switch at the end.
            if (value is DateTime?)
            {
                var modifiedDate = value as DateTime?;

                if (modifiedDate.HasValue)
                {
                    //See if the modified date is in the last 30 minutes, if so show as active
                    var tempDate = modifiedDate.Value;
                    // ToLocalTime treats an Unspecified kind as UTC and leaves a Local kind
                    // unchanged, so the comparison below is made in the device's local time.
                    tempDate = tempDate.ToLocalTime();

                    // Example: a stamp 20 minutes old plus 30 minutes is 10 minutes ahead of now,
                    // giving band 0. A stamp 45 minutes old fails this test, but plus 60 it is 15
                    // minutes ahead, giving band 1.
                    if (tempDate.AddMinutes(30) > DateTime.Now)
                        switch (compTo)
                        {
                            case 0:
                                return true;
                            case 1:
                                return false;
                            case 2:
                                return false;
                        }

                    tempDate = modifiedDate.Value;
                    tempDate = tempDate.ToLocalTime();

                    if (tempDate.AddMinutes(60) > DateTime.Now)
                        switch (compTo)
                        {
                            case 0:
                                return false;
                            case 1:
                                return true;
                            case 2:
                                return false;
                        }

                    tempDate = modifiedDate.Value;
                    tempDate = tempDate.ToLocalTime();

                    if (tempDate.AddMinutes(60) < DateTime.Now)
                        switch (compTo)
                        {
                            case 0:
                                return false;
                            case 1:
                                return false;
                            case 2:
                                return true;
                        }
                }
            }

            // Reached for null or non-date input, for a stamp exactly 60 minutes old (neither
            // comparison holds), and for parameters outside 0 to 2.
            switch (compTo)
            {
                case 0:
                    return false;
                case 1:
                    return false;
                case 2:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Bindings must be one-way; any write-back throws.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
