/*
 * Shows a web page in a WebView while keeping the screen awake. Connectivity is checked once
 * before loading and again after each navigation; the loading label shows during loads and carries
 * the offline message. Leaving the page turns the screen-on setting off.
 */
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using Microsoft.Maui;
using Colors = Microsoft.Maui.Graphics.Colors;
using Color = Microsoft.Maui.Graphics.Color;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;

namespace SikhHistory;

public partial class SaakhiesPage : ContentPage
{
    static bool connected;

    public Color BarBackgroundColor { get; set; }

    public SaakhiesPage()
    {
        InitializeComponent();
        // Offline, the source is never set and the screen-on setting is left unchanged, so only
        // the label's message appears.
        if (Connectivity.NetworkAccess == NetworkAccess.Internet)
        {
            DeviceDisplay.KeepScreenOn = true;
            webView.Source = "http://saakhies.example/SaakhiesApp.aspx";
        }
        else
        {
            lblloading.Text = "No Internet/Server Down ! ";
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // Closing the page lets the screen sleep again.
        DeviceDisplay.KeepScreenOn = false;
    }

    void webviewNavigating(object sender, WebNavigatingEventArgs e)
    {
        lblloading.IsVisible = true;
    }

    void webviewNavigated(object sender, WebNavigatedEventArgs e)
    {
        lblloading.IsVisible = false;
        // A connection lost after a load hides the WebView and shows the message again.
        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
        {
            webView.IsVisible = false;
            lblloading.IsVisible = true;
            lblloading.Text = "No Internet/Server Down ! ";
        }
    }
}
