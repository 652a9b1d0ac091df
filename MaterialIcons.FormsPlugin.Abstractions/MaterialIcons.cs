/*
 * Builds a fixed catalogue of shared icon values, each wrapping a one-character string, and lets
 * any entry be used directly as text. Every entry is a public static readonly instance created by
 * the type initializer, in field order, before the class is first used, so all callers that name
 * the same field share one object. Data takes one path: the literal in each initializer passes
 * through the constructor into Icon, ToString returns Icon unchanged, and the implicit string
 * operator calls ToString. The Xamarin.Forms namespace supplies the TypeConverter attribute that
 * links the type to its converter.
 */
using Xamarin.Forms;

namespace MaterialIcons.FormsPlugin.Abstractions
{
	/// <summary>
	/// The attribute names MaterialIconsConverter as this type's converter. Xamarin.Forms looks up
	/// that attribute when a XAML attribute string has to become a value of this type, so without
	/// it there is no converter for Xamarin.Forms to find. The static fields, the constructor and
	/// the string conversion below work the same with or without the attribute.
	/// </summary>
	[TypeConverter(typeof(MaterialIconsConverter))]
	public class MaterialIcons
	{
		public static readonly MaterialIcons ic_3d_rotation = new MaterialIcons("\ue84d");
		public static readonly MaterialIcons ic_ac_unit = new MaterialIcons("\ueb3b");
		public static readonly MaterialIcons ic_access_alarm = new MaterialIcons("\ue190");
		public static readonly MaterialIcons ic_access_alarms = new MaterialIcons("\ue191");
		public static readonly MaterialIcons ic_access_time = new MaterialIcons("\ue192");
		public static readonly MaterialIcons ic_accessibility = new MaterialIcons("\ue84e");
		public static readonly MaterialIcons ic_accessible = new MaterialIcons("\ue914");
		public static readonly MaterialIcons ic_account_balance = new MaterialIcons("\ue84f");
		public static readonly MaterialIcons ic_account_balance_wallet = new MaterialIcons("\ue850");
		public static readonly MaterialIcons ic_account_box = new MaterialIcons("\ue851");
		public static readonly MaterialIcons ic_account_circle = new MaterialIcons("\ue853");
		/// <summary>
		/// A field name only has to be a unique, valid C# identifier. The compiler rejects a second
		/// field with the same name, but it never checks that values are distinct. Two entries
		/// holding the same char would compile and produce the same text, while still being unequal
		/// objects.
		/// </summary>
		public static readonly MaterialIcons ic_adb = new MaterialIcons("\ue60e");
		public static readonly MaterialIcons ic_add = new MaterialIcons("\ue145");
		public static readonly MaterialIcons ic_add_a_photo = new MaterialIcons("\ue439");
		public static readonly MaterialIcons ic_add_alarm = new MaterialIcons("\ue193");
		public static readonly MaterialIcons ic_add_alert = new MaterialIcons("\ue003");
		public static readonly MaterialIcons ic_add_box = new MaterialIcons("\ue146");
		public static readonly MaterialIcons ic_add_circle = new MaterialIcons("\ue147");
		public static readonly MaterialIcons ic_add_circle_outline = new MaterialIcons("\ue148");
		public static readonly MaterialIcons ic_add_location = new MaterialIcons("\ue567");
		public static readonly MaterialIcons ic_add_shopping_cart = new MaterialIcons("\ue854");
		public static readonly MaterialIcons ic_add_to_photos = new MaterialIcons("\ue39d");
		public static readonly MaterialIcons ic_add_to_queue = new MaterialIcons("\ue05c");
		public static readonly MaterialIcons ic_adjust = new MaterialIcons("\ue39e");
		public static readonly MaterialIcons ic_airline_seat_flat = new MaterialIcons("\ue630");
		public static readonly MaterialIcons ic_airline_seat_flat_angled = new MaterialIcons("\ue631");
		public static readonly MaterialIcons ic_airline_seat_individual_suite = new MaterialIcons("\ue632");
		public static readonly MaterialIcons ic_airline_seat_legroom_extra = new MaterialIcons("\ue633");
		public static readonly MaterialIcons ic_airline_seat_legroom_normal = new MaterialIcons("\ue634");
		public static readonly MaterialIcons ic_airline_seat_legroom_reduced = new MaterialIcons("\ue635");
		public static readonly MaterialIcons ic_airline_seat_recline_extra = new MaterialIcons("\ue636");
		public static readonly MaterialIcons ic_airline_seat_recline_normal = new MaterialIcons("\ue637");
		public static readonly MaterialIcons ic_airplanemode_active = new MaterialIcons("\ue195");
		public static readonly MaterialIcons ic_airplanemode_inactive = new MaterialIcons("\ue194");
		public static readonly MaterialIcons ic_airplay = new MaterialIcons("\ue055");
		public static readonly MaterialIcons ic_airport_shuttle = new MaterialIcons("\ueb3c");
		public static readonly MaterialIcons ic_alarm = new MaterialIcons("\ue855");
		public static readonly MaterialIcons ic_alarm_add = new MaterialIcons("\ue856");
		public static readonly MaterialIcons ic_alarm_off = new MaterialIcons("\ue857");
		public static readonly MaterialIcons ic_alarm_on = new MaterialIcons("\ue858");
		public static readonly MaterialIcons ic_album = new MaterialIcons("\ue019");
		public static readonly MaterialIcons ic_all_inclusive = new MaterialIcons("\ueb3d");
		public static readonly MaterialIcons ic_all_out = new MaterialIcons("\ue90b");
		public static readonly MaterialIcons ic_android = new MaterialIcons("\ue859");
		public static readonly MaterialIcons ic_announcement = new MaterialIcons("\ue85a");
		public static readonly MaterialIcons ic_apps = new MaterialIcons("\ue5c3");
		public static readonly MaterialIcons ic_archive = new MaterialIcons("\ue149");
		public static readonly MaterialIcons ic_arrow_back = new MaterialIcons("\ue5c4");
		public static readonly MaterialIcons ic_arrow_downward = new MaterialIcons("\ue5db");
		public static readonly MaterialIcons ic_arrow_drop_down = new MaterialIcons("\ue5c5");
		public static readonly MaterialIcons ic_arrow_drop_down_circle = new MaterialIcons("\ue5c6");
		public static readonly MaterialIcons ic_arrow_drop_up = new MaterialIcons("\ue5c7");
		public static readonly MaterialIcons ic_arrow_forward = new MaterialIcons("\ue5c8");
		public static readonly MaterialIcons ic_arrow_upward = new MaterialIcons("\ue5d8");
		public static readonly MaterialIcons ic_art_track = new MaterialIcons("\ue060");
		public static readonly MaterialIcons ic_aspect_ratio = new MaterialIcons("\ue85b");
		public static readonly MaterialIcons ic_assessment = new MaterialIcons("\ue85c");
		public static readonly MaterialIcons ic_assignment = new MaterialIcons("\ue85d");
		public static readonly MaterialIcons ic_assignment_ind = new MaterialIcons("\ue85e");
		public static readonly MaterialIcons ic_assignment_late = new MaterialIcons("\ue85f");
		public static readonly MaterialIcons ic_assignment_return = new MaterialIcons("\ue860");
		public static readonly MaterialIcons ic_assignment_returned = new MaterialIcons("\ue861");
		public static readonly MaterialIcons ic_assignment_turned_in = new MaterialIcons("\ue862");
		public static readonly MaterialIcons ic_assistant = new MaterialIcons("\ue39f");
		public static readonly MaterialIcons ic_assistant_photo = new MaterialIcons("\ue3a0");
		public static readonly MaterialIcons ic_attach_file = new MaterialIcons("\ue226");
		public static readonly MaterialIcons ic_attach_money = new MaterialIcons("\ue227");
		public static readonly MaterialIcons ic_attachment = new MaterialIcons("\ue2bc");
		public static readonly MaterialIcons ic_audiotrack = new MaterialIcons("\ue3a1");
		public static readonly MaterialIcons ic_autorenew = new MaterialIcons("\ue863");
		public static readonly MaterialIcons ic_av_timer = new MaterialIcons("\ue01b");
		public static readonly MaterialIcons ic_backspace = new MaterialIcons("\ue14a");
		public static readonly MaterialIcons ic_backup = new MaterialIcons("\ue864");
		public static readonly MaterialIcons ic_battery_alert = new MaterialIcons("\ue19c");
		public static readonly MaterialIcons ic_battery_charging_full = new MaterialIcons("\ue1a3");
		public static readonly MaterialIcons ic_battery_full = new MaterialIcons("\ue1a4");
		public static readonly MaterialIcons ic_battery_std = new MaterialIcons("\ue1a5");
		public static readonly MaterialIcons ic_battery_unknown = new MaterialIcons("\ue1a6");
		public static readonly MaterialIcons ic_beach_access = new MaterialIcons("\ueb3e");
		public static readonly MaterialIcons ic_beenhere = new MaterialIcons("\ue52d");
		public static readonly MaterialIcons ic_block = new MaterialIcons("\ue14b");
		public static readonly MaterialIcons ic_bluetooth = new MaterialIcons("\ue1a7");
		public static readonly MaterialIcons ic_bluetooth_audio = new MaterialIcons("\ue60f");
		public static readonly MaterialIcons ic_bluetooth_connected = new MaterialIcons("\ue1a8");
		public static readonly MaterialIcons ic_bluetooth_disabled = new MaterialIcons("\ue1a9");
		public static readonly MaterialIcons ic_bluetooth_searching = new MaterialIcons("\ue1aa");
		public static readonly MaterialIcons ic_blur_circular = new MaterialIcons("\ue3a2");
		public static readonly MaterialIcons ic_blur_linear = new MaterialIcons("\ue3a3");
		public static readonly MaterialIcons ic_blur_off = new MaterialIcons("\ue3a4");
		public static readonly MaterialIcons ic_blur_on = new MaterialIcons("\ue3a5");
		public static readonly MaterialIcons ic_book = new MaterialIcons("\ue865");
		public static readonly MaterialIcons ic_bookmark = new MaterialIcons("\ue866");
		public static readonly MaterialIcons ic_bookmark_border = new MaterialIcons("\ue867");
		public static readonly MaterialIcons ic_border_all = new MaterialIcons("\ue228");
		public static readonly MaterialIcons ic_border_bottom = new MaterialIcons("\ue229");
		public static readonly MaterialIcons ic_border_clear = new MaterialIcons("\ue22a");
		public static readonly MaterialIcons ic_border_color = new MaterialIcons("\ue22b");
		public static readonly MaterialIcons ic_border_horizontal = new MaterialIcons("\ue22c");
		public static readonly MaterialIcons ic_border_inner = new MaterialIcons("\ue22d");
		public static readonly MaterialIcons ic_border_left = new MaterialIcons("\ue22e");
		public static readonly MaterialIcons ic_border_outer = new MaterialIcons("\ue22f");
		public static readonly MaterialIcons ic_border_right = new MaterialIcons("\ue230");
		public static readonly MaterialIcons ic_border_style = new MaterialIcons("\ue231");
		public static readonly MaterialIcons ic_border_top = new MaterialIcons("\ue232");
		public static readonly MaterialIcons ic_border_vertical = new MaterialIcons("\ue233");
		public static readonly MaterialIcons ic_brightness_1 = new MaterialIcons("\ue3a6");
		public static readonly MaterialIcons ic_brightness_2 = new MaterialIcons("\ue3a7");
		public static readonly MaterialIcons ic_brightness_3 = new MaterialIcons("\ue3a8");
		public static readonly MaterialIcons ic_brightness_4 = new MaterialIcons("\ue3a9");
		public static readonly MaterialIcons ic_brightness_5 = new MaterialIcons("\ue3aa");
		public static readonly MaterialIcons ic_brightness_6 = new MaterialIcons("\ue3ab");
		public static readonly MaterialIcons ic_brightness_7 = new MaterialIcons("\ue3ac");
		public static readonly MaterialIcons ic_brightness_auto = new MaterialIcons("\ue1ab");
		public static readonly MaterialIcons ic_brightness_high = new MaterialIcons("\ue1ac");
		public static readonly MaterialIcons ic_brightness_low = new MaterialIcons("\ue1ad");
		public static readonly MaterialIcons ic_brightness_medium = new MaterialIcons("\ue1ae");
		public static readonly MaterialIcons ic_broken_image = new MaterialIcons("\ue3ad");
		public static readonly MaterialIcons ic_brush = new MaterialIcons("\ue3ae");
		public static readonly MaterialIcons ic_bug_report = new MaterialIcons("\ue868");
		public static readonly MaterialIcons ic_build = new MaterialIcons("\ue869");
		public static readonly MaterialIcons ic_business = new MaterialIcons("\ue0af");
		public static readonly MaterialIcons ic_business_center = new MaterialIcons("\ueb3f");
		public static readonly MaterialIcons ic_cached = new MaterialIcons("\ue86a");
		public static readonly MaterialIcons ic_cake = new MaterialIcons("\ue7e9");
		public static readonly MaterialIcons ic_call = new MaterialIcons("\ue0b0");
		public static readonly MaterialIcons ic_call_end = new MaterialIcons("\ue0b1");
		public static readonly MaterialIcons ic_call_made = new MaterialIcons("\ue0b2");
		public static readonly MaterialIcons ic_call_merge = new MaterialIcons("\ue0b3");
		public static readonly MaterialIcons ic_call_missed = new MaterialIcons("\ue0b4");
		public static readonly MaterialIcons ic_call_missed_outgoing = new MaterialIcons("\ue0e4");
		public static readonly MaterialIcons ic_call_received = new MaterialIcons("\ue0b5");
		public static readonly MaterialIcons ic_call_split = new MaterialIcons("\ue0b6");
		public static readonly MaterialIcons ic_camera = new MaterialIcons("\ue3af");
		public static readonly MaterialIcons ic_camera_alt = new MaterialIcons("\ue3b0");
		public static readonly MaterialIcons ic_camera_enhance = new MaterialIcons("\ue8fc");
		public static readonly MaterialIcons ic_camera_front = new MaterialIcons("\ue3b1");
		public static readonly MaterialIcons ic_camera_rear = new MaterialIcons("\ue3b2");
		public static readonly MaterialIcons ic_camera_roll = new MaterialIcons("\ue3b3");
		public static readonly MaterialIcons ic_cancel = new MaterialIcons("\ue5c9");
		public static readonly MaterialIcons ic_card_giftcard = new MaterialIcons("\ue8f6");
		public static readonly MaterialIcons ic_card_membership = new MaterialIcons("\ue8f7");
		public static readonly MaterialIcons ic_card_travel = new MaterialIcons("\ue8f8");
		public static readonly MaterialIcons ic_casino = new MaterialIcons("\ueb40");
		public static readonly MaterialIcons ic_cast = new MaterialIcons("\ue307");
		public static readonly MaterialIcons ic_cast_connected = new MaterialIcons("\ue308");
		public static readonly MaterialIcons ic_center_focus_strong = new MaterialIcons("\ue3b4");
		public static readonly MaterialIcons ic_center_focus_weak = new MaterialIcons("\ue3b5");
		public static readonly MaterialIcons ic_change_history = new MaterialIcons("\ue86b");
		public static readonly MaterialIcons ic_chat = new MaterialIcons("\ue0b7");
		public static readonly MaterialIcons ic_chat_bubble = new MaterialIcons("\ue0ca");
		public static readonly MaterialIcons ic_chat_bubble_outline = new MaterialIcons("\ue0cb");
		public static readonly MaterialIcons ic_check = new MaterialIcons("\ue5ca");
		public static readonly MaterialIcons ic_check_box = new MaterialIcons("\ue834");
		public static readonly MaterialIcons ic_check_box_outline_blank = new MaterialIcons("\ue835");
		public static readonly MaterialIcons ic_check_circle = new MaterialIcons("\ue86c");
		public static readonly MaterialIcons ic_chevron_left = new MaterialIcons("\ue5cb");
		public static readonly MaterialIcons ic_chevron_right = new MaterialIcons("\ue5cc");
		public static readonly MaterialIcons ic_child_care = new MaterialIcons("\ueb41");
		public static readonly MaterialIcons ic_child_friendly = new MaterialIcons("\ueb42");
		public static readonly MaterialIcons ic_chrome_reader_mode = new MaterialIcons("\ue86d");
		/// <summary>
		/// class is a C# keyword, so a field called just class would need the @ prefix. ic_class is
		/// an ordinary identifier because the full name is not a keyword. Any new entry must
		/// likewise be a legal identifier: no hyphens, no spaces and no leading digit.
		/// </summary>
		public static readonly MaterialIcons ic_class = new MaterialIcons("\ue86e");
		public static readonly MaterialIcons ic_clear = new MaterialIcons("\ue14c");
		public static readonly MaterialIcons ic_clear_all = new MaterialIcons("\ue0b8");
		public static readonly MaterialIcons ic_close = new MaterialIcons("\ue5cd");
		public static readonly MaterialIcons ic_closed_caption = new MaterialIcons("\ue01c");
		public static readonly MaterialIcons ic_cloud = new MaterialIcons("\ue2bd");
		public static readonly MaterialIcons ic_cloud_circle = new MaterialIcons("\ue2be");
		public static readonly MaterialIcons ic_cloud_done = new MaterialIcons("\ue2bf");
		public static readonly MaterialIcons ic_cloud_download = new MaterialIcons("\ue2c0");
		public static readonly MaterialIcons ic_cloud_off = new MaterialIcons("\ue2c1");
		public static readonly MaterialIcons ic_cloud_queue = new MaterialIcons("\ue2c2");
		public static readonly MaterialIcons ic_cloud_upload = new MaterialIcons("\ue2c3");
		public static readonly MaterialIcons ic_code = new MaterialIcons("\ue86f");
		public static readonly MaterialIcons ic_collections = new MaterialIcons("\ue3b6");
		public static readonly MaterialIcons ic_collections_bookmark = new MaterialIcons("\ue431");
		public static readonly MaterialIcons ic_color_lens = new MaterialIcons("\ue3b7");
		public static readonly MaterialIcons ic_colorize = new MaterialIcons("\ue3b8");
		public static readonly MaterialIcons ic_comment = new MaterialIcons("\ue0b9");
		public static readonly MaterialIcons ic_compare = new MaterialIcons("\ue3b9");
		public static readonly MaterialIcons ic_compare_arrows = new MaterialIcons("\ue915");
		public static readonly MaterialIcons ic_computer = new MaterialIcons("\ue30a");
		public static readonly MaterialIcons ic_confirmation_number = new MaterialIcons("\ue638");
		public static readonly MaterialIcons ic_contact_mail = new MaterialIcons("\ue0d0");
		public static readonly MaterialIcons ic_contact_phone = new MaterialIcons("\ue0cf");
		public static readonly MaterialIcons ic_contacts = new MaterialIcons("\ue0ba");
		public static readonly MaterialIcons ic_content_copy = new MaterialIcons("\ue14d");
		public static readonly MaterialIcons ic_content_cut = new MaterialIcons("\ue14e");
		public static readonly MaterialIcons ic_content_paste = new MaterialIcons("\ue14f");
		public static readonly MaterialIcons ic_control_point = new MaterialIcons("\ue3ba");
		public static readonly MaterialIcons ic_control_point_duplicate = new MaterialIcons("\ue3bb");
		public static readonly MaterialIcons ic_copyright = new MaterialIcons("\ue90c");
		public static readonly MaterialIcons ic_create = new MaterialIcons("\ue150");
		public static readonly MaterialIcons ic_create_new_folder = new MaterialIcons("\ue2cc");
		public static readonly MaterialIcons ic_credit_card = new MaterialIcons("\ue870");
		public static readonly MaterialIcons ic_crop = new MaterialIcons("\ue3be");
		public static readonly MaterialIcons ic_crop_16_9 = new MaterialIcons("\ue3bc");
		/// <summary>
		/// Names compare char by char. '1' sorts before '3', which sorts before '5', so
		/// ic_crop_16_9 precedes ic_crop_3_2 even though sixteen is larger than three. The numbers
		/// in a name are never read as numbers anywhere in this class.
		/// </summary>
		public static readonly MaterialIcons ic_crop_3_2 = new MaterialIcons("\ue3bd");
		public static readonly MaterialIcons ic_crop_5_4 = new MaterialIcons("\ue3bf");
		public static readonly MaterialIcons ic_crop_7_5 = new MaterialIcons("\ue3c0");
		public static readonly MaterialIcons ic_crop_din = new MaterialIcons("\ue3c1");
		public static readonly MaterialIcons ic_crop_free = new MaterialIcons("\ue3c2");
		public static readonly MaterialIcons ic_crop_landscape = new MaterialIcons("\ue3c3");
		public static readonly MaterialIcons ic_crop_original = new MaterialIcons("\ue3c4");
		public static readonly MaterialIcons ic_crop_portrait = new MaterialIcons("\ue3c5");
		public static readonly MaterialIcons ic_crop_rotate = new MaterialIcons("\ue437");
		public static readonly MaterialIcons ic_crop_square = new MaterialIcons("\ue3c6");
		public static readonly MaterialIcons ic_dashboard = new MaterialIcons("\ue871");
		public static readonly MaterialIcons ic_data_usage = new MaterialIcons("\ue1af");
		public static readonly MaterialIcons ic_date_range = new MaterialIcons("\ue916");
		public static readonly MaterialIcons ic_dehaze = new MaterialIcons("\ue3c7");
		/// <summary>
		/// Catalogue entries live as long as the application domain, because static fields keep
		/// them reachable. Holding an entry in a long-lived object adds no cost beyond one
		/// reference, since no new string or instance is created when it is read.
		/// </summary>
		public static readonly MaterialIcons ic_delete = new MaterialIcons("\ue872");
		public static readonly MaterialIcons ic_description = new MaterialIcons("\ue873");
		public static readonly MaterialIcons ic_desktop_mac = new MaterialIcons("\ue30b");
		public static readonly MaterialIcons ic_desktop_windows = new MaterialIcons("\ue30c");
		public static readonly MaterialIcons ic_details = new MaterialIcons("\ue3c8");
		public static readonly MaterialIcons ic_developer_board = new MaterialIcons("\ue30d");
		public static readonly MaterialIcons ic_developer_mode = new MaterialIcons("\ue1b0");
		public static readonly MaterialIcons ic_device_hub = new MaterialIcons("\ue335");
		public static readonly MaterialIcons ic_devices = new MaterialIcons("\ue1b1");
		public static readonly MaterialIcons ic_devices_other = new MaterialIcons("\ue337");
		public static readonly MaterialIcons ic_dialer_sip = new MaterialIcons("\ue0bb");
		public static readonly MaterialIcons ic_dialpad = new MaterialIcons("\ue0bc");
		public static readonly MaterialIcons ic_directions = new MaterialIcons("\ue52e");
		public static readonly MaterialIcons ic_directions_bike = new MaterialIcons("\ue52f");
		public static readonly MaterialIcons ic_directions_boat = new MaterialIcons("\ue532");
		public static readonly MaterialIcons ic_directions_bus = new MaterialIcons("\ue530");
		public static readonly MaterialIcons ic_directions_car = new MaterialIcons("\ue531");
		public static readonly MaterialIcons ic_directions_railway = new MaterialIcons("\ue534");
		public static readonly MaterialIcons ic_directions_run = new MaterialIcons("\ue566");
		public static readonly MaterialIcons ic_directions_subway = new MaterialIcons("\ue533");
		public static readonly MaterialIcons ic_directions_transit = new MaterialIcons("\ue535");
		public static readonly MaterialIcons ic_directions_walk = new MaterialIcons("\ue536");
		public static readonly MaterialIcons ic_disc_full = new MaterialIcons("\ue610");
		public static readonly MaterialIcons ic_dns = new MaterialIcons("\ue875");
		public static readonly MaterialIcons ic_do_not_disturb = new MaterialIcons("\ue612");
		public static readonly MaterialIcons ic_do_not_disturb_alt = new MaterialIcons("\ue611");
		public static readonly MaterialIcons ic_dock = new MaterialIcons("\ue30e");
		public static readonly MaterialIcons ic_domain = new MaterialIcons("\ue7ee");
		/// <summary>
		/// Because the fields are public static, any part of the program can read ic_done or
		/// ic_done_all without an instance of this class. Xamarin.Forms XAML can also reach public
		/// static fields through the x:Static markup extension.
		/// </summary>
		public static readonly MaterialIcons ic_done = new MaterialIcons("\ue876");
		public static readonly MaterialIcons ic_done_all = new MaterialIcons("\ue877");
		public static readonly MaterialIcons ic_donut_large = new MaterialIcons("\ue917");
		public static readonly MaterialIcons ic_donut_small = new MaterialIcons("\ue918");
		public static readonly MaterialIcons ic_drafts = new MaterialIcons("\ue151");
		public static readonly MaterialIcons ic_drag_handle = new MaterialIcons("\ue25d");
		public static readonly MaterialIcons ic_drive_eta = new MaterialIcons("\ue613");
		public static readonly MaterialIcons ic_dvr = new MaterialIcons("\ue1b2");
		public static readonly MaterialIcons ic_edit = new MaterialIcons("\ue3c9");
		public static readonly MaterialIcons ic_edit_location = new MaterialIcons("\ue568");
		public static readonly MaterialIcons ic_eject = new MaterialIcons("\ue8fb");
		public static readonly MaterialIcons ic_email = new MaterialIcons("\ue0be");
		public static readonly MaterialIcons ic_enhanced_encryption = new MaterialIcons("\ue63f");
		public static readonly MaterialIcons ic_equalizer = new MaterialIcons("\ue01d");
		public static readonly MaterialIcons ic_error = new MaterialIcons("\ue000");
		public static readonly MaterialIcons ic_error_outline = new MaterialIcons("\ue001");
		/// <summary>
		/// event is a C# keyword too, and ic_event is legal only because the full name is not.
		/// Renaming entries by stripping the common prefix would turn fields like this one,
		/// ic_class, ic_lock and ic_public into keywords that need @ to compile.
		/// </summary>
		public static readonly MaterialIcons ic_event = new MaterialIcons("\ue878");
		public static readonly MaterialIcons ic_event_available = new MaterialIcons("\ue614");
		public static readonly MaterialIcons ic_event_busy = new MaterialIcons("\ue615");
		public static readonly MaterialIcons ic_event_note = new MaterialIcons("\ue616");
		public static readonly MaterialIcons ic_event_seat = new MaterialIcons("\ue903");
		public static readonly MaterialIcons ic_exit_to_app = new MaterialIcons("\ue879");
		public static readonly MaterialIcons ic_expand_less = new MaterialIcons("\ue5ce");
		public static readonly MaterialIcons ic_expand_more = new MaterialIcons("\ue5cf");
		public static readonly MaterialIcons ic_explicit = new MaterialIcons("\ue01e");
		public static readonly MaterialIcons ic_explore = new MaterialIcons("\ue87a");
		public static readonly MaterialIcons ic_exposure = new MaterialIcons("\ue3ca");
		public static readonly MaterialIcons ic_exposure_neg_1 = new MaterialIcons("\ue3cb");
		public static readonly MaterialIcons ic_exposure_neg_2 = new MaterialIcons("\ue3cc");
		public static readonly MaterialIcons ic_exposure_plus_1 = new MaterialIcons("\ue3cd");
		public static readonly MaterialIcons ic_exposure_plus_2 = new MaterialIcons("\ue3ce");
		public static readonly MaterialIcons ic_exposure_zero = new MaterialIcons("\ue3cf");
		public static readonly MaterialIcons ic_extension = new MaterialIcons("\ue87b");
		public static readonly MaterialIcons ic_face = new MaterialIcons("\ue87c");
		public static readonly MaterialIcons ic_fast_forward = new MaterialIcons("\ue01f");
		public static readonly MaterialIcons ic_fast_rewind = new MaterialIcons("\ue020");
		public static readonly MaterialIcons ic_favorite = new MaterialIcons("\ue87d");
		public static readonly MaterialIcons ic_favorite_border = new MaterialIcons("\ue87e");
		public static readonly MaterialIcons ic_feedback = new MaterialIcons("\ue87f");
		public static readonly MaterialIcons ic_fiber_dvr = new MaterialIcons("\ue05d");
		public static readonly MaterialIcons ic_fiber_manual_record = new MaterialIcons("\ue061");
		public static readonly MaterialIcons ic_fiber_new = new MaterialIcons("\ue05e");
		public static readonly MaterialIcons ic_fiber_pin = new MaterialIcons("\ue06a");
		public static readonly MaterialIcons ic_fiber_smart_record = new MaterialIcons("\ue062");
		public static readonly MaterialIcons ic_file_download = new MaterialIcons("\ue2c4");
		public static readonly MaterialIcons ic_file_upload = new MaterialIcons("\ue2c6");
		public static readonly MaterialIcons ic_filter = new MaterialIcons("\ue3d3");
		public static readonly MaterialIcons ic_filter_1 = new MaterialIcons("\ue3d0");
		public static readonly MaterialIcons ic_filter_2 = new MaterialIcons("\ue3d1");
		public static readonly MaterialIcons ic_filter_3 = new MaterialIcons("\ue3d2");
		public static readonly MaterialIcons ic_filter_4 = new MaterialIcons("\ue3d4");
		public static readonly MaterialIcons ic_filter_5 = new MaterialIcons("\ue3d5");
		public static readonly MaterialIcons ic_filter_6 = new MaterialIcons("\ue3d6");
		public static readonly MaterialIcons ic_filter_7 = new MaterialIcons("\ue3d7");
		public static readonly MaterialIcons ic_filter_8 = new MaterialIcons("\ue3d8");
		public static readonly MaterialIcons ic_filter_9 = new MaterialIcons("\ue3d9");
		public static readonly MaterialIcons ic_filter_9_plus = new MaterialIcons("\ue3da");
		public static readonly MaterialIcons ic_filter_b_and_w = new MaterialIcons("\ue3db");
		public static readonly MaterialIcons ic_filter_center_focus = new MaterialIcons("\ue3dc");
		public static readonly MaterialIcons ic_filter_drama = new MaterialIcons("\ue3dd");
		public static readonly MaterialIcons ic_filter_frames = new MaterialIcons("\ue3de");
		public static readonly MaterialIcons ic_filter_hdr = new MaterialIcons("\ue3df");
		public static readonly MaterialIcons ic_filter_list = new MaterialIcons("\ue152");
		public static readonly MaterialIcons ic_filter_none = new MaterialIcons("\ue3e0");
		public static readonly MaterialIcons ic_filter_tilt_shift = new MaterialIcons("\ue3e2");
		public static readonly MaterialIcons ic_filter_vintage = new MaterialIcons("\ue3e3");
		public static readonly MaterialIcons ic_find_in_page = new MaterialIcons("\ue880");
		public static readonly MaterialIcons ic_find_replace = new MaterialIcons("\ue881");
		public static readonly MaterialIcons ic_fingerprint = new MaterialIcons("\ue90d");
		public static readonly MaterialIcons ic_fitness_center = new MaterialIcons("\ueb43");
		/// <summary>
		/// Every initializer is an ordinary constructor call, so the type initializer builds
		/// several hundred objects one after another. If any of these calls threw, the CLR would
		/// raise TypeInitializationException on every later access to the class. With the
		/// constructor as it stands, which only assigns a string, none of them can throw.
		/// </summary>
		public static readonly MaterialIcons ic_flag = new MaterialIcons("\ue153");
		public static readonly MaterialIcons ic_flare = new MaterialIcons("\ue3e4");
		public static readonly MaterialIcons ic_flash_auto = new MaterialIcons("\ue3e5");
		public static readonly MaterialIcons ic_flash_off = new MaterialIcons("\ue3e6");
		public static readonly MaterialIcons ic_flash_on = new MaterialIcons("\ue3e7");
		public static readonly MaterialIcons ic_flight = new MaterialIcons("\ue539");
		public static readonly MaterialIcons ic_flight_land = new MaterialIcons("\ue904");
		public static readonly MaterialIcons ic_flight_takeoff = new MaterialIcons("\ue905");
		public static readonly MaterialIcons ic_flip = new MaterialIcons("\ue3e8");
		public static readonly MaterialIcons ic_flip_to_back = new MaterialIcons("\ue882");
		public static readonly MaterialIcons ic_flip_to_front = new MaterialIcons("\ue883");
		public static readonly MaterialIcons ic_folder = new MaterialIcons("\ue2c7");
		public static readonly MaterialIcons ic_folder_open = new MaterialIcons("\ue2c8");
		public static readonly MaterialIcons ic_folder_shared = new MaterialIcons("\ue2c9");
		public static readonly MaterialIcons ic_folder_special = new MaterialIcons("\ue617");
		public static readonly MaterialIcons ic_font_download = new MaterialIcons("\ue167");
		public static readonly MaterialIcons ic_format_align_center = new MaterialIcons("\ue234");
		public static readonly MaterialIcons ic_format_align_justify = new MaterialIcons("\ue235");
		public static readonly MaterialIcons ic_format_align_left = new MaterialIcons("\ue236");
		public static readonly MaterialIcons ic_format_align_right = new MaterialIcons("\ue237");
		public static readonly MaterialIcons ic_format_bold = new MaterialIcons("\ue238");
		public static readonly MaterialIcons ic_format_clear = new MaterialIcons("\ue239");
		public static readonly MaterialIcons ic_format_color_fill = new MaterialIcons("\ue23a");
		public static readonly MaterialIcons ic_format_color_reset = new MaterialIcons("\ue23b");
		public static readonly MaterialIcons ic_format_color_text = new MaterialIcons("\ue23c");
		public static readonly MaterialIcons ic_format_indent_decrease = new MaterialIcons("\ue23d");
		public static readonly MaterialIcons ic_format_indent_increase = new MaterialIcons("\ue23e");
		public static readonly MaterialIcons ic_format_italic = new MaterialIcons("\ue23f");
		public static readonly MaterialIcons ic_format_line_spacing = new MaterialIcons("\ue240");
		public static readonly MaterialIcons ic_format_list_bulleted = new MaterialIcons("\ue241");
		public static readonly MaterialIcons ic_format_list_numbered = new MaterialIcons("\ue242");
		public static readonly MaterialIcons ic_format_paint = new MaterialIcons("\ue243");
		public static readonly MaterialIcons ic_format_quote = new MaterialIcons("\ue244");
		public static readonly MaterialIcons ic_format_shapes = new MaterialIcons("\ue25e");
		public static readonly MaterialIcons ic_format_size = new MaterialIcons("\ue245");
		public static readonly MaterialIcons ic_format_strikethrough = new MaterialIcons("\ue246");
		public static readonly MaterialIcons ic_format_textdirection_l_to_r = new MaterialIcons("\ue247");
		public static readonly MaterialIcons ic_format_textdirection_r_to_l = new MaterialIcons("\ue248");
		public static readonly MaterialIcons ic_format_underlined = new MaterialIcons("\ue249");
		public static readonly MaterialIcons ic_forum = new MaterialIcons("\ue0bf");
		public static readonly MaterialIcons ic_forward = new MaterialIcons("\ue154");
		public static readonly MaterialIcons ic_forward_10 = new MaterialIcons("\ue056");
		public static readonly MaterialIcons ic_forward_30 = new MaterialIcons("\ue057");
		public static readonly MaterialIcons ic_forward_5 = new MaterialIcons("\ue058");
		public static readonly MaterialIcons ic_free_breakfast = new MaterialIcons("\ueb44");
		public static readonly MaterialIcons ic_fullscreen = new MaterialIcons("\ue5d0");
		public static readonly MaterialIcons ic_fullscreen_exit = new MaterialIcons("\ue5d1");
		public static readonly MaterialIcons ic_functions = new MaterialIcons("\ue24a");
		public static readonly MaterialIcons ic_gamepad = new MaterialIcons("\ue30f");
		public static readonly MaterialIcons ic_games = new MaterialIcons("\ue021");
		public static readonly MaterialIcons ic_gavel = new MaterialIcons("\ue90e");
		public static readonly MaterialIcons ic_gesture = new MaterialIcons("\ue155");
		public static readonly MaterialIcons ic_get_app = new MaterialIcons("\ue884");
		public static readonly MaterialIcons ic_gif = new MaterialIcons("\ue908");
		public static readonly MaterialIcons ic_golf_course = new MaterialIcons("\ueb45");
		public static readonly MaterialIcons ic_gps_fixed = new MaterialIcons("\ue1b3");
		public static readonly MaterialIcons ic_gps_not_fixed = new MaterialIcons("\ue1b4");
		public static readonly MaterialIcons ic_gps_off = new MaterialIcons("\ue1b5");
		public static readonly MaterialIcons ic_grade = new MaterialIcons("\ue885");
		public static readonly MaterialIcons ic_gradient = new MaterialIcons("\ue3e9");
		public static readonly MaterialIcons ic_grain = new MaterialIcons("\ue3ea");
		public static readonly MaterialIcons ic_graphic_eq = new MaterialIcons("\ue1b8");
		public static readonly MaterialIcons ic_grid_off = new MaterialIcons("\ue3eb");
		public static readonly MaterialIcons ic_grid_on = new MaterialIcons("\ue3ec");
		public static readonly MaterialIcons ic_group = new MaterialIcons("\ue7ef");
		public static readonly MaterialIcons ic_group_add = new MaterialIcons("\ue7f0");
		public static readonly MaterialIcons ic_group_work = new MaterialIcons("\ue886");
		public static readonly MaterialIcons ic_hd = new MaterialIcons("\ue052");
		public static readonly MaterialIcons ic_hdr_off = new MaterialIcons("\ue3ed");
		public static readonly MaterialIcons ic_hdr_on = new MaterialIcons("\ue3ee");
		public static readonly MaterialIcons ic_hdr_strong = new MaterialIcons("\ue3f1");
		public static readonly MaterialIcons ic_hdr_weak = new MaterialIcons("\ue3f2");
		public static readonly MaterialIcons ic_headset = new MaterialIcons("\ue310");
		public static readonly MaterialIcons ic_headset_mic = new MaterialIcons("\ue311");
		public static readonly MaterialIcons ic_healing = new MaterialIcons("\ue3f3");
		public static readonly MaterialIcons ic_hearing = new MaterialIcons("\ue023");
		public static readonly MaterialIcons ic_help = new MaterialIcons("\ue887");
		public static readonly MaterialIcons ic_help_outline = new MaterialIcons("\ue8fd");
		public static readonly MaterialIcons ic_high_quality = new MaterialIcons("\ue024");
		public static readonly MaterialIcons ic_highlight = new MaterialIcons("\ue25f");
		public static readonly MaterialIcons ic_highlight_off = new MaterialIcons("\ue888");
		public static readonly MaterialIcons ic_history = new MaterialIcons("\ue889");
		public static readonly MaterialIcons ic_home = new MaterialIcons("\ue88a");
		public static readonly MaterialIcons ic_hot_tub = new MaterialIcons("\ueb46");
		public static readonly MaterialIcons ic_hotel = new MaterialIcons("\ue53a");
		public static readonly MaterialIcons ic_hourglass_empty = new MaterialIcons("\ue88b");
		public static readonly MaterialIcons ic_hourglass_full = new MaterialIcons("\ue88c");
		public static readonly MaterialIcons ic_http = new MaterialIcons("\ue902");
		public static readonly MaterialIcons ic_https = new MaterialIcons("\ue88d");
		public static readonly MaterialIcons ic_image = new MaterialIcons("\ue3f4");
		public static readonly MaterialIcons ic_image_aspect_ratio = new MaterialIcons("\ue3f5");
		public static readonly MaterialIcons ic_import_contacts = new MaterialIcons("\ue0e0");
		public static readonly MaterialIcons ic_import_export = new MaterialIcons("\ue0c3");
		public static readonly MaterialIcons ic_important_devices = new MaterialIcons("\ue912");
		public static readonly MaterialIcons ic_inbox = new MaterialIcons("\ue156");
		public static readonly MaterialIcons ic_indeterminate_check_box = new MaterialIcons("\ue909");
		public static readonly MaterialIcons ic_info = new MaterialIcons("\ue88e");
		public static readonly MaterialIcons ic_info_outline = new MaterialIcons("\ue88f");
		public static readonly MaterialIcons ic_input = new MaterialIcons("\ue890");
		public static readonly MaterialIcons ic_insert_chart = new MaterialIcons("\ue24b");
		public static readonly MaterialIcons ic_insert_comment = new MaterialIcons("\ue24c");
		public static readonly MaterialIcons ic_insert_drive_file = new MaterialIcons("\ue24d");
		public static readonly MaterialIcons ic_insert_emoticon = new MaterialIcons("\ue24e");
		public static readonly MaterialIcons ic_insert_invitation = new MaterialIcons("\ue24f");
		public static readonly MaterialIcons ic_insert_link = new MaterialIcons("\ue250");
		public static readonly MaterialIcons ic_insert_photo = new MaterialIcons("\ue251");
		public static readonly MaterialIcons ic_invert_colors = new MaterialIcons("\ue891");
		public static readonly MaterialIcons ic_invert_colors_off = new MaterialIcons("\ue0c4");
		public static readonly MaterialIcons ic_iso = new MaterialIcons("\ue3f6");
		public static readonly MaterialIcons ic_keyboard = new MaterialIcons("\ue312");
		public static readonly MaterialIcons ic_keyboard_arrow_down = new MaterialIcons("\ue313");
		public static readonly MaterialIcons ic_keyboard_arrow_left = new MaterialIcons("\ue314");
		public static readonly MaterialIcons ic_keyboard_arrow_right = new MaterialIcons("\ue315");
		public static readonly MaterialIcons ic_keyboard_arrow_up = new MaterialIcons("\ue316");
		public static readonly MaterialIcons ic_keyboard_backspace = new MaterialIcons("\ue317");
		public static readonly MaterialIcons ic_keyboard_capslock = new MaterialIcons("\ue318");
		public static readonly MaterialIcons ic_keyboard_hide = new MaterialIcons("\ue31a");
		public static readonly MaterialIcons ic_keyboard_return = new MaterialIcons("\ue31b");
		public static readonly MaterialIcons ic_keyboard_tab = new MaterialIcons("\ue31c");
		public static readonly MaterialIcons ic_keyboard_voice = new MaterialIcons("\ue31d");
		public static readonly MaterialIcons ic_kitchen = new MaterialIcons("\ueb47");
		public static readonly MaterialIcons ic_label = new MaterialIcons("\ue892");
		public static readonly MaterialIcons ic_label_outline = new MaterialIcons("\ue893");
		public static readonly MaterialIcons ic_landscape = new MaterialIcons("\ue3f7");
		public static readonly MaterialIcons ic_language = new MaterialIcons("\ue894");
		public static readonly MaterialIcons ic_laptop = new MaterialIcons("\ue31e");
		public static readonly MaterialIcons ic_laptop_chromebook = new MaterialIcons("\ue31f");
		public static readonly MaterialIcons ic_laptop_mac = new MaterialIcons("\ue320");
		public static readonly MaterialIcons ic_laptop_windows = new MaterialIcons("\ue321");
		public static readonly MaterialIcons ic_launch = new MaterialIcons("\ue895");
		public static readonly MaterialIcons ic_layers = new MaterialIcons("\ue53b");
		public static readonly MaterialIcons ic_layers_clear = new MaterialIcons("\ue53c");
		public static readonly MaterialIcons ic_leak_add = new MaterialIcons("\ue3f8");
		public static readonly MaterialIcons ic_leak_remove = new MaterialIcons("\ue3f9");
		public static readonly MaterialIcons ic_lens = new MaterialIcons("\ue3fa");
		public static readonly MaterialIcons ic_library_add = new MaterialIcons("\ue02e");
		public static readonly MaterialIcons ic_library_books = new MaterialIcons("\ue02f");
		public static readonly MaterialIcons ic_library_music = new MaterialIcons("\ue030");
		public static readonly MaterialIcons ic_lightbulb_outline = new MaterialIcons("\ue90f");
		public static readonly MaterialIcons ic_line_style = new MaterialIcons("\ue919");
		public static readonly MaterialIcons ic_line_weight = new MaterialIcons("\ue91a");
		public static readonly MaterialIcons ic_linear_scale = new MaterialIcons("\ue260");
		/// <summary>
		/// Each entry is an instance, not a const, because C# allows const only for primitive
		/// types, enums, strings and null. static readonly is the nearest form for a class
		/// instance, and it means a reference to ic_link is resolved at run time rather than built
		/// into the calling code.
		/// </summary>
		public static readonly MaterialIcons ic_link = new MaterialIcons("\ue157");
		public static readonly MaterialIcons ic_linked_camera = new MaterialIcons("\ue438");
		public static readonly MaterialIcons ic_list = new MaterialIcons("\ue896");
		public static readonly MaterialIcons ic_live_help = new MaterialIcons("\ue0c6");
		public static readonly MaterialIcons ic_live_tv = new MaterialIcons("\ue639");
		public static readonly MaterialIcons ic_local_activity = new MaterialIcons("\ue53f");
		public static readonly MaterialIcons ic_local_airport = new MaterialIcons("\ue53d");
		public static readonly MaterialIcons ic_local_atm = new MaterialIcons("\ue53e");
		public static readonly MaterialIcons ic_local_bar = new MaterialIcons("\ue540");
		public static readonly MaterialIcons ic_local_cafe = new MaterialIcons("\ue541");
		public static readonly MaterialIcons ic_local_car_wash = new MaterialIcons("\ue542");
		public static readonly MaterialIcons ic_local_convenience_store = new MaterialIcons("\ue543");
		public static readonly MaterialIcons ic_local_dining = new MaterialIcons("\ue556");
		public static readonly MaterialIcons ic_local_drink = new MaterialIcons("\ue544");
		public static readonly MaterialIcons ic_local_florist = new MaterialIcons("\ue545");
		public static readonly MaterialIcons ic_local_gas_station = new MaterialIcons("\ue546");
		public static readonly MaterialIcons ic_local_grocery_store = new MaterialIcons("\ue547");
		public static readonly MaterialIcons ic_local_hospital = new MaterialIcons("\ue548");
		public static readonly MaterialIcons ic_local_hotel = new MaterialIcons("\ue549");
		public static readonly MaterialIcons ic_local_laundry_service = new MaterialIcons("\ue54a");
		public static readonly MaterialIcons ic_local_library = new MaterialIcons("\ue54b");
		public static readonly MaterialIcons ic_local_mall = new MaterialIcons("\ue54c");
		public static readonly MaterialIcons ic_local_movies = new MaterialIcons("\ue54d");
		public static readonly MaterialIcons ic_local_offer = new MaterialIcons("\ue54e");
		public static readonly MaterialIcons ic_local_parking = new MaterialIcons("\ue54f");
		public static readonly MaterialIcons ic_local_pharmacy = new MaterialIcons("\ue550");
		public static readonly MaterialIcons ic_local_phone = new MaterialIcons("\ue551");
		public static readonly MaterialIcons ic_local_pizza = new MaterialIcons("\ue552");
		public static readonly MaterialIcons ic_local_play = new MaterialIcons("\ue553");
		public static readonly MaterialIcons ic_local_post_office = new MaterialIcons("\ue554");
		public static readonly MaterialIcons ic_local_printshop = new MaterialIcons("\ue555");
		public static readonly MaterialIcons ic_local_see = new MaterialIcons("\ue557");
		public static readonly MaterialIcons ic_local_shipping = new MaterialIcons("\ue558");
		public static readonly MaterialIcons ic_local_taxi = new MaterialIcons("\ue559");
		public static readonly MaterialIcons ic_location_city = new MaterialIcons("\ue7f1");
		public static readonly MaterialIcons ic_location_disabled = new MaterialIcons("\ue1b6");
		public static readonly MaterialIcons ic_location_off = new MaterialIcons("\ue0c7");
		public static readonly MaterialIcons ic_location_on = new MaterialIcons("\ue0c8");
		public static readonly MaterialIcons ic_location_searching = new MaterialIcons("\ue1b7");
		public static readonly MaterialIcons ic_lock = new MaterialIcons("\ue897");
		public static readonly MaterialIcons ic_lock_open = new MaterialIcons("\ue898");
		public static readonly MaterialIcons ic_lock_outline = new MaterialIcons("\ue899");
		public static readonly MaterialIcons ic_looks = new MaterialIcons("\ue3fc");
		public static readonly MaterialIcons ic_looks_3 = new MaterialIcons("\ue3fb");
		public static readonly MaterialIcons ic_looks_4 = new MaterialIcons("\ue3fd");
		public static readonly MaterialIcons ic_looks_5 = new MaterialIcons("\ue3fe");
		public static readonly MaterialIcons ic_looks_6 = new MaterialIcons("\ue3ff");
		public static readonly MaterialIcons ic_looks_one = new MaterialIcons("\ue400");
		public static readonly MaterialIcons ic_looks_two = new MaterialIcons("\ue401");
		public static readonly MaterialIcons ic_loop = new MaterialIcons("\ue028");
		public static readonly MaterialIcons ic_loupe = new MaterialIcons("\ue402");
		public static readonly MaterialIcons ic_loyalty = new MaterialIcons("\ue89a");
		public static readonly MaterialIcons ic_mail = new MaterialIcons("\ue158");
		public static readonly MaterialIcons ic_mail_outline = new MaterialIcons("\ue0e1");
		public static readonly MaterialIcons ic_map = new MaterialIcons("\ue55b");
		public static readonly MaterialIcons ic_markunread = new MaterialIcons("\ue159");
		public static readonly MaterialIcons ic_markunread_mailbox = new MaterialIcons("\ue89b");
		public static readonly MaterialIcons ic_memory = new MaterialIcons("\ue322");
		/// <summary>
		/// Entries are plain objects with no link to any view. Using ic_menu in one label and in
		/// another control's text hands both the same string, and neither control can change the
		/// entry unless code assigns the shared Icon property.
		/// </summary>
		public static readonly MaterialIcons ic_menu = new MaterialIcons("\ue5d2");
		public static readonly MaterialIcons ic_merge_type = new MaterialIcons("\ue252");
		public static readonly MaterialIcons ic_message = new MaterialIcons("\ue0c9");
		public static readonly MaterialIcons ic_mic = new MaterialIcons("\ue029");
		public static readonly MaterialIcons ic_mic_none = new MaterialIcons("\ue02a");
		public static readonly MaterialIcons ic_mic_off = new MaterialIcons("\ue02b");
		public static readonly MaterialIcons ic_mms = new MaterialIcons("\ue618");
		public static readonly MaterialIcons ic_mode_comment = new MaterialIcons("\ue253");
		public static readonly MaterialIcons ic_mode_edit = new MaterialIcons("\ue254");
		public static readonly MaterialIcons ic_money_off = new MaterialIcons("\ue25c");
		public static readonly MaterialIcons ic_monochrome_photos = new MaterialIcons("\ue403");
		public static readonly MaterialIcons ic_mood = new MaterialIcons("\ue7f2");
		public static readonly MaterialIcons ic_mood_bad = new MaterialIcons("\ue7f3");
		public static readonly MaterialIcons ic_more = new MaterialIcons("\ue619");
		public static readonly MaterialIcons ic_more_horiz = new MaterialIcons("\ue5d3");
		public static readonly MaterialIcons ic_more_vert = new MaterialIcons("\ue5d4");
		public static readonly MaterialIcons ic_motorcycle = new MaterialIcons("\ue91b");
		public static readonly MaterialIcons ic_mouse = new MaterialIcons("\ue323");
		public static readonly MaterialIcons ic_move_to_inbox = new MaterialIcons("\ue168");
		public static readonly MaterialIcons ic_movie = new MaterialIcons("\ue02c");
		public static readonly MaterialIcons ic_movie_creation = new MaterialIcons("\ue404");
		public static readonly MaterialIcons ic_movie_filter = new MaterialIcons("\ue43a");
		public static readonly MaterialIcons ic_music_note = new MaterialIcons("\ue405");
		public static readonly MaterialIcons ic_music_video = new MaterialIcons("\ue063");
		public static readonly MaterialIcons ic_my_location = new MaterialIcons("\ue55c");
		public static readonly MaterialIcons ic_nature = new MaterialIcons("\ue406");
		public static readonly MaterialIcons ic_nature_people = new MaterialIcons("\ue407");
		public static readonly MaterialIcons ic_navigate_before = new MaterialIcons("\ue408");
		public static readonly MaterialIcons ic_navigate_next = new MaterialIcons("\ue409");
		public static readonly MaterialIcons ic_navigation = new MaterialIcons("\ue55d");
		public static readonly MaterialIcons ic_near_me = new MaterialIcons("\ue569");
		public static readonly MaterialIcons ic_network_cell = new MaterialIcons("\ue1b9");
		public static readonly MaterialIcons ic_network_check = new MaterialIcons("\ue640");
		public static readonly MaterialIcons ic_network_locked = new MaterialIcons("\ue61a");
		public static readonly MaterialIcons ic_network_wifi = new MaterialIcons("\ue1ba");
		public static readonly MaterialIcons ic_new_releases = new MaterialIcons("\ue031");
		public static readonly MaterialIcons ic_next_week = new MaterialIcons("\ue16a");
		public static readonly MaterialIcons ic_nfc = new MaterialIcons("\ue1bb");
		public static readonly MaterialIcons ic_no_encryption = new MaterialIcons("\ue641");
		public static readonly MaterialIcons ic_no_sim = new MaterialIcons("\ue0cc");
		public static readonly MaterialIcons ic_not_interested = new MaterialIcons("\ue033");
		public static readonly MaterialIcons ic_note_add = new MaterialIcons("\ue89c");
		public static readonly MaterialIcons ic_notifications = new MaterialIcons("\ue7f4");
		public static readonly MaterialIcons ic_notifications_active = new MaterialIcons("\ue7f7");
		public static readonly MaterialIcons ic_notifications_none = new MaterialIcons("\ue7f5");
		public static readonly MaterialIcons ic_notifications_off = new MaterialIcons("\ue7f6");
		public static readonly MaterialIcons ic_notifications_paused = new MaterialIcons("\ue7f8");
		public static readonly MaterialIcons ic_offline_pin = new MaterialIcons("\ue90a");
		public static readonly MaterialIcons ic_ondemand_video = new MaterialIcons("\ue63a");
		public static readonly MaterialIcons ic_opacity = new MaterialIcons("\ue91c");
		public static readonly MaterialIcons ic_open_in_browser = new MaterialIcons("\ue89d");
		public static readonly MaterialIcons ic_open_in_new = new MaterialIcons("\ue89e");
		public static readonly MaterialIcons ic_open_with = new MaterialIcons("\ue89f");
		public static readonly MaterialIcons ic_pages = new MaterialIcons("\ue7f9");
		public static readonly MaterialIcons ic_pageview = new MaterialIcons("\ue8a0");
		public static readonly MaterialIcons ic_palette = new MaterialIcons("\ue40a");
		public static readonly MaterialIcons ic_pan_tool = new MaterialIcons("\ue925");
		public static readonly MaterialIcons ic_panorama = new MaterialIcons("\ue40b");
		public static readonly MaterialIcons ic_panorama_fish_eye = new MaterialIcons("\ue40c");
		public static readonly MaterialIcons ic_panorama_horizontal = new MaterialIcons("\ue40d");
		public static readonly MaterialIcons ic_panorama_vertical = new MaterialIcons("\ue40e");
		public static readonly MaterialIcons ic_panorama_wide_angle = new MaterialIcons("\ue40f");
		public static readonly MaterialIcons ic_party_mode = new MaterialIcons("\ue7fa");
		public static readonly MaterialIcons ic_pause = new MaterialIcons("\ue034");
		public static readonly MaterialIcons ic_pause_circle_filled = new MaterialIcons("\ue035");
		public static readonly MaterialIcons ic_pause_circle_outline = new MaterialIcons("\ue036");
		public static readonly MaterialIcons ic_payment = new MaterialIcons("\ue8a1");
		public static readonly MaterialIcons ic_people = new MaterialIcons("\ue7fb");
		public static readonly MaterialIcons ic_people_outline = new MaterialIcons("\ue7fc");
		public static readonly MaterialIcons ic_perm_camera_mic = new MaterialIcons("\ue8a2");
		public static readonly MaterialIcons ic_perm_contact_calendar = new MaterialIcons("\ue8a3");
		public static readonly MaterialIcons ic_perm_data_setting = new MaterialIcons("\ue8a4");
		public static readonly MaterialIcons ic_perm_device_information = new MaterialIcons("\ue8a5");
		public static readonly MaterialIcons ic_perm_identity = new MaterialIcons("\ue8a6");
		public static readonly MaterialIcons ic_perm_media = new MaterialIcons("\ue8a7");
		public static readonly MaterialIcons ic_perm_phone_msg = new MaterialIcons("\ue8a8");
		public static readonly MaterialIcons ic_perm_scan_wifi = new MaterialIcons("\ue8a9");
		public static readonly MaterialIcons ic_person = new MaterialIcons("\ue7fd");
		public static readonly MaterialIcons ic_person_add = new MaterialIcons("\ue7fe");
		public static readonly MaterialIcons ic_person_outline = new MaterialIcons("\ue7ff");
		public static readonly MaterialIcons ic_person_pin = new MaterialIcons("\ue55a");
		public static readonly MaterialIcons ic_person_pin_circle = new MaterialIcons("\ue56a");
		public static readonly MaterialIcons ic_personal_video = new MaterialIcons("\ue63b");
		public static readonly MaterialIcons ic_pets = new MaterialIcons("\ue91d");
		public static readonly MaterialIcons ic_phone = new MaterialIcons("\ue0cd");
		public static readonly MaterialIcons ic_phone_android = new MaterialIcons("\ue324");
		public static readonly MaterialIcons ic_phone_bluetooth_speaker = new MaterialIcons("\ue61b");
		public static readonly MaterialIcons ic_phone_forwarded = new MaterialIcons("\ue61c");
		public static readonly MaterialIcons ic_phone_in_talk = new MaterialIcons("\ue61d");
		public static readonly MaterialIcons ic_phone_iphone = new MaterialIcons("\ue325");
		public static readonly MaterialIcons ic_phone_locked = new MaterialIcons("\ue61e");
		public static readonly MaterialIcons ic_phone_missed = new MaterialIcons("\ue61f");
		public static readonly MaterialIcons ic_phone_paused = new MaterialIcons("\ue620");
		public static readonly MaterialIcons ic_phonelink = new MaterialIcons("\ue326");
		public static readonly MaterialIcons ic_phonelink_erase = new MaterialIcons("\ue0db");
		public static readonly MaterialIcons ic_phonelink_lock = new MaterialIcons("\ue0dc");
		public static readonly MaterialIcons ic_phonelink_off = new MaterialIcons("\ue327");
		public static readonly MaterialIcons ic_phonelink_ring = new MaterialIcons("\ue0dd");
		public static readonly MaterialIcons ic_phonelink_setup = new MaterialIcons("\ue0de");
		public static readonly MaterialIcons ic_photo = new MaterialIcons("\ue410");
		public static readonly MaterialIcons ic_photo_album = new MaterialIcons("\ue411");
		public static readonly MaterialIcons ic_photo_camera = new MaterialIcons("\ue412");
		public static readonly MaterialIcons ic_photo_filter = new MaterialIcons("\ue43b");
		public static readonly MaterialIcons ic_photo_library = new MaterialIcons("\ue413");
		public static readonly MaterialIcons ic_photo_size_select_actual = new MaterialIcons("\ue432");
		public static readonly MaterialIcons ic_photo_size_select_large = new MaterialIcons("\ue433");
		public static readonly MaterialIcons ic_photo_size_select_small = new MaterialIcons("\ue434");
		public static readonly MaterialIcons ic_picture_as_pdf = new MaterialIcons("\ue415");
		public static readonly MaterialIcons ic_picture_in_picture = new MaterialIcons("\ue8aa");
		public static readonly MaterialIcons ic_picture_in_picture_alt = new MaterialIcons("\ue911");
		public static readonly MaterialIcons ic_pin_drop = new MaterialIcons("\ue55e");
		public static readonly MaterialIcons ic_place = new MaterialIcons("\ue55f");
		public static readonly MaterialIcons ic_play_arrow = new MaterialIcons("\ue037");
		public static readonly MaterialIcons ic_play_circle_filled = new MaterialIcons("\ue038");
		public static readonly MaterialIcons ic_play_circle_outline = new MaterialIcons("\ue039");
		public static readonly MaterialIcons ic_play_for_work = new MaterialIcons("\ue906");
		public static readonly MaterialIcons ic_playlist_add = new MaterialIcons("\ue03b");
		public static readonly MaterialIcons ic_playlist_add_check = new MaterialIcons("\ue065");
		public static readonly MaterialIcons ic_playlist_play = new MaterialIcons("\ue05f");
		public static readonly MaterialIcons ic_plus_one = new MaterialIcons("\ue800");
		public static readonly MaterialIcons ic_poll = new MaterialIcons("\ue801");
		public static readonly MaterialIcons ic_polymer = new MaterialIcons("\ue8ab");
		public static readonly MaterialIcons ic_pool = new MaterialIcons("\ueb48");
		public static readonly MaterialIcons ic_portable_wifi_off = new MaterialIcons("\ue0ce");
		public static readonly MaterialIcons ic_portrait = new MaterialIcons("\ue416");
		public static readonly MaterialIcons ic_power = new MaterialIcons("\ue63c");
		public static readonly MaterialIcons ic_power_input = new MaterialIcons("\ue336");
		public static readonly MaterialIcons ic_power_settings_new = new MaterialIcons("\ue8ac");
		public static readonly MaterialIcons ic_pregnant_woman = new MaterialIcons("\ue91e");
		public static readonly MaterialIcons ic_present_to_all = new MaterialIcons("\ue0df");
		public static readonly MaterialIcons ic_print = new MaterialIcons("\ue8ad");
		public static readonly MaterialIcons ic_public = new MaterialIcons("\ue80b");
		public static readonly MaterialIcons ic_publish = new MaterialIcons("\ue255");
		public static readonly MaterialIcons ic_query_builder = new MaterialIcons("\ue8ae");
		public static readonly MaterialIcons ic_question_answer = new MaterialIcons("\ue8af");
		public static readonly MaterialIcons ic_queue = new MaterialIcons("\ue03c");
		public static readonly MaterialIcons ic_queue_music = new MaterialIcons("\ue03d");
		public static readonly MaterialIcons ic_queue_play_next = new MaterialIcons("\ue066");
		public static readonly MaterialIcons ic_radio = new MaterialIcons("\ue03e");
		public static readonly MaterialIcons ic_radio_button_checked = new MaterialIcons("\ue837");
		public static readonly MaterialIcons ic_radio_button_unchecked = new MaterialIcons("\ue836");
		public static readonly MaterialIcons ic_rate_review = new MaterialIcons("\ue560");
		public static readonly MaterialIcons ic_receipt = new MaterialIcons("\ue8b0");
		public static readonly MaterialIcons ic_recent_actors = new MaterialIcons("\ue03f");
		public static readonly MaterialIcons ic_record_voice_over = new MaterialIcons("\ue91f");
		public static readonly MaterialIcons ic_redeem = new MaterialIcons("\ue8b1");
		public static readonly MaterialIcons ic_redo = new MaterialIcons("\ue15a");
		public static readonly MaterialIcons ic_refresh = new MaterialIcons("\ue5d5");
		public static readonly MaterialIcons ic_remove = new MaterialIcons("\ue15b");
		public static readonly MaterialIcons ic_remove_circle = new MaterialIcons("\ue15c");
		public static readonly MaterialIcons ic_remove_circle_outline = new MaterialIcons("\ue15d");
		public static readonly MaterialIcons ic_remove_from_queue = new MaterialIcons("\ue067");
		public static readonly MaterialIcons ic_remove_red_eye = new MaterialIcons("\ue417");
		public static readonly MaterialIcons ic_reorder = new MaterialIcons("\ue8fe");
		public static readonly MaterialIcons ic_repeat = new MaterialIcons("\ue040");
		public static readonly MaterialIcons ic_repeat_one = new MaterialIcons("\ue041");
		public static readonly MaterialIcons ic_replay = new MaterialIcons("\ue042");
		public static readonly MaterialIcons ic_replay_10 = new MaterialIcons("\ue059");
		public static readonly MaterialIcons ic_replay_30 = new MaterialIcons("\ue05a");
		public static readonly MaterialIcons ic_replay_5 = new MaterialIcons("\ue05b");
		public static readonly MaterialIcons ic_reply = new MaterialIcons("\ue15e");
		public static readonly MaterialIcons ic_reply_all = new MaterialIcons("\ue15f");
		public static readonly MaterialIcons ic_report = new MaterialIcons("\ue160");
		public static readonly MaterialIcons ic_report_problem = new MaterialIcons("\ue8b2");
		public static readonly MaterialIcons ic_restaurant_menu = new MaterialIcons("\ue561");
		public static readonly MaterialIcons ic_restore = new MaterialIcons("\ue8b3");
		public static readonly MaterialIcons ic_ring_volume = new MaterialIcons("\ue0d1");
		public static readonly MaterialIcons ic_room = new MaterialIcons("\ue8b4");
		public static readonly MaterialIcons ic_room_service = new MaterialIcons("\ueb49");
		public static readonly MaterialIcons ic_rotate_90_degrees_ccw = new MaterialIcons("\ue418");
		public static readonly MaterialIcons ic_rotate_left = new MaterialIcons("\ue419");
		public static readonly MaterialIcons ic_rotate_right = new MaterialIcons("\ue41a");
		public static readonly MaterialIcons ic_rounded_corner = new MaterialIcons("\ue920");
		public static readonly MaterialIcons ic_router = new MaterialIcons("\ue328");
		public static readonly MaterialIcons ic_rowing = new MaterialIcons("\ue921");
		public static readonly MaterialIcons ic_rv_hookup = new MaterialIcons("\ue642");
		public static readonly MaterialIcons ic_satellite = new MaterialIcons("\ue562");
		/// <summary>
		/// Reading a field such as ic_save only loads a reference, so it costs nothing beyond that
		/// after type initialization. Converting it to string returns the stored Icon string
		/// itself, so repeated conversions allocate no new string.
		/// </summary>
		public static readonly MaterialIcons ic_save = new MaterialIcons("\ue161");
		public static readonly MaterialIcons ic_scanner = new MaterialIcons("\ue329");
		public static readonly MaterialIcons ic_schedule = new MaterialIcons("\ue8b5");
		public static readonly MaterialIcons ic_school = new MaterialIcons("\ue80c");
		public static readonly MaterialIcons ic_screen_lock_landscape = new MaterialIcons("\ue1be");
		public static readonly MaterialIcons ic_screen_lock_portrait = new MaterialIcons("\ue1bf");
		public static readonly MaterialIcons ic_screen_lock_rotation = new MaterialIcons("\ue1c0");
		public static readonly MaterialIcons ic_screen_rotation = new MaterialIcons("\ue1c1");
		public static readonly MaterialIcons ic_screen_share = new MaterialIcons("\ue0e2");
		public static readonly MaterialIcons ic_sd_card = new MaterialIcons("\ue623");
		public static readonly MaterialIcons ic_sd_storage = new MaterialIcons("\ue1c2");
		public static readonly MaterialIcons ic_search = new MaterialIcons("\ue8b6");
		public static readonly MaterialIcons ic_security = new MaterialIcons("\ue32a");
		public static readonly MaterialIcons ic_select_all = new MaterialIcons("\ue162");
		public static readonly MaterialIcons ic_send = new MaterialIcons("\ue163");
		public static readonly MaterialIcons ic_settings = new MaterialIcons("\ue8b8");
		public static readonly MaterialIcons ic_settings_applications = new MaterialIcons("\ue8b9");
		public static readonly MaterialIcons ic_settings_backup_restore = new MaterialIcons("\ue8ba");
		public static readonly MaterialIcons ic_settings_bluetooth = new MaterialIcons("\ue8bb");
		public static readonly MaterialIcons ic_settings_brightness = new MaterialIcons("\ue8bd");
		public static readonly MaterialIcons ic_settings_cell = new MaterialIcons("\ue8bc");
		public static readonly MaterialIcons ic_settings_ethernet = new MaterialIcons("\ue8be");
		public static readonly MaterialIcons ic_settings_input_antenna = new MaterialIcons("\ue8bf");
		public static readonly MaterialIcons ic_settings_input_component = new MaterialIcons("\ue8c0");
		public static readonly MaterialIcons ic_settings_input_composite = new MaterialIcons("\ue8c1");
		public static readonly MaterialIcons ic_settings_input_hdmi = new MaterialIcons("\ue8c2");
		public static readonly MaterialIcons ic_settings_input_svideo = new MaterialIcons("\ue8c3");
		public static readonly MaterialIcons ic_settings_overscan = new MaterialIcons("\ue8c4");
		public static readonly MaterialIcons ic_settings_phone = new MaterialIcons("\ue8c5");
		public static readonly MaterialIcons ic_settings_power = new MaterialIcons("\ue8c6");
		public static readonly MaterialIcons ic_settings_remote = new MaterialIcons("\ue8c7");
		public static readonly MaterialIcons ic_settings_system_daydream = new MaterialIcons("\ue1c3");
		public static readonly MaterialIcons ic_settings_voice = new MaterialIcons("\ue8c8");
		public static readonly MaterialIcons ic_share = new MaterialIcons("\ue80d");
		public static readonly MaterialIcons ic_shop = new MaterialIcons("\ue8c9");
		public static readonly MaterialIcons ic_shop_two = new MaterialIcons("\ue8ca");
		public static readonly MaterialIcons ic_shopping_basket = new MaterialIcons("\ue8cb");
		public static readonly MaterialIcons ic_shopping_cart = new MaterialIcons("\ue8cc");
		public static readonly MaterialIcons ic_short_text = new MaterialIcons("\ue261");
		public static readonly MaterialIcons ic_shuffle = new MaterialIcons("\ue043");
		public static readonly MaterialIcons ic_signal_cellular_4_bar = new MaterialIcons("\ue1c8");
		public static readonly MaterialIcons ic_signal_cellular_connected_no_internet_4_bar = new MaterialIcons("\ue1cd");
		public static readonly MaterialIcons ic_signal_cellular_no_sim = new MaterialIcons("\ue1ce");
		public static readonly MaterialIcons ic_signal_cellular_null = new MaterialIcons("\ue1cf");
		public static readonly MaterialIcons ic_signal_cellular_off = new MaterialIcons("\ue1d0");
		public static readonly MaterialIcons ic_signal_wifi_4_bar = new MaterialIcons("\ue1d8");
		public static readonly MaterialIcons ic_signal_wifi_4_bar_lock = new MaterialIcons("\ue1d9");
		public static readonly MaterialIcons ic_signal_wifi_off = new MaterialIcons("\ue1da");
		public static readonly MaterialIcons ic_sim_card = new MaterialIcons("\ue32b");
		public static readonly MaterialIcons ic_sim_card_alert = new MaterialIcons("\ue624");
		public static readonly MaterialIcons ic_skip_next = new MaterialIcons("\ue044");
		public static readonly MaterialIcons ic_skip_previous = new MaterialIcons("\ue045");
		public static readonly MaterialIcons ic_slideshow = new MaterialIcons("\ue41b");
		public static readonly MaterialIcons ic_slow_motion_video = new MaterialIcons("\ue068");
		public static readonly MaterialIcons ic_smartphone = new MaterialIcons("\ue32c");
		public static readonly MaterialIcons ic_smoke_free = new MaterialIcons("\ueb4a");
		public static readonly MaterialIcons ic_smoking_rooms = new MaterialIcons("\ueb4b");
		public static readonly MaterialIcons ic_sms = new MaterialIcons("\ue625");
		public static readonly MaterialIcons ic_sms_failed = new MaterialIcons("\ue626");
		public static readonly MaterialIcons ic_snooze = new MaterialIcons("\ue046");
		public static readonly MaterialIcons ic_sort = new MaterialIcons("\ue164");
		public static readonly MaterialIcons ic_sort_by_alpha = new MaterialIcons("\ue053");
		public static readonly MaterialIcons ic_spa = new MaterialIcons("\ueb4c");
		public static readonly MaterialIcons ic_space_bar = new MaterialIcons("\ue256");
		public static readonly MaterialIcons ic_speaker = new MaterialIcons("\ue32d");
		public static readonly MaterialIcons ic_speaker_group = new MaterialIcons("\ue32e");
		public static readonly MaterialIcons ic_speaker_notes = new MaterialIcons("\ue8cd");
		public static readonly MaterialIcons ic_speaker_phone = new MaterialIcons("\ue0d2");
		public static readonly MaterialIcons ic_spellcheck = new MaterialIcons("\ue8ce");
		public static readonly MaterialIcons ic_star = new MaterialIcons("\ue838");
		public static readonly MaterialIcons ic_star_border = new MaterialIcons("\ue83a");
		public static readonly MaterialIcons ic_star_half = new MaterialIcons("\ue839");
		public static readonly MaterialIcons ic_stars = new MaterialIcons("\ue8d0");
		public static readonly MaterialIcons ic_stay_current_landscape = new MaterialIcons("\ue0d3");
		public static readonly MaterialIcons ic_stay_current_portrait = new MaterialIcons("\ue0d4");
		public static readonly MaterialIcons ic_stay_primary_landscape = new MaterialIcons("\ue0d5");
		public static readonly MaterialIcons ic_stay_primary_portrait = new MaterialIcons("\ue0d6");
		public static readonly MaterialIcons ic_stop = new MaterialIcons("\ue047");
		public static readonly MaterialIcons ic_stop_screen_share = new MaterialIcons("\ue0e3");
		public static readonly MaterialIcons ic_storage = new MaterialIcons("\ue1db");
		public static readonly MaterialIcons ic_store = new MaterialIcons("\ue8d1");
		public static readonly MaterialIcons ic_store_mall_directory = new MaterialIcons("\ue563");
		public static readonly MaterialIcons ic_straighten = new MaterialIcons("\ue41c");
		public static readonly MaterialIcons ic_strikethrough_s = new MaterialIcons("\ue257");
		public static readonly MaterialIcons ic_style = new MaterialIcons("\ue41d");
		public static readonly MaterialIcons ic_subdirectory_arrow_left = new MaterialIcons("\ue5d9");
		public static readonly MaterialIcons ic_subdirectory_arrow_right = new MaterialIcons("\ue5da");
		public static readonly MaterialIcons ic_subject = new MaterialIcons("\ue8d2");
		public static readonly MaterialIcons ic_subscriptions = new MaterialIcons("\ue064");
		public static readonly MaterialIcons ic_subtitles = new MaterialIcons("\ue048");
		public static readonly MaterialIcons ic_supervisor_account = new MaterialIcons("\ue8d3");
		public static readonly MaterialIcons ic_surround_sound = new MaterialIcons("\ue049");
		public static readonly MaterialIcons ic_swap_calls = new MaterialIcons("\ue0d7");
		public static readonly MaterialIcons ic_swap_horiz = new MaterialIcons("\ue8d4");
		public static readonly MaterialIcons ic_swap_vert = new MaterialIcons("\ue8d5");
		public static readonly MaterialIcons ic_swap_vertical_circle = new MaterialIcons("\ue8d6");
		public static readonly MaterialIcons ic_switch_camera = new MaterialIcons("\ue41e");
		public static readonly MaterialIcons ic_switch_video = new MaterialIcons("\ue41f");
		public static readonly MaterialIcons ic_sync = new MaterialIcons("\ue627");
		public static readonly MaterialIcons ic_sync_disabled = new MaterialIcons("\ue628");
		public static readonly MaterialIcons ic_sync_problem = new MaterialIcons("\ue629");
		public static readonly MaterialIcons ic_system_update = new MaterialIcons("\ue62a");
		public static readonly MaterialIcons ic_system_update_alt = new MaterialIcons("\ue8d7");
		public static readonly MaterialIcons ic_tab = new MaterialIcons("\ue8d8");
		public static readonly MaterialIcons ic_tab_unselected = new MaterialIcons("\ue8d9");
		public static readonly MaterialIcons ic_tablet = new MaterialIcons("\ue32f");
		public static readonly MaterialIcons ic_tablet_android = new MaterialIcons("\ue330");
		public static readonly MaterialIcons ic_tablet_mac = new MaterialIcons("\ue331");
		public static readonly MaterialIcons ic_tag_faces = new MaterialIcons("\ue420");
		public static readonly MaterialIcons ic_tap_and_play = new MaterialIcons("\ue62b");
		public static readonly MaterialIcons ic_terrain = new MaterialIcons("\ue564");
		public static readonly MaterialIcons ic_text_fields = new MaterialIcons("\ue262");
		public static readonly MaterialIcons ic_text_format = new MaterialIcons("\ue165");
		public static readonly MaterialIcons ic_textsms = new MaterialIcons("\ue0d8");
		public static readonly MaterialIcons ic_texture = new MaterialIcons("\ue421");
		public static readonly MaterialIcons ic_theaters = new MaterialIcons("\ue8da");
		public static readonly MaterialIcons ic_thumb_down = new MaterialIcons("\ue8db");
		public static readonly MaterialIcons ic_thumb_up = new MaterialIcons("\ue8dc");
		public static readonly MaterialIcons ic_thumbs_up_down = new MaterialIcons("\ue8dd");
		public static readonly MaterialIcons ic_time_to_leave = new MaterialIcons("\ue62c");
		public static readonly MaterialIcons ic_timelapse = new MaterialIcons("\ue422");
		public static readonly MaterialIcons ic_timeline = new MaterialIcons("\ue922");
		public static readonly MaterialIcons ic_timer = new MaterialIcons("\ue425");
		public static readonly MaterialIcons ic_timer_10 = new MaterialIcons("\ue423");
		public static readonly MaterialIcons ic_timer_3 = new MaterialIcons("\ue424");
		public static readonly MaterialIcons ic_timer_off = new MaterialIcons("\ue426");
		public static readonly MaterialIcons ic_toc = new MaterialIcons("\ue8de");
		public static readonly MaterialIcons ic_today = new MaterialIcons("\ue8df");
		public static readonly MaterialIcons ic_toll = new MaterialIcons("\ue8e0");
		public static readonly MaterialIcons ic_tonality = new MaterialIcons("\ue427");
		public static readonly MaterialIcons ic_touch_app = new MaterialIcons("\ue913");
		public static readonly MaterialIcons ic_toys = new MaterialIcons("\ue332");
		public static readonly MaterialIcons ic_track_changes = new MaterialIcons("\ue8e1");
		public static readonly MaterialIcons ic_traffic = new MaterialIcons("\ue565");
		public static readonly MaterialIcons ic_transform = new MaterialIcons("\ue428");
		public static readonly MaterialIcons ic_translate = new MaterialIcons("\ue8e2");
		public static readonly MaterialIcons ic_trending_down = new MaterialIcons("\ue8e3");
		public static readonly MaterialIcons ic_trending_flat = new MaterialIcons("\ue8e4");
		public static readonly MaterialIcons ic_trending_up = new MaterialIcons("\ue8e5");
		public static readonly MaterialIcons ic_tune = new MaterialIcons("\ue429");
		public static readonly MaterialIcons ic_turned_in = new MaterialIcons("\ue8e6");
		public static readonly MaterialIcons ic_turned_in_not = new MaterialIcons("\ue8e7");
		public static readonly MaterialIcons ic_tv = new MaterialIcons("\ue333");
		public static readonly MaterialIcons ic_unarchive = new MaterialIcons("\ue169");
		public static readonly MaterialIcons ic_undo = new MaterialIcons("\ue166");
		public static readonly MaterialIcons ic_unfold_less = new MaterialIcons("\ue5d6");
		public static readonly MaterialIcons ic_unfold_more = new MaterialIcons("\ue5d7");
		public static readonly MaterialIcons ic_update = new MaterialIcons("\ue923");
		public static readonly MaterialIcons ic_usb = new MaterialIcons("\ue1e0");
		public static readonly MaterialIcons ic_verified_user = new MaterialIcons("\ue8e8");
		public static readonly MaterialIcons ic_vertical_align_bottom = new MaterialIcons("\ue258");
		public static readonly MaterialIcons ic_vertical_align_center = new MaterialIcons("\ue259");
		public static readonly MaterialIcons ic_vertical_align_top = new MaterialIcons("\ue25a");
		public static readonly MaterialIcons ic_vibration = new MaterialIcons("\ue62d");
		public static readonly MaterialIcons ic_video_library = new MaterialIcons("\ue04a");
		public static readonly MaterialIcons ic_videocam = new MaterialIcons("\ue04b");
		public static readonly MaterialIcons ic_videocam_off = new MaterialIcons("\ue04c");
		public static readonly MaterialIcons ic_videogame_asset = new MaterialIcons("\ue338");
		public static readonly MaterialIcons ic_view_agenda = new MaterialIcons("\ue8e9");
		public static readonly MaterialIcons ic_view_array = new MaterialIcons("\ue8ea");
		public static readonly MaterialIcons ic_view_carousel = new MaterialIcons("\ue8eb");
		public static readonly MaterialIcons ic_view_column = new MaterialIcons("\ue8ec");
		public static readonly MaterialIcons ic_view_comfy = new MaterialIcons("\ue42a");
		public static readonly MaterialIcons ic_view_compact = new MaterialIcons("\ue42b");
		public static readonly MaterialIcons ic_view_day = new MaterialIcons("\ue8ed");
		public static readonly MaterialIcons ic_view_headline = new MaterialIcons("\ue8ee");
		public static readonly MaterialIcons ic_view_list = new MaterialIcons("\ue8ef");
		public static readonly MaterialIcons ic_view_module = new MaterialIcons("\ue8f0");
		public static readonly MaterialIcons ic_view_quilt = new MaterialIcons("\ue8f1");
		public static readonly MaterialIcons ic_view_stream = new MaterialIcons("\ue8f2");
		public static readonly MaterialIcons ic_view_week = new MaterialIcons("\ue8f3");
		public static readonly MaterialIcons ic_vignette = new MaterialIcons("\ue435");
		public static readonly MaterialIcons ic_visibility = new MaterialIcons("\ue8f4");
		public static readonly MaterialIcons ic_visibility_off = new MaterialIcons("\ue8f5");
		public static readonly MaterialIcons ic_voice_chat = new MaterialIcons("\ue62e");
		public static readonly MaterialIcons ic_voicemail = new MaterialIcons("\ue0d9");
		public static readonly MaterialIcons ic_volume_down = new MaterialIcons("\ue04d");
		public static readonly MaterialIcons ic_volume_mute = new MaterialIcons("\ue04e");
		public static readonly MaterialIcons ic_volume_off = new MaterialIcons("\ue04f");
		public static readonly MaterialIcons ic_volume_up = new MaterialIcons("\ue050");
		public static readonly MaterialIcons ic_vpn_key = new MaterialIcons("\ue0da");
		public static readonly MaterialIcons ic_vpn_lock = new MaterialIcons("\ue62f");
		public static readonly MaterialIcons ic_wallpaper = new MaterialIcons("\ue1bc");
		public static readonly MaterialIcons ic_warning = new MaterialIcons("\ue002");
		public static readonly MaterialIcons ic_watch = new MaterialIcons("\ue334");
		public static readonly MaterialIcons ic_watch_later = new MaterialIcons("\ue924");
		public static readonly MaterialIcons ic_wb_auto = new MaterialIcons("\ue42c");
		public static readonly MaterialIcons ic_wb_cloudy = new MaterialIcons("\ue42d");
		public static readonly MaterialIcons ic_wb_incandescent = new MaterialIcons("\ue42e");
		public static readonly MaterialIcons ic_wb_iridescent = new MaterialIcons("\ue436");
		public static readonly MaterialIcons ic_wb_sunny = new MaterialIcons("\ue430");
		public static readonly MaterialIcons ic_wc = new MaterialIcons("\ue63d");
		public static readonly MaterialIcons ic_web = new MaterialIcons("\ue051");
		public static readonly MaterialIcons ic_web_asset = new MaterialIcons("\ue069");
		public static readonly MaterialIcons ic_weekend = new MaterialIcons("\ue16b");
		public static readonly MaterialIcons ic_whatshot = new MaterialIcons("\ue80e");
		public static readonly MaterialIcons ic_widgets = new MaterialIcons("\ue1bd");
		public static readonly MaterialIcons ic_wifi = new MaterialIcons("\ue63e");
		public static readonly MaterialIcons ic_wifi_lock = new MaterialIcons("\ue1e1");
		public static readonly MaterialIcons ic_wifi_tethering = new MaterialIcons("\ue1e2");
		public static readonly MaterialIcons ic_work = new MaterialIcons("\ue8f9");
		public static readonly MaterialIcons ic_wrap_text = new MaterialIcons("\ue25b");
		public static readonly MaterialIcons ic_youtube_searched_for = new MaterialIcons("\ue8fa");
		public static readonly MaterialIcons ic_zoom_in = new MaterialIcons("\ue8ff");
		public static readonly MaterialIcons ic_zoom_out = new MaterialIcons("\ue900");
		public static readonly MaterialIcons ic_zoom_out_map = new MaterialIcons("\ue56b");

