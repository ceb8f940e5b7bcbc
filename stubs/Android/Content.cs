// Stand-in for Android's Android.Content, Android.OS, Android.Views and Android.Widget types that
// this app calls.
namespace Android.Content
{
    public class Intent
    {
        public Intent(string action = null) => Action = action;

        public string Action { get; }

        // Null when the intent carries no extras, as on Android.
        public Android.OS.Bundle Extras { get; private set; }

        public Intent PutExtra(string key, string value) => Put(key, value);

        public Intent PutExtra(string key, int value) => Put(key, value);

        Intent Put(string key, object value)
        {
            (Extras ??= new Android.OS.Bundle()).Put(key, value);
            return this;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000,
    }
}

namespace Android.OS
{
    public class Bundle
    {
        readonly List<KeyValuePair<string, object>> values = new();

        internal void Put(string key, object value)
        {
            values.RemoveAll(v => v.Key == key);
            values.Add(new(key, value));
        }

        // The keys in the order they were put.
        public ICollection<string> KeySet() => values.Select(v => v.Key).ToList();

        // Null for a missing key or a value that is not a string.
        public string GetString(string key) => values.FirstOrDefault(v => v.Key == key).Value as string;
    }
}

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }
    }
}

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        public string Text { get; set; }
    }
}
