// Stand-in for Android's runtime types that this app's code and resource designers name.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public static class ResourceIdManager
    {
        // The designers' static constructors call this; the ids here need no update.
        public static void UpdateIdValues()
        {
        }
    }
}

namespace _Microsoft.Android.Resource.Designer
{
    // A real Android build generates this base of the app's Resource class.
    public abstract class ResourceConstant
    {
    }
}
