namespace ZALVINIA.Themes
{
    /// <summary>
    /// The colour themes Settings.SetTheme switches between; MyApp is the app's own.
    /// </summary>
    public enum Theme
    {
        MyApp,
        Light,
        Dark,
        Enterprise
    }
}
