using System;
using System.Globalization;
using Shared.Models;
using Xamarin.Forms;

namespace ZALVINIA.Helpers
{
    /// <summary>
    /// Base of the one-way converters below: Convert maps the bound value, ConvertBack is not
    /// supported.
    /// </summary>
    public abstract class OneWayConverter : IValueConverter
    {
        protected abstract object Convert(object value);

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }

    /// <summary>
    /// The testing centre's waiting time as a colour: short green, medium orange, long red,
    /// unknown white.
    /// </summary>
    public class TestCenterStatusColorConverter : OneWayConverter
    {
        protected override object Convert(object value)
        {
            switch (value as TestingCenterStatus?)
            {
                case TestingCenterStatus.Short: return Color.FromHex("#01A982");
                case TestingCenterStatus.Medium: return Color.FromHex("#FF8D6D");
                case TestingCenterStatus.Long: return Color.FromHex("#EE4B4F");
                default: return Color.White;
            }
        }
    }

    /// <summary>
    /// A notification's IsRead as its card's marker colour: unread green, read grey.
    /// </summary>
    public class NotificationColourConverter : OneWayConverter
    {
        protected override object Convert(object value) => Color.FromHex(value is true ? "#C6C9CA" : "#01A982");
    }

    /// <summary>
    /// True when the value is not null.
    /// </summary>
    public class NullToBoolInvertConverter : OneWayConverter
    {
        protected override object Convert(object value) => value != null;
    }

    /// <summary>
    /// A session's IsEnabled as opacity: enabled rows are drawn full, disabled ones faded.
    /// </summary>
    public class SetOpacityIfEnabledColourConverter : OneWayConverter
    {
        protected override object Convert(object value) => value is false ? 0.3 : 1.0;
    }

    /// <summary>
    /// A session's LabelColour as the check mark's colour: green when it can be chosen, grey when
    /// not.
    /// </summary>
    public class SessionEnabledColourConverter : OneWayConverter
    {
        protected override object Convert(object value) => Color.FromHex(value is true ? "#01A982" : "#808285");
    }

    /// <summary>
    /// Whether a friend shares their location, as FindAFriend colours it.
    /// </summary>
    public class OnlineToColorConverter : FindAFriend.Helpers.OnlineToColorConverter
    {
    }

    /// <summary>
    /// True when the string has text.
    /// </summary>
    public class StringToBooleanConverter : OneWayConverter
    {
        protected override object Convert(object value) => !string.IsNullOrEmpty(value as string);
    }

    /// <summary>
    /// True when the string is null or empty.
    /// </summary>
    public class StringToBooleanConverterInvert : OneWayConverter
    {
        protected override object Convert(object value) => string.IsNullOrEmpty(value as string);
    }
}
