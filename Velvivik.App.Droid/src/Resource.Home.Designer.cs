#pragma warning disable 1591

namespace Velvivik.App.Droid {
	
	public partial class Resource {
		
		public partial class Id {
			
			// aapt resource value: 0x7f0b0100
			public const int navigationView = 2131427584;
			
			// aapt resource value: 0x7f0b0101
			public const int newsMenuItem = 2131427585;
			
			// aapt resource value: 0x7f0b0102
			public const int settingsMenuItem = 2131427586;
			
			// aapt resource value: 0x7f0b0103
			public const int supportMenuItem = 2131427587;
			
			// aapt resource value: 0x7f0b0104
			public const int diveMenuItem = 2131427588;
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0f0100
			public const int MiniHomeMenu = 2131689728;
		}
	}
}
#pragma warning restore 1591
