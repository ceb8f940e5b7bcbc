#pragma warning disable 1591

namespace SikhHistory.Droid {
	
	
	public partial class Resource {

		public partial class Id {

			// aapt resource value: 0x7f050000
			public const int myTextview = 2131034112;

			// aapt resource value: 0x7f050001
			public const int myTextviewmessage = 2131034113;
			static Id()
			{
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public partial class Layout {

			// aapt resource value: 0x7f040000
			public const int SikhHistory = 2130968576;
			static Layout()
			{
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}

		public partial class Style {

			// aapt resource value: 0x7f070000
			public const int Theme_Droid = 2131165184;
			static Style()
			{
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}

		public partial class Styleable {

			static Styleable()
			{
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Styleable()
			{
			}
		}

		public class Xml {
			
			// aapt resource value: 0x7f080000
			public const int xamarin_essentials_fileprovider_file_paths = 2131230720;
			static Xml()
			{
			    global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
