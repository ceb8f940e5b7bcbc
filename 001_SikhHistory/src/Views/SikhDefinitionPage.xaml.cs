/*
 * Code-behind for a compiled XAML page that builds its markup when constructed.
 */
using Microsoft.Maui.Controls.Xaml;

namespace SikhHistory.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SikhDefinitionPage : ContentPage
{
    public Color BarBackgroundColor { get; set; }
    
    public SikhDefinitionPage()
    {
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        // False leaves the back press unhandled, so the default back navigation still happens.
        return false;
    }
    
}
