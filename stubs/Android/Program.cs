// Stand-in for the Android device: starts the app whose dll is given, as its icon or a notification
// would, runs the steps given after it and prints the screen.
using System.Reflection;
using Android;
using Android.Content;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: <app dll> [--offline|--online|--tap TEXT|--back]...");
    Console.Error.WriteLine("       <app dll> -a ACTION [-e KEY VALUE|--ei KEY N]...");
    return 2;
}
var app = Assembly.LoadFrom(Path.GetFullPath(args[0]));
Intent intent = null;
var i = 1;
for (; i < args.Length; i++)
{
    if (Step())
        continue;
    if (args[i] == "-a")
        intent = new Intent(args[++i]);
    else if (args[i] == "-e")
        intent.PutExtra(args[++i], args[++i]);
    else if (args[i] == "--ei")
        intent.PutExtra(args[++i], int.Parse(args[++i]));
    else
        break;
}
var device = intent == null ? AndroidDevice.Launch(app) : AndroidDevice.Deliver(app, intent);
Print();
for (; i < args.Length; i++)
{
    if (Step())
        continue;
    if (args[i] == "--back")
        device.Back();
    else if (args[i] != "--tap")
    {
        Console.Error.WriteLine($"unknown step: {args[i]}");
        return 2;
    }
    else if (!device.Tap(args[++i]))
    {
        Console.WriteLine($"cannot tap [{args[i]}]: no visible button with that text");
        continue;
    }
    Print();
}
return 0;

// Switches the device's network; false when this step is something else.
bool Step()
{
    if (args[i] != "--offline" && args[i] != "--online")
        return false;
    DeviceConnectivity.NetworkOn = args[i] == "--online";
    return true;
}

void Print()
{
    Console.WriteLine(string.Join(Environment.NewLine, device.Screen()));
    Console.WriteLine();
}
