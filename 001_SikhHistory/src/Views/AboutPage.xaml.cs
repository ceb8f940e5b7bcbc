/*
 * Builds the about page, shows a fixed version label and leaves back presses to the default
 * handling.
 */
namespace SikhHistory.Views;

	public partial class AboutPage : ContentPage
{
    
    
    public AboutPage()
    {
        InitializeComponent();
        lblversion.Text = "version 2.2"; 
        }
    protected override bool OnBackButtonPressed()
    {
        // Returning false marks the press unhandled, so the default back navigation runs.
        return false;
    }
}
