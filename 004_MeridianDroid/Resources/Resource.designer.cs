// The resource ids of this part, written by hand to match the files under Resources/ (aapt, which
// generates this class in an Android build, can't run here). The mr_* entries are the indoor-maps
// SDK's own resources and search_src_text/search_close_btn appcompat's, merged in by aapt there.
namespace Meridian.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int location = 0x7f020001;
            public const int rect1 = 0x7f020002;
            public const int mr_ic_tag = 0x7f020101;
        }

        public partial class Id
        {
            public const int container = 0x7f0a0001;
            public const int map_container = 0x7f0a0002;
            public const int meridianMapSearchView = 0x7f0a0003;
            public const int searchList = 0x7f0a0004;
            public const int progress_bar = 0x7f0a0005;
            public const int mapInfoLayout = 0x7f0a0006;
            public const int textViewMap = 0x7f0a0007;
            public const int textViewLocation = 0x7f0a0008;
            public const int oneImgView = 0x7f0a0009;
            public const int searchview = 0x7f0a000a;
            public const int progress_bar2 = 0x7f0a000b;
            public const int textViewName = 0x7f0a000c;
            public const int imageView1 = 0x7f0a000d;
            public const int dialog_text_view = 0x7f0a000e;
            public const int dialog_text_view_serviced = 0x7f0a000f;
            public const int update_dialog_button = 0x7f0a0010;
            public const int dismiss_dialog_button = 0x7f0a0011;
            public const int list_header_title = 0x7f0a0012;
            public const int search_pm = 0x7f0a0013;
            public const int spinnerfilter = 0x7f0a0014;
            public const int toolbar = 0x7f0a0015;
            public const int mr_map_controls = 0x7f0a0101;
            public const int mr_callout_button = 0x7f0a0102;
            public const int mr_callout_button_loading = 0x7f0a0103;
            public const int search_src_text = 0x7f0a0201;
            public const int search_close_btn = 0x7f0a0202;
        }

        public partial class Layout
        {
            public const int meridian_shared_layout_map = 0x7f0c0001;
            public const int layout_search = 0x7f0c0002;
            public const int layout_asset_dialog = 0x7f0c0003;
            public const int list_header = 0x7f0c0004;
            public const int spinner_item = 0x7f0c0005;
        }

        public partial class Menu
        {
            public const int searchmenu = 0x7f0d0001;
            public const int search2 = 0x7f0d0002;
        }

        public partial class String
        {
            public const int Map = 0x7f0e0001;
            public const int Placemark = 0x7f0e0002;
            public const int Tag = 0x7f0e0003;
            public const int error = 0x7f0e0004;
            public const int ok_button = 0x7f0e0005;
            public const int updated = 0x7f0e0006;
            public const int search_placemarks = 0x7f0e0007;
            public const int please_choose_starting_point = 0x7f0e0008;
            public const int provide_valid_editor_token = 0x7f0e0009;
            public const int config_required = 0x7f0e000a;
            public const int config_required_editor_token = 0x7f0e000b;
            public const int no_friends_found = 0x7f0e000c;
            public const int failed_get_friends = 0x7f0e000d;
            public const int remove_location_updates = 0x7f0e000e;
            public const int mr_error_invalid_map = 0x7f0e0101;
        }
    }
}
