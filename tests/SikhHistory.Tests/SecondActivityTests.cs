/*
 * Delivers intents for the action com.SikhHistory.SecondActivity through the device stub, which
 * picks SecondActivity by its intent filter, and compares the label and TextView texts shown.
 */
using Android;
using Android.Content;
using SikhHistory.Droid;
using Xunit;

namespace SikhHistory.Tests;

public class SecondActivityTests
{
    static List<string> Deliver(Intent intent)
    {
        var device = AndroidDevice.Deliver(typeof(SecondActivity).Assembly, intent);
        Assert.IsType<SecondActivity>(device.Activity);
        return device.Screen().ToList();
    }

    [Fact]
    public void NotificationShowsTheTitleAndTheMessagePartsJoinedInOrder()
    {
        // The int extras, count and message4, add nothing. The string message parts are joined
        // from message to message5 in any order they were put, as the shuffled intent below
        // checks.
        var intent = new Intent("com.SikhHistory.SecondActivity")
            .PutExtra("title", "Gurpurab")
            .PutExtra("message", "Part one")
            .PutExtra("message2", ", two")
            .PutExtra("count", 7)
            .PutExtra("message3", ", three")
            .PutExtra("message4", 4)
            .PutExtra("message5", ", five");

        Assert.Equal(new[] { "SecondActivity", "Gurpurab", "Part one, two, three, five" }, Deliver(intent));

        var shuffled = new Intent("com.SikhHistory.SecondActivity")
            .PutExtra("message3", ", three")
            .PutExtra("message2", ", two")
            .PutExtra("title", "Gurpurab")
            .PutExtra("message", "Part one");

        Assert.Equal(new[] { "SecondActivity", "Gurpurab", "Part one, two, three" }, Deliver(shuffled));
    }

    [Fact]
    public void NoExtrasSayExtraNullAndKeepTheLayoutMessage()
    {
        // With no extras, the title view reads "Extra null" and the message view keeps its layout
        // text.
        Assert.Equal(new[] { "SecondActivity", "Extra null", "No message" }, Deliver(new Intent("com.SikhHistory.SecondActivity")));
    }
}
