// Stand-in for MAUI's Android layer (Microsoft.Maui.MauiApplication and MauiAppCompatActivity),
// which no served package has for net10.0: it starts the MauiApp and its window as the real one does.
using Android;
using Android.OS;
using Android.Runtime;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Android.App.Application
    {
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership)
            : base(handle, ownership)
        {
        }

        public static MauiApplication Current { get; private set; }

        public IServiceProvider Services { get; private set; }

        public IApplication Application { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            Current = this;
            DeviceConnectivity.Install();
            DeviceScreen.Install();
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }
    }

    public class MauiAppCompatActivity : Android.App.Activity
    {
        public IWindow Window { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var app = MauiApplication.Current;
            Window = app.Application.CreateWindow(new ActivationState(new MauiContext(app.Services)));
        }
    }
}
