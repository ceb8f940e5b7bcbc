/*
 * Page that keeps the display awake and reports back presses as unhandled.
 */
namespace SikhHistory.Views;

public partial class GurbaniUcharn : ContentPage
{

    public GurbaniUcharn()
    {
        InitializeComponent();
        DeviceDisplay.KeepScreenOn = true;
    }
    protected override bool OnBackButtonPressed()
    {
        // Returning false skips the base back handling.
        return false;
    }
}
