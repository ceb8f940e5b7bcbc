/*
 * Declares the Android launcher activity that hosts the MAUI app, starting under the splash theme.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace SikhHistory
{
    /// <summary>
    /// Listing these changes lets the activity handle rotation, resizing, density and UI-mode
    /// switches without being recreated.
    /// </summary>
    [Activity(
         Label = "Sikh History",
         Theme = "@style/Maui.SplashTheme",
        Icon = "@mipmap/appicon",
         MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode |
    ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
    }
}
