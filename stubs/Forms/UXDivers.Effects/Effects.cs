// Stand-in for Grial's UXDivers.Effects, which NuGet does not serve here. The parts' XAML declares
// its namespace but uses none of its effects; the Android head loads the assembly through this type
// (FormsHelper.ForceLoadingAssemblyContainingType(typeof(UXDivers.Effects.Effects))).
namespace UXDivers.Effects
{
    public static class Effects { }
}
