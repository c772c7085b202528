// Stands in for the Resource.designer.cs that aapt and Xamarin.Android generate from Resources/ (layout, id,
// values, drawable and mipmap names, numbered as aapt does); kept in step with Resources/ by hand.
#pragma warning disable 1591

namespace TeltaLix.Droid
{
	public partial class Resource
	{
		public partial class Drawable
		{
			public const int arrow_back = 0x7f020000;
			public const int cold = 0x7f020001;
			public const int hot = 0x7f020002;
			public const int i_arrived = 0x7f020003;
			public const int i_awarded = 0x7f020004;
			public const int i_canceled = 0x7f020005;
			public const int i_completed = 0x7f020006;
			public const int i_confirmed = 0x7f020007;
			public const int i_cooking = 0x7f020008;
			public const int i_delaying = 0x7f020009;
			public const int i_delivering = 0x7f02000a;
			public const int i_failed = 0x7f02000b;
			public const int i_missed = 0x7f02000c;
			public const int i_pending = 0x7f02000d;
			public const int i_preparing = 0x7f02000e;
			public const int i_recharged = 0x7f02000f;
			public const int i_refunded = 0x7f020010;
			public const int i_reward_missed = 0x7f020011;
			public const int i_waived = 0x7f020012;
			public const int ic_action_back = 0x7f020013;
			public const int icon_backbutton = 0x7f020014;
			public const int menu_sidemenu_back = 0x7f020015;
			public const int minus3x = 0x7f020016;
			public const int no_image_yet = 0x7f020017;
			public const int no_product_picture = 0x7f020018;
			public const int norm = 0x7f020019;
			public const int plus3x = 0x7f02001a;
		}
		public partial class Mipmap
		{
			public const int icon = 0x7f030000;
			public const int icon_image_placeholder = 0x7f030001;
			public const int no_image = 0x7f030002;
		}
		public partial class Layout
		{
			public const int activity_tab_bar = 0x7f040000;
			public const int check_layout = 0x7f040001;
			public const int delivery_group_item = 0x7f040002;
			public const int edit_profile_activity = 0x7f040003;
			public const int food_list_item = 0x7f040004;
			public const int history_detail_item = 0x7f040005;
			public const int history_order_detail_activity = 0x7f040006;
			public const int item_delivery_time = 0x7f040007;
			public const int item_list_select_delevery = 0x7f040008;
			public const int item_list_select_region_layout = 0x7f040009;
			public const int item_list_select_time_layout = 0x7f04000a;
			public const int jobs_activity = 0x7f04000b;
			public const int list_date = 0x7f04000c;
			public const int loading_common_layout = 0x7f04000d;
			public const int loading_indicator = 0x7f04000e;
			public const int loading_layout = 0x7f04000f;
			public const int LoadingScreen = 0x7f040010;
			public const int location_detail_activity = 0x7f040011;
			public const int location_detail_item = 0x7f040012;
			public const int login_activity = 0x7f040013;
			public const int menu_activity = 0x7f040014;
			public const int menu_categories_item = 0x7f040015;
			public const int my_cards_activity = 0x7f040016;
			public const int order_items_list = 0x7f040017;
			public const int popup_loading = 0x7f040018;
			public const int privacy_policy_activity = 0x7f040019;
			public const int ProfileInfoLayout = 0x7f04001a;
			public const int progressbar = 0x7f04001b;
			public const int select_region_activity = 0x7f04001d;
			public const int SelectDelivery = 0x7f04001e;
			public const int setting_item = 0x7f04001f;
			public const int tab_history = 0x7f040020;
			public const int tab_more = 0x7f040021;
			public const int TabOrder = 0x7f040022;
			public const int terms_activity = 0x7f040023;
		}
		public partial class Id
		{
			public const int arrival_loc = 0x7f050000;
			public const int arrivaldate = 0x7f050001;
			public const int btn_add_card = 0x7f050002;
			public const int btn_cancel_order = 0x7f050003;
			public const int btn_cart = 0x7f050004;
			public const int btn_location = 0x7f050005;
			public const int btn_login = 0x7f050006;
			public const int btn_logout = 0x7f050007;
			public const int btn_minus = 0x7f050008;
			public const int btn_plus = 0x7f050009;
			public const int btn_save = 0x7f05000a;
			public const int btn_scan = 0x7f05000b;
			public const int btn_tab_history = 0x7f05000c;
			public const int btn_tab_more = 0x7f05000d;
			public const int btn_tab_order = 0x7f05000e;
			public const int btnContinue = 0x7f05000f;
			public const int btncontinue = 0x7f050010;
			public const int card_cvc = 0x7f050011;
			public const int card_month = 0x7f050012;
			public const int card_name = 0x7f050013;
			public const int card_number = 0x7f050014;
			public const int card_year = 0x7f050015;
			public const int card_zip = 0x7f050016;
			public const int categoryTextView = 0x7f050017;
			public const int containerDate = 0x7f050018;
			public const int coupon_apply_button = 0x7f050019;
			public const int coupon_apply_relative = 0x7f05001a;
			public const int coupon_detail_text = 0x7f05001b;
			public const int coupon_edittext = 0x7f05001c;
			public const int coupon_remove_button = 0x7f05001d;
			public const int coupon_remove_relative = 0x7f05001e;
			public const int coupon_success_text = 0x7f05001f;
			public const int customer_region = 0x7f050020;
			public const int dayOfLabel = 0x7f050022;
			public const int delibery_time_items = 0x7f050023;
			public const int delivery_not_available = 0x7f050024;
			public const int delivery_time_array = 0x7f050025;
			public const int delivery_time_location = 0x7f050026;
			public const int detail_name = 0x7f050027;
			public const int detail_price = 0x7f050028;
			public const int detail_quantity = 0x7f050029;
			public const int edit_value = 0x7f05002a;
			public const int food_count = 0x7f05002b;
			public const int food_count_left = 0x7f05002c;
			public const int food_image = 0x7f05002d;
			public const int food_loading = 0x7f05002e;
			public const int food_name = 0x7f05002f;
			public const int food_price = 0x7f050030;
			public const int food_temperature = 0x7f050031;
			public const int gratuity_label = 0x7f050032;
			public const int group_location_expand = 0x7f050033;
			public const int group_location_image = 0x7f050034;
			public const int group_location_name = 0x7f050035;
			public const int group_location_times = 0x7f050036;
			public const int imageLogoLocation = 0x7f050037;
			public const int imageview_avatar = 0x7f050038;
			public const int imageView_status = 0x7f050039;
			public const int imgLocation = 0x7f05003a;
			public const int label_address = 0x7f05003b;
			public const int label_city = 0x7f05003c;
			public const int label_country = 0x7f05003d;
			public const int label_email = 0x7f05003e;
			public const int label_field = 0x7f05003f;
			public const int label_name = 0x7f050040;
			public const int label_phone = 0x7f050041;
			public const int label_state = 0x7f050042;
			public const int label_zip = 0x7f050043;
			public const int layoutData = 0x7f050044;
			public const int layoutTime = 0x7f050045;
			public const int list_cards = 0x7f050046;
			public const int list_categories = 0x7f050047;
			public const int list_order_detail = 0x7f050048;
			public const int list_positions = 0x7f050049;
			public const int list_region = 0x7f05004a;
			public const int listCheckout = 0x7f05004b;
			public const int listViewAvailableLocations = 0x7f05004c;
			public const int loading_label = 0x7f05004d;
			public const int loadingText = 0x7f05004e;
			public const int loadingTextView = 0x7f05004f;
			public const int location_name = 0x7f050050;
			public const int locationname = 0x7f050051;
			public const int login_password = 0x7f050052;
			public const int login_user = 0x7f050053;
			public const int lvlist_orders_history = 0x7f050054;
			public const int order_info = 0x7f050055;
			public const int order_items_not_available = 0x7f050056;
			public const int order_status = 0x7f050057;
			public const int ordernumber = 0x7f050058;
			public const int period = 0x7f050059;
			public const int pickDateText = 0x7f05005a;
			public const int privacypolicy = 0x7f05005b;
			public const int progressbar_text = 0x7f05005c;
			public const int recycler_menu = 0x7f05005d;
			public const int settings_list = 0x7f05005e;
			public const int tab_container = 0x7f05005f;
			public const int termsofuse = 0x7f050060;
			public const int text_date_list = 0x7f050061;
			public const int text_view_start_meal = 0x7f050062;
			public const int textfieldloading = 0x7f050063;
			public const int textView1 = 0x7f050064;
			public const int textview_address = 0x7f050065;
			public const int textview_city = 0x7f050066;
			public const int textview_country = 0x7f050067;
			public const int textView_detail = 0x7f050068;
			public const int textview_email = 0x7f050069;
			public const int textview_name = 0x7f05006a;
			public const int textview_phone = 0x7f05006b;
			public const int textview_state = 0x7f05006c;
			public const int textview_zip = 0x7f05006d;
			public const int textviewParent_address = 0x7f05006e;
			public const int textviewParent_city = 0x7f05006f;
			public const int textviewParent_country = 0x7f050070;
			public const int textviewParent_name = 0x7f050071;
			public const int textviewParent_state = 0x7f050072;
			public const int textviewParent_zip = 0x7f050073;
			public const int time_start = 0x7f050074;
			public const int tips_08 = 0x7f050075;
			public const int tips_10 = 0x7f050076;
			public const int tips_15 = 0x7f050077;
			public const int tips_20 = 0x7f050078;
			public const int tips_25 = 0x7f050079;
			public const int tips_30 = 0x7f05007a;
			public const int tips_label = 0x7f05007b;
			public const int toolbar = 0x7f05007c;
			public const int txtBubble = 0x7f05007d;
			public const int txtname = 0x7f05007e;
			public const int webview = 0x7f05007f;
		}
		public partial class String
		{
			public const int app_name = 0x7f060000;
			public const int backend_url = 0x7f060001;
			public const int config_url = 0x7f060002;
			public const int site_token = 0x7f060003;
		}
		public partial class Color
		{
			public const int accent = 0x7f070000;
			public const int primary = 0x7f070001;
			public const int primary_dark = 0x7f070002;
		}
		public partial class Style
		{
			public const int MyDialogTheme = 0x7f090000;
			public const int MyTheme = 0x7f090001;
			public const int NoBackgroundDialogTheme = 0x7f090002;
			public const int Theme_dialog = 0x7f090003;
			public const int TransparentDialog = 0x7f090004;
		}
	}
}
