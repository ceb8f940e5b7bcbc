/*
 * A MAUI page that loads its layout from XAML and keeps the default back navigation.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace SikhHistory.Views;

public partial class HelpPage : ContentPage
{
	public HelpPage()
	{
		InitializeComponent();
	}
    protected override bool OnBackButtonPressed()
    {
        // Returning false lets the default back navigation run.
        return false;
    }
}