		/// <summary>
		/// Icon holds the only per-instance state: the string that ToString and the string
		/// conversion return. Its public setter lets any caller replace the string on a shared
		/// entry. After ic_add.Icon = "x", every later use of ic_add anywhere in the app yields
		/// "x", because readonly covers the field's reference, not this property.
		/// </summary>
		public string Icon { get; set; }

		/// <summary>
		/// The constructor stores its argument exactly as given. It checks neither length nor null,
		/// so new MaterialIcons(null) builds an instance whose ToString returns null, and new
		/// MaterialIcons("ab") one whose Icon holds two chars. Being public, it lets code create
		/// instances outside the catalogue, and these compare unequal to every catalogue entry.
		/// </summary>
		public MaterialIcons(string icon)
		{
			Icon = icon;
		}

		/// <summary>
		/// The conversion is implicit, so any string-typed variable, parameter or property accepts
		/// an entry directly. The result is whatever ToString returns, which is Icon by default. A
		/// null reference throws NullReferenceException at icon.ToString() instead of becoming a
		/// null string, so converting a null variable fails at the point of conversion.
		/// </summary>
		public static implicit operator string(MaterialIcons icon)
		{
			// Calling the virtual ToString instead of reading Icon means that an override in a
			// subclass also changes what this conversion produces. Subclassing is allowed because
			// the class isn't sealed. For catalogue entries, which are all of this exact type, the
			// result is always their Icon value.
			return icon.ToString();
		}

		public override string ToString()
		{
			return Icon;
		}
	}
}
