using System.Timers;

namespace SikhHistory.Views;

public partial class MonthsPage : ContentPage
{
    public Color BarBackgroundColor { get; set; }

    public MonthsPage()
	{
        // Must run first: it creates lbltitle and contentsStack from the XAML.
        InitializeComponent();
    }

    protected override bool OnBackButtonPressed()
    {
        return false;
    }
}
