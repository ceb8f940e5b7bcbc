// Stand-in for the Android device's launcher and screen: it starts the app as Android does, taps
// buttons, presses back and reads out what the screen shows.
using System.Reflection;
using Android.App;
using Android.Content;

namespace Android
{
    public class AndroidDevice
    {
        AndroidDevice(Activity activity) => Activity = activity;

        public Activity Activity { get; }

        public Window Window => (Window)(Activity as MauiAppCompatActivity)?.Window;

        // The page on top: the top modal page, else the window's page.
        public Page TopPage => Window.Navigation.ModalStack.LastOrDefault() ?? Window.Page;

        // What tapping the app icon does: the [Application] class is created and started, then the
        // activity marked MainLauncher.
        public static AndroidDevice Launch(Assembly app) =>
            Start(app, app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true), new Intent());

        // What a notification's tap does: starts the activity whose [IntentFilter] names the action.
        public static AndroidDevice Deliver(Assembly app, Intent intent) =>
            Start(app, app.GetTypes().First(t => t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))), intent);

        static AndroidDevice Start(Assembly app, Type activityType, Intent intent)
        {
            var application = app.GetTypes().First(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
            ((Android.App.Application)Activator.CreateInstance(application, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)).OnCreate();
            var activity = (Activity)Activator.CreateInstance(activityType);
            activity.Intent = intent;
            activity.Create(null);
            return new AndroidDevice(activity);
        }

        // Taps the visible button with this text on the page on top; false when there is none.
        public bool Tap(string text)
        {
            var button = Visible(TopPage).OfType<Button>().FirstOrDefault(b => b.Text == text);
            button?.SendClicked();
            return button != null;
        }

        // The back key as MAUI handles it on Android: the top modal page first, else it is popped.
        public void Back()
        {
            var modal = Window.Navigation.ModalStack.LastOrDefault();
            if (modal != null && !modal.SendBackButtonPressed())
                Window.Page.Navigation.PopModalAsync();
        }

        public IEnumerable<string> Screen()
        {
            var type = Activity.GetType();
            yield return type.GetCustomAttribute<ActivityAttribute>()?.Label ?? type.Name;
            var lines = Window == null
                ? Activity.Views.OfType<Android.Widget.TextView>().Select(v => v.Text)
                : Visible(TopPage).Select(Text);
            foreach (var line in lines.Where(l => !string.IsNullOrEmpty(l)))
                yield return line;
            if (DeviceDisplay.KeepScreenOn)
                yield return "(screen kept on)";
        }

        static string Text(Element element) => element switch
        {
            Label { FormattedText: not null } label => string.Concat(label.FormattedText.Spans.Select(s => s.Text)),
            Label label => label.Text,
            Button button => $"[{button.Text}]",
            WebView { Source: UrlWebViewSource url } => url.Url,
            WebView { Source: HtmlWebViewSource html } => html.Html,
            _ => null,
        };

        // The elements shown: each visible element whose parents are all visible, in order.
        static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement { IsVisible: false })
                yield break;
            yield return element;
            foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
                foreach (var shown in Visible(child))
                    yield return shown;
        }
    }
}
