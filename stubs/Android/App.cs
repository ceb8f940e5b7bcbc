// Stand-in for Android's app model (Android.App), only the members this app calls.
namespace Android.App
{
    using Android.Content;
    using Android.OS;
    using Android.Views;

    public class Application
    {
        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership ownership)
        {
        }

        public virtual void OnCreate()
        {
        }
    }

    public class Activity
    {
        readonly List<View> views = new();

        public Intent Intent { get; set; } = new Intent();

        public IReadOnlyList<View> Views => views;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        /// <summary>
        /// This stub ignores the resource id, while Android applies that theme to the activity.
        /// </summary>
        public void SetTheme(int resId)
        {
        }

        // Inflates the layout file whose name has this id in the app's Resource.Layout: a view for
        // each element with an android:id, its id from Resource.Id, its text from android:text.
        public void SetContentView(int layoutResId)
        {
            var resource = GetType().Assembly.GetTypes().First(t => t.Name == "Resource" && t.Namespace == GetType().Namespace);
            var name = resource.GetNestedType("Layout").GetFields().First(f => (int)f.GetValue(null) == layoutResId).Name;
            var folder = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "Resources", "layout");
            var layout = System.Xml.Linq.XDocument.Load(Path.Combine(folder, name + ".xml"));
            System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
            views.Clear();
            foreach (var element in layout.Descendants())
            {
                var id = (string)element.Attribute(android + "id");
                if (id == null)
                    continue;
                var field = resource.GetNestedType("Id").GetField(id.Substring(id.IndexOf('/') + 1));
                // Here each element with an id becomes a TextView or a plain View, and elements
                // without an id get no view, while Android inflates every element as its own
                // widget class.
                var view = element.Name.LocalName == "TextView" ? new Android.Widget.TextView() : new View();
                view.Id = (int)field.GetValue(null);
                if (view is Android.Widget.TextView text)
                    text.Text = (string)element.Attribute(android + "text");
                views.Add(view);
            }
        }

        public T FindViewById<T>(int id) where T : View => (T)views.FirstOrDefault(v => v.Id == id);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }
}
