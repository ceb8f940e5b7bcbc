#pragma warning disable 1591
namespace SikhHistory {
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Resource.Designer", "1.0.0.0")]
	public partial class Resource : global::_Microsoft.Android.Resource.Designer.ResourceConstant {
	}
}
#pragma warning restore 1591
