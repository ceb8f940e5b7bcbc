/*
 * Launches the app through the device stub, taps Home's buttons, presses back and compares the
 * screen's lines: first a label line, then the visible texts, with buttons in brackets. Launch
 * sets the network switch first, because Home is built while the activity starts. Each case
 * launches afresh, so one case's pages and modal stack do not carry into the next.
 */
using Android;
using SikhHistory;
using SikhHistory.Views;
using Xunit;

// The device's network and MAUI's current application are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SikhHistory.Tests;

public class HomeTests
{
    internal static AndroidDevice Launch(bool online = true)
    {
        DeviceConnectivity.NetworkOn = online;
        return AndroidDevice.Launch(typeof(MainApplication).Assembly);
    }

    const string History = "ਸਾਖੀਆਂ/ਇਤਿਹਾਸ";
    const string Notice = "       Internet is required to read Sikh History. Please connect to internet and click on Refresh button";

    [Fact]
    public void LaunchShowsHomeWithItsButtonsAndBanner()
    {
        var screen = Launch().Screen().ToList();

        Assert.Equal(new[] { "Sikh History", "ਸਿੱਖ ਇਤਿਹਾਸ", "[ਸਾਖੀਆਂ/ਇਤਿਹਾਸ]", "[ਗੁਰਬਾਣੀ ਉਚਾਰਨ ਸਿੱਖੋ]", "[ਸਿੱਖ ਕੌਣ]",
            "[ਪੰਜਾਬੀ/ਦੇਸੀ ਮਹੀਨੇ]", "[ਐਪ ਬਾਰੇ/ਸੁਝਾਅ]", "[ਮਦਦ ?]" }, screen.Take(8));
        // The ninth line is a WebView's HTML source: the scrolling banner below the buttons.
        Assert.StartsWith("<html>", screen[8]);
        Assert.Contains("<marquee>", screen[8]);
        // Nine lines means there is no further element and no kept-on line.
        Assert.Equal(9, screen.Count);
    }

    [Fact]
    public void EachButtonOpensItsPageModallyAndBackReturnsHome()
    {
        // Each row holds the button's text, the page it must open and one line that page must
        // show; the Gurbani page is recognised by the screen being kept on.
        var pages = new (string Button, Type Page, string Shows)[]
        {
            (History, typeof(SaakhiesPage), "http://saakhies.example/SaakhiesApp.aspx"),
            ("ਗੁਰਬਾਣੀ ਉਚਾਰਨ ਸਿੱਖੋ", typeof(GurbaniUcharn), "(screen kept on)"),
            ("ਸਿੱਖ ਕੌਣ", typeof(SikhDefinitionPage), "ਸਿੱਖ ਦੀ ਪਰਿਭਾਸ਼ਾ"),
            ("ਪੰਜਾਬੀ/ਦੇਸੀ ਮਹੀਨੇ", typeof(MonthsPage), "12. ਫੱਗਣ (February-March)"),
            ("ਐਪ ਬਾਰੇ/ਸੁਝਾਅ", typeof(AboutPage), "version 2.2"),
            ("ਮਦਦ ?", typeof(HelpPage), "F- : ਅੱਖਰਾਂ ਦਾ ਆਕਾਰ ਛੋਟਾ ਕਰਨ ਲਈ ।"),
        };
        foreach (var (button, page, shows) in pages)
        {
            var device = Launch();
            // This holds after the Gurbani round too, because each launch installs a new
            // DeviceScreen whose KeepScreenOn starts false.
            Assert.False(DeviceDisplay.KeepScreenOn);

            Assert.True(device.Tap(button));

            var modal = Assert.IsType<NavigationPage>(Assert.Single(device.Window.Navigation.ModalStack));
            Assert.IsType(page, modal.CurrentPage);
            Assert.Contains(shows, device.Screen());
            if (page == typeof(MonthsPage))
                Assert.Equal(12, device.Screen().Count(line => char.IsDigit(line[0])));
            device.Back();
            // The modal page does not handle back, so Back pops it and Home shows again.
            Assert.Empty(device.Window.Navigation.ModalStack);
            Assert.Contains("ਸਿੱਖ ਇਤਿਹਾਸ", device.Screen());
        }
    }

    [Fact]
    public void OfflineShowsTheNoticeUntilRefreshFindsTheNetwork()
    {
        // xunit waits for each async void that a test starts; the "No Internet" alert that Refresh
        // awaits offline is the platform's to show and close, and this device has none.
        SynchronizationContext.SetSynchronizationContext(null);
        var device = Launch(online: false);
        var screen = device.Screen().ToList();
        Assert.DoesNotContain($"[{History}]", screen);
        Assert.Contains(Notice, screen);
        Assert.Contains("[Refresh]", screen);
        Assert.Contains("[ਮਦਦ ?]", screen);
        // The hidden History button cannot be tapped, because Tap only finds visible buttons.
        Assert.False(device.Tap(History));

        Assert.True(device.Tap("Refresh"));
        Assert.Contains(Notice, device.Screen());

        DeviceConnectivity.NetworkOn = true;
        // With the network back, the same button shows Home's buttons and hides both the notice
        // and itself.
        Assert.True(device.Tap("Refresh"));
        screen = device.Screen().ToList();
        Assert.Contains($"[{History}]", screen);
        Assert.DoesNotContain(Notice, screen);
        Assert.DoesNotContain("[Refresh]", screen);
    }
}
