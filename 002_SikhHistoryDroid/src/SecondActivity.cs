/*
 * Shows a title and a message taken from the string extras of the intent that started this
 * activity. OnCreate applies the theme, inflates the layout and finds its two text views, then
 * copies the "title" extra and the pieces "message" through "message5" into them. If the intent
 * carries no extras, only the title view is set, to a fixed notice.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Views;
using System;

namespace SikhHistory.Droid
{
    /// <summary>
    /// The action in the intent filter lets other apps start this activity by name, and the
    /// BROWSABLE category lets a browser link start it.
    /// </summary>
    [Activity(Name = "com.SikhHistory.SecondActivity")]
    [IntentFilter(new[] { "com.SikhHistory.SecondActivity" }, Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" })]

    public class SecondActivity : Activity
    {
        TextView title;
        TextView message;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The theme is set before SetContentView so that the views are inflated with it.
            SetTheme(Resource.Style.Theme_Droid);

            SetContentView(Resource.Layout.SikhHistory);
            try
            {
                title = FindViewById<TextView>(Resource.Id.myTextview);
                message = FindViewById<TextView>(Resource.Id.myTextviewmessage);


                try
                {
                    if (Intent.Extras != null)
                    {
                        // Stays empty if no "title" key is present, which clears the title view.
                        string alertTitle = string.Empty;
                        // Holds one slot per key, "message" through "message5"; a slot whose key
                        // is absent stays null.
                        string[] messageParts = new string[5];
                        foreach (var key in Intent.Extras.KeySet())
                        {
                            var value = Intent.Extras.GetString(key);
                            if (key == "title")
                            {
                                alertTitle = value;
                            }
                            if (key == "message")
                            {
                                messageParts[0] = value;
                            }
                            if (key == "message2")
                            {
                                // Each part keeps its place, whatever order KeySet returns
                                // the keys in; the parts are joined after the loop.
                                messageParts[1] = value;
                            }
                            if (key == "message3")
                            {
                                messageParts[2] = value;
                            }
                            if (key == "message4")
                            {
                                messageParts[3] = value;
                            }
                            if (key == "message5")
                            {
                                messageParts[4] = value;
                            }
                        }
                        // string.Concat treats null slots as empty, so message="A" with
                        // message3="C" gives "AC".
                        string alertMessage = string.Concat(messageParts);

                        title.Text = alertTitle;
                        message.Text = alertMessage;

                    }
                    else
                    {
                        title.Text = "Extra null";
                    }

                }
                catch
                {
                }
            }
            catch (Exception)
            {


            }

        }
    }



}
