// Stand-in for the value converters of Grial (UXDivers.Artina.Shared.Base), which NuGet does not
// serve here: the converters the parts' XAML and code name, each doing what its name says.
using System;
using System.Globalization;
using Xamarin.Forms;

namespace UXDivers.Artina.Shared
{
    public abstract class ValueConverterBase : IValueConverter
    {
        protected abstract object Convert(object value);
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value);
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class IsNullConverter : ValueConverterBase { protected override object Convert(object value) => value == null; }
    public class IsNotNullConverter : ValueConverterBase { protected override object Convert(object value) => value != null; }
    public class IsStringEmptyConverter : ValueConverterBase { protected override object Convert(object value) => string.IsNullOrEmpty(value?.ToString()); }
    public class IsNotStringEmptyConverter : ValueConverterBase { protected override object Convert(object value) => !string.IsNullOrEmpty(value?.ToString()); }
    public class GreaterThanZeroConverter : ValueConverterBase { protected override object Convert(object value) => value != null && System.Convert.ToDouble(value, CultureInfo.InvariantCulture) > 0; }
    public class LessThanZeroConverter : ValueConverterBase { protected override object Convert(object value) => value != null && System.Convert.ToDouble(value, CultureInfo.InvariantCulture) < 0; }

    public class NegateBooleanConverter : ValueConverterBase
    {
        protected override object Convert(object value) => !(value is bool b && b);
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value);
    }

    /// <summary>TrueValue for true, FalseValue for anything else.</summary>
    public class BooleanToObjectConverter<T> : ValueConverterBase
    {
        public T FalseValue { get; set; }
        public T TrueValue { get; set; }
        protected override object Convert(object value) => value is bool b && b ? TrueValue : FalseValue;
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Equals(value, TrueValue);
    }
}
