// Stand-in for the Android device's platform services that the app calls: its network
// (Connectivity) and its screen (DeviceDisplay.KeepScreenOn).
using System.Net.NetworkInformation;
using System.Reflection;

namespace Android
{
    public class DeviceConnectivity : IConnectivity
    {
        // The device's network switch; it starts on.
        public static bool NetworkOn { get; set; } = true;

        public NetworkAccess NetworkAccess =>
            NetworkOn && NetworkInterface.GetAllNetworkInterfaces().Any(i =>
                i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                ? NetworkAccess.Internet
                : NetworkAccess.None;

        public IEnumerable<ConnectionProfile> ConnectionProfiles => Enumerable.Empty<ConnectionProfile>();

        /// <summary>
        /// This stub drops handlers, so the event never fires, unlike MAUI, which raises it when
        /// network access changes.
        /// </summary>
        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add { }
            remove { }
        }

        internal static void Install() => SetCurrent(typeof(Connectivity), new DeviceConnectivity());

        internal static void SetCurrent(Type service, object implementation) =>
            service.GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { implementation });
    }

    public class DeviceScreen : IDeviceDisplay
    {
        public bool KeepScreenOn { get; set; }

        /// <summary>
        /// This stub reports a fixed portrait display, not the device's own.
        /// </summary>
        public DisplayInfo MainDisplayInfo => new DisplayInfo(1080, 1920, 2.625, DisplayOrientation.Portrait, DisplayRotation.Rotation0);

        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged
        {
            add { }
            remove { }
        }

        internal static void Install() => DeviceConnectivity.SetCurrent(typeof(DeviceDisplay), new DeviceScreen());
    }
}
