/*
 * Home page that switches between a contents panel and a no-connection message based on
 * Connectivity.NetworkAccess, shows a scrolling HTML banner in a web view, and opens each section
 * as a modal page. The constructor checks connectivity only once. RefreshClick rebuilds the banner
 * and repeats the check, so the page can recover after the device reconnects.
 */
using SikhHistory.Views;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;

namespace SikhHistory
{

    public partial class Home : ContentPage
    {
        public Home()
        {            
            // InitializeComponent must run first, because it creates contentsStack, messageStack
            // and webView, which the code below uses.
            InitializeComponent();
            // Only full internet access counts here; any other state, such as local-only or
            // unknown access, hides the contents.
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                contentsStack.IsVisible = false;
                messageStack.IsVisible = true;
            }

            // Any exception from building the banner is swallowed so the page still loads without
            // it.
            try
            {
                Marquee();
            }
            catch
            { 
            
            }
        }

        async void History(object sender, EventArgs e)
        {
            // Each handler pushes a new page instance, wrapped in a NavigationPage so the modal
            // page gets its own navigation stack and bar.
            await Navigation.PushModalAsync(new NavigationPage(new SaakhiesPage()));
        } 
        async void WhoIsSikh(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new NavigationPage(new SikhDefinitionPage()));        
        }
        async void AppSuggestions(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new NavigationPage(new AboutPage()));
        }
        async void GurbaniUcharnClick(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new NavigationPage(new GurbaniUcharn()));
        }
        async void MonthsClick(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new NavigationPage(new MonthsPage()));
        }
        async void HelpClick(object sender, EventArgs e)
        {
            await Navigation.PushModalAsync(new NavigationPage(new HelpPage()));

        }
        void Marquee()
        {
            // The banner is inline HTML with a marquee element, so it scrolls without loading
            // anything over the network.
            HtmlWebViewSource page = new HtmlWebViewSource();
            page.Html = "<html><body style='color: white;background-color: #EB7125;font-size: 20;'><marquee>ਸਰਬ ਰੋਗ ਕਾ ਅਉਖਦੁ ਨਾਮੁ ॥ 'ਵਾਹਿਗੁਰੂ' 'ਵਾਹਿਗੁਰੂ' 'ਵਾਹਿਗੁਰੂ' 'ਵਾਹਿਗੁਰੂ' 'ਵਾਹਿਗੁਰੂ' ਦੁਖ ਭੰਜਨੁ ਤੇਰਾ ਨਾਮੁ ਜੀ ਦੁਖ ਭੰਜਨੁ ਤੇਰਾ ਨਾਮੁ ॥</marquee></body></html>";
            webView.Source = page;
        }        
        async void RefreshClick(object sender, EventArgs e)
        {
            try
            {
                Marquee();
            }
            catch
            {

            }
            
           // Unlike the constructor, this also shows the contents again once access has returned.
           if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                try
                {
                    contentsStack.IsVisible = true;
                    messageStack.IsVisible = false;
                }
                catch
                { 
                
                }
                
            }
            else
            {
                contentsStack.IsVisible = false;
                messageStack.IsVisible = true;
                await DisplayAlert("No Internet", "Please Refresh only after internet is connected !", "OK");
            }
        }
    }
}
