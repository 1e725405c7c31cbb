#pragma warning disable 1591

namespace Velvivik.App.Droid {
	
	public partial class Resource {
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f080000
			public const int DemoModeStripes = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int SystemLight = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int SystemLightBatt = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int SystemLightBattCrit = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int SystemLightFailure = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int SystemLightFailureCrit = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int backwardx = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int bg_sensor_label = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int circle_green = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int circle_orange = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int circle_yellow = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int diving = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int down = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int forwardx = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int ic_depth_altitude_mode = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int ic_depth_auto_off = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int ic_depth_manual = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int ic_drone_status_closed = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int ic_drone_status_open = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int ic_heading_aligned_with_velocity = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int ic_heading_compass_free = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int ic_heading_locked = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int location_and_time_start = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int location_and_time_stop = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int motor_batt_warn_bg = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int po_ = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int po_ark = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int po_ark_col = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int po_ark_p = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int po_ark_p_col = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int po_dk = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int po_ga = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int po_m = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int pop_1 = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int pop_2 = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int port = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int position_invalid = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int position_valid = 2131230757;
			
			// aapt resource value: 0x7f080026
			public const int rotateccw = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int rotatecw = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int starboard = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int surfacing = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int up = 2131230762;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0b0000
			public const int AttitudeView = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int SupportFrame = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int boostSliderView = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int cameraImageButton = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int content_frame_settings = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int depthBarView = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int depthImageButton = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int depthNumbers = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int divingSettingsButton = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int droneButtonsLayout = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int droneDivingRootLayout = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int droneStatusButton = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int droneStatusView = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int headingBarView = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int headingImageButton = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int headingNumbers = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int innerFrameLayout = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int lightImageButton = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int lightSliderView = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int missionStatusBarFrame = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int multibeamRecordButton = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int multibeamRecordTimerView = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int notificationContainer = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int recordTimeView = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int sensorBarFrame = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int statusBarView = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int stillImageButton = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int textureView = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int thumbstickLeftView = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int thumbstickRightView = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int tiltIndicatorView = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int tiltThumbstickView = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int titleContainer = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int wifiStatusBarContainer = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int divingMenuFrame = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int cameraMenuButton = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int lightsMenuButton = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int diagnosticsMenuButton = 2131427365;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f0e0000
			public const int AttitudeView = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int DroneDivingView = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int DroneMenuFragment = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int MiniHomeView = 2131623939;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0f0000
			public const int MultibeamPlayerMenu = 2131689472;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
	}
}
#pragma warning restore 1591
