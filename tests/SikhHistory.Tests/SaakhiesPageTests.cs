/*
 * Opens the Saakhies page from Home and drives its WebView by raising navigation events by hand.
 * It checks the loading label and the kept-on screen, and the notice that replaces the page when
 * the network drops or is off from the start.
 */
using Android;
using Xunit;

namespace SikhHistory.Tests;

public class SaakhiesPageTests
{
    const string Url = "http://saakhies.example/SaakhiesApp.aspx";
    const string Down = "No Internet/Server Down ! ";

    static (AndroidDevice Device, WebView WebView) Open()
    {
        var device = HomeTests.Launch();
        Assert.True(device.Tap("ਸਾਖੀਆਂ/ਇਤਿਹਾਸ"));
        var page = Assert.IsType<SaakhiesPage>(((NavigationPage)device.TopPage).CurrentPage);
        // Elements are looked up by their x:Name, so renaming webView or lblloading breaks these
        // tests.
        return (device, page.FindByName<WebView>("webView"));
    }

    [Fact]
    public void OnlineLoadsTheSaakhiesAndTheNavigationEventsToggleTheLoadingLabel()
    {
        var (device, webView) = Open();
        // The loading label shows above the URL until a navigation finishes; its text must match
        // the page's text exactly.
        Assert.Equal(new[] { "Sikh History", "ਸਾਖੀਆਂ/ਇਤਿਹਾਸ", "Laoding...", Url, "(screen kept on)" }, device.Screen());

        ((IWebViewController)webView).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, Url, WebNavigationResult.Success));
        Assert.DoesNotContain("Laoding...", device.Screen());

        ((IWebViewController)webView).SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, Url + "?id=2"));
        Assert.Contains("Laoding...", device.Screen());
    }

    [Fact]
    public void NetworkDropMidSessionHidesTheWebViewAndShowsTheNotice()
    {
        var (device, webView) = Open();
        DeviceConnectivity.NetworkOn = false;

        ((IWebViewController)webView).SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, Url, WebNavigationResult.Failure));

        // There is no URL line because the WebView is hidden, and the label now holds the notice.
        Assert.Equal(new[] { "Sikh History", "ਸਾਖੀਆਂ/ਇਤਿਹਾਸ", Down, "(screen kept on)" }, device.Screen());
    }

    [Fact]
    public void OpenedOfflineSetsNoSourceAndShowsTheNotice()
    {
        // Launch here only installs the services with the network off; the page is then built
        // directly, without a tap.
        HomeTests.Launch(online: false);

        var page = new SaakhiesPage();

        Assert.Null(page.FindByName<WebView>("webView").Source);
        Assert.Equal(Down, page.FindByName<Label>("lblloading").Text);
        Assert.False(DeviceDisplay.KeepScreenOn);
    }
}
