#pragma warning disable 1591

namespace GuidelinesAndroid {
	
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public class Attribute {
			
			// aapt resource value: 2130771982
			public const int actionBarDivider = 2130771982;
			
			// aapt resource value: 2130771983
			public const int actionBarItemBackground = 2130771983;
			
			// aapt resource value: 2130771981
			public const int actionBarSize = 2130771981;
			
			// aapt resource value: 2130771979
			public const int actionBarSplitStyle = 2130771979;
			
			// aapt resource value: 2130771978
			public const int actionBarStyle = 2130771978;
			
			// aapt resource value: 2130771975
			public const int actionBarTabBarStyle = 2130771975;
			
			// aapt resource value: 2130771974
			public const int actionBarTabStyle = 2130771974;
			
			// aapt resource value: 2130771976
			public const int actionBarTabTextStyle = 2130771976;
			
			// aapt resource value: 2130771980
			public const int actionBarWidgetTheme = 2130771980;
			
			// aapt resource value: 2130772026
			public const int actionButtonStyle = 2130772026;
			
			// aapt resource value: 2130772025
			public const int actionDropDownStyle = 2130772025;
			
			// aapt resource value: 2130771984
			public const int actionMenuTextAppearance = 2130771984;
			
			// aapt resource value: 2130771985
			public const int actionMenuTextColor = 2130771985;
			
			// aapt resource value: 2130771988
			public const int actionModeBackground = 2130771988;
			
			// aapt resource value: 2130771987
			public const int actionModeCloseButtonStyle = 2130771987;
			
			// aapt resource value: 2130771990
			public const int actionModeCloseDrawable = 2130771990;
			
			// aapt resource value: 2130771992
			public const int actionModePopupWindowStyle = 2130771992;
			
			// aapt resource value: 2130771991
			public const int actionModeShareDrawable = 2130771991;
			
			// aapt resource value: 2130771989
			public const int actionModeSplitBackground = 2130771989;
			
			// aapt resource value: 2130771986
			public const int actionModeStyle = 2130771986;
			
			// aapt resource value: 2130771977
			public const int actionOverflowButtonStyle = 2130771977;
			
			// aapt resource value: 2130772031
			public const int actionSpinnerItemStyle = 2130772031;
			
			// aapt resource value: 2130772039
			public const int activatedBackgroundIndicator = 2130772039;
			
			// aapt resource value: 2130772038
			public const int activityChooserViewStyle = 2130772038;
			
			// aapt resource value: 2130771970
			public const int background = 2130771970;
			
			// aapt resource value: 2130771971
			public const int backgroundSplit = 2130771971;
			
			// aapt resource value: 2130772047
			public const int backgroundStacked = 2130772047;
			
			// aapt resource value: 2130771993
			public const int buttonStyleSmall = 2130771993;
			
			// aapt resource value: 2130772070
			public const int centered = 2130772070;
			
			// aapt resource value: 2130772078
			public const int clipPadding = 2130772078;
			
			// aapt resource value: 2130772048
			public const int customNavigationLayout = 2130772048;
			
			// aapt resource value: 2130772042
			public const int displayOptions = 2130772042;
			
			// aapt resource value: 2130771973
			public const int divider = 2130771973;
			
			// aapt resource value: 2130772024
			public const int dividerVertical = 2130772024;
			
			// aapt resource value: 2130772040
			public const int dropDownHintAppearance = 2130772040;
			
			// aapt resource value: 2130772028
			public const int dropDownListViewStyle = 2130772028;
			
			// aapt resource value: 2130772030
			public const int dropdownListPreferredItemHeight = 2130772030;
			
			// aapt resource value: 2130772063
			public const int expandActivityOverflowButtonDrawable = 2130772063;
			
			// aapt resource value: 2130772071
			public const int fillColor = 2130772071;
			
			// aapt resource value: 2130772079
			public const int footerColor = 2130772079;
			
			// aapt resource value: 2130772082
			public const int footerIndicatorHeight = 2130772082;
			
			// aapt resource value: 2130772081
			public const int footerIndicatorStyle = 2130772081;
			
			// aapt resource value: 2130772083
			public const int footerIndicatorUnderlinePadding = 2130772083;
			
			// aapt resource value: 2130772080
			public const int footerLineHeight = 2130772080;
			
			// aapt resource value: 2130772084
			public const int footerPadding = 2130772084;
			
			// aapt resource value: 2130772057
			public const int headerBackground = 2130772057;
			
			// aapt resource value: 2130771972
			public const int height = 2130771972;
			
			// aapt resource value: 2130772027
			public const int homeAsUpIndicator = 2130772027;
			
			// aapt resource value: 2130772049
			public const int homeLayout = 2130772049;
			
			// aapt resource value: 2130772055
			public const int horizontalDivider = 2130772055;
			
			// aapt resource value: 2130772045
			public const int icon = 2130772045;
			
			// aapt resource value: 2130772064
			public const int iconifiedByDefault = 2130772064;
			
			// aapt resource value: 2130772051
			public const int indeterminateProgressStyle = 2130772051;
			
			// aapt resource value: 2130772062
			public const int initialActivityCount = 2130772062;
			
			// aapt resource value: 2130772058
			public const int itemBackground = 2130772058;
			
			// aapt resource value: 2130772060
			public const int itemIconDisabledAlpha = 2130772060;
			
			// aapt resource value: 2130772053
			public const int itemPadding = 2130772053;
			
			// aapt resource value: 2130772054
			public const int itemTextAppearance = 2130772054;
			
			// aapt resource value: 2130772037
			public const int listPopupWindowStyle = 2130772037;
			
			// aapt resource value: 2130772018
			public const int listPreferredItemHeightSmall = 2130772018;
			
			// aapt resource value: 2130772019
			public const int listPreferredItemPaddingLeft = 2130772019;
			
			// aapt resource value: 2130772020
			public const int listPreferredItemPaddingRight = 2130772020;
			
			// aapt resource value: 2130772046
			public const int logo = 2130772046;
			
			// aapt resource value: 2130772041
			public const int navigationMode = 2130772041;
			
			// aapt resource value: 2130772073
			public const int orientation = 2130772073;
			
			// aapt resource value: 2130772072
			public const int pageColor = 2130772072;
			
			// aapt resource value: 2130772029
			public const int popupMenuStyle = 2130772029;
			
			// aapt resource value: 2130772061
			public const int preserveIconSpacing = 2130772061;
			
			// aapt resource value: 2130772052
			public const int progressBarPadding = 2130772052;
			
			// aapt resource value: 2130772050
			public const int progressBarStyle = 2130772050;
			
			// aapt resource value: 2130772065
			public const int queryHint = 2130772065;
			
			// aapt resource value: 2130772074
			public const int radius = 2130772074;
			
			// aapt resource value: 2130772004
			public const int searchAutoCompleteTextView = 2130772004;
			
			// aapt resource value: 2130772005
			public const int searchDropdownBackground = 2130772005;
			
			// aapt resource value: 2130772015
			public const int searchResultListItemHeight = 2130772015;
			
			// aapt resource value: 2130772006
			public const int searchViewCloseIcon = 2130772006;
			
			// aapt resource value: 2130772010
			public const int searchViewEditQuery = 2130772010;
			
			// aapt resource value: 2130772011
			public const int searchViewEditQueryBackground = 2130772011;
			
			// aapt resource value: 2130772007
			public const int searchViewGoIcon = 2130772007;
			
			// aapt resource value: 2130772008
			public const int searchViewSearchIcon = 2130772008;
			
			// aapt resource value: 2130772012
			public const int searchViewTextField = 2130772012;
			
			// aapt resource value: 2130772013
			public const int searchViewTextFieldRight = 2130772013;
			
			// aapt resource value: 2130772009
			public const int searchViewVoiceIcon = 2130772009;
			
			// aapt resource value: 2130771994
			public const int selectableItemBackground = 2130771994;
			
			// aapt resource value: 2130772086
			public const int selectedBold = 2130772086;
			
			// aapt resource value: 2130772085
			public const int selectedColor = 2130772085;
			
			// aapt resource value: 2130772075
			public const int snap = 2130772075;
			
			// aapt resource value: 2130772003
			public const int spinnerDropDownItemStyle = 2130772003;
			
			// aapt resource value: 2130772002
			public const int spinnerItemStyle = 2130772002;
			
			// aapt resource value: 2130772076
			public const int strokeColor = 2130772076;
			
			// aapt resource value: 2130772077
			public const int strokeWidth = 2130772077;
			
			// aapt resource value: 2130772044
			public const int subtitle = 2130772044;
			
			// aapt resource value: 2130771969
			public const int subtitleTextStyle = 2130771969;
			
			// aapt resource value: 2130771996
			public const int textAppearanceLargePopupMenu = 2130771996;
			
			// aapt resource value: 2130772021
			public const int textAppearanceListItemSmall = 2130772021;
			
			// aapt resource value: 2130772017
			public const int textAppearanceSearchResultSubtitle = 2130772017;
			
			// aapt resource value: 2130772016
			public const int textAppearanceSearchResultTitle = 2130772016;
			
			// aapt resource value: 2130771998
			public const int textAppearanceSmall = 2130771998;
			
			// aapt resource value: 2130771997
			public const int textAppearanceSmallPopupMenu = 2130771997;
			
			// aapt resource value: 2130772087
			public const int textColor = 2130772087;
			
			// aapt resource value: 2130771999
			public const int textColorPrimary = 2130771999;
			
			// aapt resource value: 2130772000
			public const int textColorPrimaryDisableOnly = 2130772000;
			
			// aapt resource value: 2130772001
			public const int textColorPrimaryInverse = 2130772001;
			
			// aapt resource value: 2130772014
			public const int textColorSearchUrl = 2130772014;
			
			// aapt resource value: 2130772088
			public const int textSize = 2130772088;
			
			// aapt resource value: 2130772043
			public const int title = 2130772043;
			
			// aapt resource value: 2130772089
			public const int titlePadding = 2130772089;
			
			// aapt resource value: 2130771968
			public const int titleTextStyle = 2130771968;
			
			// aapt resource value: 2130772090
			public const int topPadding = 2130772090;
			
			// aapt resource value: 2130772056
			public const int verticalDivider = 2130772056;
			
			// aapt resource value: 2130772066
			public const int vpiCirclePageIndicatorStyle = 2130772066;
			
			// aapt resource value: 2130772068
			public const int vpiTabPageIndicatorStyle = 2130772068;
			
			// aapt resource value: 2130772069
			public const int vpiTabTextStyle = 2130772069;
			
			// aapt resource value: 2130772067
			public const int vpiTitlePageIndicatorStyle = 2130772067;
			
			// aapt resource value: 2130772033
			public const int windowActionBar = 2130772033;
			
			// aapt resource value: 2130772034
			public const int windowActionBarOverlay = 2130772034;
			
			// aapt resource value: 2130772035
			public const int windowActionModeOverlay = 2130772035;
			
			// aapt resource value: 2130772059
			public const int windowAnimationStyle = 2130772059;
			
			// aapt resource value: 2130771995
			public const int windowContentOverlay = 2130771995;
			
			// aapt resource value: 2130772022
			public const int windowMinWidthMajor = 2130772022;
			
			// aapt resource value: 2130772023
			public const int windowMinWidthMinor = 2130772023;
			
			// aapt resource value: 2130772032
			public const int windowNoTitle = 2130772032;
			
			// aapt resource value: 2130772036
			public const int windowSplitActionBar = 2130772036;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Boolean {
			
			// aapt resource value: 2131034112
			public const int abs__action_bar_embed_tabs = 2131034112;
			
			// aapt resource value: 2131034114
			public const int abs__action_bar_expanded_action_views_exclusive = 2131034114;
			
			// aapt resource value: 2131034116
			public const int abs__config_actionMenuItemAllCaps = 2131034116;
			
			// aapt resource value: 2131034117
			public const int abs__config_allowActionMenuItemTextWithIcon = 2131034117;
			
			// aapt resource value: 2131034115
			public const int abs__config_showMenuShortcutsWhenKeyboardPresent = 2131034115;
			
			// aapt resource value: 2131034113
			public const int abs__split_action_bar_is_narrow = 2131034113;
			
			// aapt resource value: 2131034118
			public const int default_circle_indicator_centered = 2131034118;
			
			// aapt resource value: 2131034119
			public const int default_circle_indicator_snap = 2131034119;
			
			// aapt resource value: 2131034120
			public const int default_title_indicator_selected_bold = 2131034120;
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
		}
		
		public class Color {
			
			// aapt resource value: 2131099648
			public const int abs__background_holo_dark = 2131099648;
			
			// aapt resource value: 2131099649
			public const int abs__background_holo_light = 2131099649;
			
			// aapt resource value: 2131099652
			public const int abs__bright_foreground_disabled_holo_dark = 2131099652;
			
			// aapt resource value: 2131099653
			public const int abs__bright_foreground_disabled_holo_light = 2131099653;
			
			// aapt resource value: 2131099650
			public const int abs__bright_foreground_holo_dark = 2131099650;
			
			// aapt resource value: 2131099651
			public const int abs__bright_foreground_holo_light = 2131099651;
			
			// aapt resource value: 2131099692
			public const int abs__primary_text_disable_only_holo_dark = 2131099692;
			
			// aapt resource value: 2131099693
			public const int abs__primary_text_disable_only_holo_light = 2131099693;
			
			// aapt resource value: 2131099694
			public const int abs__primary_text_holo_dark = 2131099694;
			
			// aapt resource value: 2131099695
			public const int abs__primary_text_holo_light = 2131099695;
			
			// aapt resource value: 2131099663
			public const int aqua = 2131099663;
			
			// aapt resource value: 2131099669
			public const int black = 2131099669;
			
			// aapt resource value: 2131099667
			public const int blue = 2131099667;
			
			// aapt resource value: 2131099671
			public const int bluehighlight = 2131099671;
			
			// aapt resource value: 2131099670
			public const int bravifen = 2131099670;
			
			// aapt resource value: 2131099686
			public const int default_circle_indicator_fill_color = 2131099686;
			
			// aapt resource value: 2131099687
			public const int default_circle_indicator_page_color = 2131099687;
			
			// aapt resource value: 2131099688
			public const int default_circle_indicator_stroke_color = 2131099688;
			
			// aapt resource value: 2131099689
			public const int default_title_indicator_footer_color = 2131099689;
			
			// aapt resource value: 2131099690
			public const int default_title_indicator_selected_color = 2131099690;
			
			// aapt resource value: 2131099691
			public const int default_title_indicator_text_color = 2131099691;
			
			// aapt resource value: 2131099656
			public const int fuchsia = 2131099656;
			
			// aapt resource value: 2131099675
			public const int goblinGreen = 2131099675;
			
			// aapt resource value: 2131099659
			public const int gray = 2131099659;
			
			// aapt resource value: 2131099666
			public const int green = 2131099666;
			
			// aapt resource value: 2131099664
			public const int lime = 2131099664;
			
			// aapt resource value: 2131099677
			public const int lvDividerColor = 2131099677;
			
			// aapt resource value: 2131099676
			public const int lvHeaderDividerColor = 2131099676;
			
			// aapt resource value: 2131099672
			public const int lvHeaderTextColor = 2131099672;
			
			// aapt resource value: 2131099662
			public const int maroon = 2131099662;
			
			// aapt resource value: 2131099668
			public const int navy = 2131099668;
			
			// aapt resource value: 2131099660
			public const int olive = 2131099660;
			
			// aapt resource value: 2131099673
			public const int primaryTextColor = 2131099673;
			
			// aapt resource value: 2131099661
			public const int purple = 2131099661;
			
			// aapt resource value: 2131099657
			public const int red = 2131099657;
			
			// aapt resource value: 2131099674
			public const int secondaryTextColor = 2131099674;
			
			// aapt resource value: 2131099658
			public const int silver = 2131099658;
			
			// aapt resource value: 2131099665
			public const int teal = 2131099665;
			
			// aapt resource value: 2131099678
			public const int vpi__background_holo_dark = 2131099678;
			
			// aapt resource value: 2131099679
			public const int vpi__background_holo_light = 2131099679;
			
			// aapt resource value: 2131099682
			public const int vpi__bright_foreground_disabled_holo_dark = 2131099682;
			
			// aapt resource value: 2131099683
			public const int vpi__bright_foreground_disabled_holo_light = 2131099683;
			
			// aapt resource value: 2131099680
			public const int vpi__bright_foreground_holo_dark = 2131099680;
			
			// aapt resource value: 2131099681
			public const int vpi__bright_foreground_holo_light = 2131099681;
			
			// aapt resource value: 2131099684
			public const int vpi__bright_foreground_inverse_holo_dark = 2131099684;
			
			// aapt resource value: 2131099685
			public const int vpi__bright_foreground_inverse_holo_light = 2131099685;
			
			// aapt resource value: 2131099696
			public const int vpi__dark_theme = 2131099696;
			
			// aapt resource value: 2131099697
			public const int vpi__light_theme = 2131099697;
			
			// aapt resource value: 2131099654
			public const int white = 2131099654;
			
			// aapt resource value: 2131099655
			public const int yellow = 2131099655;
			
			// aapt resource value: 2131099698
			public const int cc_abcolour = 2131099698;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			// aapt resource value: 2131165185
			public const int abs__action_bar_default_height = 2131165185;
			
			// aapt resource value: 2131165186
			public const int abs__action_bar_icon_vertical_padding = 2131165186;
			
			// aapt resource value: 2131165190
			public const int abs__action_bar_subtitle_bottom_margin = 2131165190;
			
			// aapt resource value: 2131165188
			public const int abs__action_bar_subtitle_text_size = 2131165188;
			
			// aapt resource value: 2131165189
			public const int abs__action_bar_subtitle_top_margin = 2131165189;
			
			// aapt resource value: 2131165187
			public const int abs__action_bar_title_text_size = 2131165187;
			
			// aapt resource value: 2131165191
			public const int abs__action_button_min_width = 2131165191;
			
			// aapt resource value: 2131165184
			public const int abs__config_prefDialogWidth = 2131165184;
			
			// aapt resource value: 2131165197
			public const int abs__dialog_min_width_major = 2131165197;
			
			// aapt resource value: 2131165198
			public const int abs__dialog_min_width_minor = 2131165198;
			
			// aapt resource value: 2131165194
			public const int abs__dropdownitem_icon_width = 2131165194;
			
			// aapt resource value: 2131165192
			public const int abs__dropdownitem_text_padding_left = 2131165192;
			
			// aapt resource value: 2131165193
			public const int abs__dropdownitem_text_padding_right = 2131165193;
			
			// aapt resource value: 2131165196
			public const int abs__search_view_preferred_width = 2131165196;
			
			// aapt resource value: 2131165195
			public const int abs__search_view_text_min_width = 2131165195;
			
			// aapt resource value: 2131165216
			public const int default_circle_indicator_radius = 2131165216;
			
			// aapt resource value: 2131165217
			public const int default_circle_indicator_stroke_width = 2131165217;
			
			// aapt resource value: 2131165218
			public const int default_title_indicator_clip_padding = 2131165218;
			
			// aapt resource value: 2131165220
			public const int default_title_indicator_footer_indicator_height = 2131165220;
			
			// aapt resource value: 2131165221
			public const int default_title_indicator_footer_indicator_underline_padding = 2131165221;
			
			// aapt resource value: 2131165219
			public const int default_title_indicator_footer_line_height = 2131165219;
			
			// aapt resource value: 2131165222
			public const int default_title_indicator_footer_padding = 2131165222;
			
			// aapt resource value: 2131165223
			public const int default_title_indicator_text_size = 2131165223;
			
			// aapt resource value: 2131165224
			public const int default_title_indicator_title_padding = 2131165224;
			
			// aapt resource value: 2131165225
			public const int default_title_indicator_top_padding = 2131165225;
			
			// aapt resource value: 2131165211
			public const int lvDividerHeight = 2131165211;
			
			// aapt resource value: 2131165212
			public const int lvDividerMargin = 2131165212;
			
			// aapt resource value: 2131165214
			public const int lvDividerWidth = 2131165214;
			
			// aapt resource value: 2131165201
			public const int lvHdrItemHeight = 2131165201;
			
			// aapt resource value: 2131165203
			public const int lvHeadingPaddingLeft = 2131165203;
			
			// aapt resource value: 2131165204
			public const int lvHeadingTextSize = 2131165204;
			
			// aapt resource value: 2131165202
			public const int lvItemHeight = 2131165202;
			
			// aapt resource value: 2131165206
			public const int lvPrimaryPaddingBottom = 2131165206;
			
			// aapt resource value: 2131165207
			public const int lvPrimaryPaddingLeft = 2131165207;
			
			// aapt resource value: 2131165205
			public const int lvPrimaryPaddingTop = 2131165205;
			
			// aapt resource value: 2131165199
			public const int lvPrimaryTextSize = 2131165199;
			
			// aapt resource value: 2131165209
			public const int lvSecondaryPaddingBottom = 2131165209;
			
			// aapt resource value: 2131165210
			public const int lvSecondaryPaddingLeft = 2131165210;
			
			// aapt resource value: 2131165208
			public const int lvSecondaryPaddingTop = 2131165208;
			
			// aapt resource value: 2131165200
			public const int lvSecondaryTextSize = 2131165200;
			
			// aapt resource value: 2131165213
			public const int lvSectionDividerMargin = 2131165213;
			
			// aapt resource value: 2131165215
			public const int lvSectionDividerMarginTop = 2131165215;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 2130837504
			public const int about_home = 2130837504;
			
			// aapt resource value: 2130837505
			public const int abs__ab_bottom_solid_dark_holo = 2130837505;
			
			// aapt resource value: 2130837506
			public const int abs__ab_bottom_solid_inverse_holo = 2130837506;
			
			// aapt resource value: 2130837507
			public const int abs__ab_bottom_solid_light_holo = 2130837507;
			
			// aapt resource value: 2130837508
			public const int abs__ab_bottom_transparent_dark_holo = 2130837508;
			
			// aapt resource value: 2130837509
			public const int abs__ab_bottom_transparent_light_holo = 2130837509;
			
			// aapt resource value: 2130837510
			public const int abs__ab_share_pack_holo_dark = 2130837510;
			
			// aapt resource value: 2130837511
			public const int abs__ab_share_pack_holo_light = 2130837511;
			
			// aapt resource value: 2130837512
			public const int abs__ab_solid_dark_holo = 2130837512;
			
			// aapt resource value: 2130837513
			public const int abs__ab_solid_light_holo = 2130837513;
			
			// aapt resource value: 2130837514
			public const int abs__ab_solid_shadow_holo = 2130837514;
			
			// aapt resource value: 2130837515
			public const int abs__ab_stacked_solid_dark_holo = 2130837515;
			
			// aapt resource value: 2130837516
			public const int abs__ab_stacked_solid_light_holo = 2130837516;
			
			// aapt resource value: 2130837517
			public const int abs__ab_stacked_transparent_dark_holo = 2130837517;
			
			// aapt resource value: 2130837518
			public const int abs__ab_stacked_transparent_light_holo = 2130837518;
			
			// aapt resource value: 2130837519
			public const int abs__ab_transparent_dark_holo = 2130837519;
			
			// aapt resource value: 2130837520
			public const int abs__ab_transparent_light_holo = 2130837520;
			
			// aapt resource value: 2130837521
			public const int abs__activated_background_holo_dark = 2130837521;
			
			// aapt resource value: 2130837522
			public const int abs__activated_background_holo_light = 2130837522;
			
			// aapt resource value: 2130837523
			public const int abs__btn_cab_done_default_holo_dark = 2130837523;
			
			// aapt resource value: 2130837524
			public const int abs__btn_cab_done_default_holo_light = 2130837524;
			
			// aapt resource value: 2130837525
			public const int abs__btn_cab_done_focused_holo_dark = 2130837525;
			
			// aapt resource value: 2130837526
			public const int abs__btn_cab_done_focused_holo_light = 2130837526;
			
			// aapt resource value: 2130837527
			public const int abs__btn_cab_done_holo_dark = 2130837527;
			
			// aapt resource value: 2130837528
			public const int abs__btn_cab_done_holo_light = 2130837528;
			
			// aapt resource value: 2130837529
			public const int abs__btn_cab_done_pressed_holo_dark = 2130837529;
			
			// aapt resource value: 2130837530
			public const int abs__btn_cab_done_pressed_holo_light = 2130837530;
			
			// aapt resource value: 2130837531
			public const int abs__cab_background_bottom_holo_dark = 2130837531;
			
			// aapt resource value: 2130837532
			public const int abs__cab_background_bottom_holo_light = 2130837532;
			
			// aapt resource value: 2130837533
			public const int abs__cab_background_top_holo_dark = 2130837533;
			
			// aapt resource value: 2130837534
			public const int abs__cab_background_top_holo_light = 2130837534;
			
			// aapt resource value: 2130837535
			public const int abs__ic_ab_back_holo_dark = 2130837535;
			
			// aapt resource value: 2130837536
			public const int abs__ic_ab_back_holo_light = 2130837536;
			
			// aapt resource value: 2130837537
			public const int abs__ic_cab_done_holo_dark = 2130837537;
			
			// aapt resource value: 2130837538
			public const int abs__ic_cab_done_holo_light = 2130837538;
			
			// aapt resource value: 2130837539
			public const int abs__ic_clear = 2130837539;
			
			// aapt resource value: 2130837540
			public const int abs__ic_clear_disabled = 2130837540;
			
			// aapt resource value: 2130837541
			public const int abs__ic_clear_holo_light = 2130837541;
			
			// aapt resource value: 2130837542
			public const int abs__ic_clear_normal = 2130837542;
			
			// aapt resource value: 2130837543
			public const int abs__ic_clear_search_api_disabled_holo_light = 2130837543;
			
			// aapt resource value: 2130837544
			public const int abs__ic_clear_search_api_holo_light = 2130837544;
			
			// aapt resource value: 2130837545
			public const int abs__ic_commit_search_api_holo_dark = 2130837545;
			
			// aapt resource value: 2130837546
			public const int abs__ic_commit_search_api_holo_light = 2130837546;
			
			// aapt resource value: 2130837547
			public const int abs__ic_go = 2130837547;
			
			// aapt resource value: 2130837548
			public const int abs__ic_go_search_api_holo_light = 2130837548;
			
			// aapt resource value: 2130837549
			public const int abs__ic_menu_moreoverflow_holo_dark = 2130837549;
			
			// aapt resource value: 2130837550
			public const int abs__ic_menu_moreoverflow_holo_light = 2130837550;
			
			// aapt resource value: 2130837551
			public const int abs__ic_menu_moreoverflow_normal_holo_dark = 2130837551;
			
			// aapt resource value: 2130837552
			public const int abs__ic_menu_moreoverflow_normal_holo_light = 2130837552;
			
			// aapt resource value: 2130837553
			public const int abs__ic_menu_share_holo_dark = 2130837553;
			
			// aapt resource value: 2130837554
			public const int abs__ic_menu_share_holo_light = 2130837554;
			
			// aapt resource value: 2130837555
			public const int abs__ic_search = 2130837555;
			
			// aapt resource value: 2130837556
			public const int abs__ic_search_api_holo_light = 2130837556;
			
			// aapt resource value: 2130837557
			public const int abs__ic_voice_search = 2130837557;
			
			// aapt resource value: 2130837558
			public const int abs__ic_voice_search_api_holo_light = 2130837558;
			
			// aapt resource value: 2130837559
			public const int abs__item_background_holo_dark = 2130837559;
			
			// aapt resource value: 2130837560
			public const int abs__item_background_holo_light = 2130837560;
			
			// aapt resource value: 2130837561
			public const int abs__list_activated_holo = 2130837561;
			
			// aapt resource value: 2130837562
			public const int abs__list_divider_holo_dark = 2130837562;
			
			// aapt resource value: 2130837563
			public const int abs__list_divider_holo_light = 2130837563;
			
			// aapt resource value: 2130837564
			public const int abs__list_focused_holo = 2130837564;
			
			// aapt resource value: 2130837565
			public const int abs__list_longpressed_holo = 2130837565;
			
			// aapt resource value: 2130837566
			public const int abs__list_pressed_holo_dark = 2130837566;
			
			// aapt resource value: 2130837567
			public const int abs__list_pressed_holo_light = 2130837567;
			
			// aapt resource value: 2130837568
			public const int abs__list_selector_background_transition_holo_dark = 2130837568;
			
			// aapt resource value: 2130837569
			public const int abs__list_selector_background_transition_holo_light = 2130837569;
			
			// aapt resource value: 2130837570
			public const int abs__list_selector_disabled_holo_dark = 2130837570;
			
			// aapt resource value: 2130837571
			public const int abs__list_selector_disabled_holo_light = 2130837571;
			
			// aapt resource value: 2130837572
			public const int abs__list_selector_holo_dark = 2130837572;
			
			// aapt resource value: 2130837573
			public const int abs__list_selector_holo_light = 2130837573;
			
			// aapt resource value: 2130837574
			public const int abs__menu_dropdown_panel_holo_dark = 2130837574;
			
			// aapt resource value: 2130837575
			public const int abs__menu_dropdown_panel_holo_light = 2130837575;
			
			// aapt resource value: 2130837576
			public const int abs__progress_bg_holo_dark = 2130837576;
			
			// aapt resource value: 2130837577
			public const int abs__progress_bg_holo_light = 2130837577;
			
			// aapt resource value: 2130837578
			public const int abs__progress_horizontal_holo_dark = 2130837578;
			
			// aapt resource value: 2130837579
			public const int abs__progress_horizontal_holo_light = 2130837579;
			
			// aapt resource value: 2130837580
			public const int abs__progress_medium_holo = 2130837580;
			
			// aapt resource value: 2130837581
			public const int abs__progress_primary_holo_dark = 2130837581;
			
			// aapt resource value: 2130837582
			public const int abs__progress_primary_holo_light = 2130837582;
			
			// aapt resource value: 2130837583
			public const int abs__progress_secondary_holo_dark = 2130837583;
			
			// aapt resource value: 2130837584
			public const int abs__progress_secondary_holo_light = 2130837584;
			
			// aapt resource value: 2130837585
			public const int abs__search_dropdown_dark = 2130837585;
			
			// aapt resource value: 2130837586
			public const int abs__search_dropdown_light = 2130837586;
			
			// aapt resource value: 2130837587
			public const int abs__spinner_48_inner_holo = 2130837587;
			
			// aapt resource value: 2130837588
			public const int abs__spinner_48_outer_holo = 2130837588;
			
			// aapt resource value: 2130837589
			public const int abs__spinner_ab_default_holo_dark = 2130837589;
			
			// aapt resource value: 2130837590
			public const int abs__spinner_ab_default_holo_light = 2130837590;
			
			// aapt resource value: 2130837591
			public const int abs__spinner_ab_disabled_holo_dark = 2130837591;
			
			// aapt resource value: 2130837592
			public const int abs__spinner_ab_disabled_holo_light = 2130837592;
			
			// aapt resource value: 2130837593
			public const int abs__spinner_ab_focused_holo_dark = 2130837593;
			
			// aapt resource value: 2130837594
			public const int abs__spinner_ab_focused_holo_light = 2130837594;
			
			// aapt resource value: 2130837595
			public const int abs__spinner_ab_holo_dark = 2130837595;
			
			// aapt resource value: 2130837596
			public const int abs__spinner_ab_holo_light = 2130837596;
			
			// aapt resource value: 2130837597
			public const int abs__spinner_ab_pressed_holo_dark = 2130837597;
			
			// aapt resource value: 2130837598
			public const int abs__spinner_ab_pressed_holo_light = 2130837598;
			
			// aapt resource value: 2130837599
			public const int abs__tab_indicator_ab_holo = 2130837599;
			
			// aapt resource value: 2130837600
			public const int abs__tab_selected_focused_holo = 2130837600;
			
			// aapt resource value: 2130837601
			public const int abs__tab_selected_holo = 2130837601;
			
			// aapt resource value: 2130837602
			public const int abs__tab_selected_pressed_holo = 2130837602;
			
			// aapt resource value: 2130837603
			public const int abs__tab_unselected_pressed_holo = 2130837603;
			
			// aapt resource value: 2130837604
			public const int abs__textfield_search_default_holo_dark = 2130837604;
			
			// aapt resource value: 2130837605
			public const int abs__textfield_search_default_holo_light = 2130837605;
			
			// aapt resource value: 2130837606
			public const int abs__textfield_search_right_default_holo_dark = 2130837606;
			
			// aapt resource value: 2130837607
			public const int abs__textfield_search_right_default_holo_light = 2130837607;
			
			// aapt resource value: 2130837608
			public const int abs__textfield_search_right_selected_holo_dark = 2130837608;
			
			// aapt resource value: 2130837609
			public const int abs__textfield_search_right_selected_holo_light = 2130837609;
			
			// aapt resource value: 2130837610
			public const int abs__textfield_search_selected_holo_dark = 2130837610;
			
			// aapt resource value: 2130837611
			public const int abs__textfield_search_selected_holo_light = 2130837611;
			
			// aapt resource value: 2130837612
			public const int abs__textfield_searchview_holo_dark = 2130837612;
			
			// aapt resource value: 2130837613
			public const int abs__textfield_searchview_holo_light = 2130837613;
			
			// aapt resource value: 2130837614
			public const int abs__textfield_searchview_right_holo_dark = 2130837614;
			
			// aapt resource value: 2130837615
			public const int abs__textfield_searchview_right_holo_light = 2130837615;
			
			// aapt resource value: 2130837616
			public const int abs__toast_frame = 2130837616;
			
			// aapt resource value: 2130837617
			public const int btn_radio_holo_light = 2130837617;
			
			// aapt resource value: 2130837618
			public const int btn_radio_off_disabled_focused_holo_light = 2130837618;
			
			// aapt resource value: 2130837619
			public const int btn_radio_off_disabled_holo_light = 2130837619;
			
			// aapt resource value: 2130837620
			public const int btn_radio_off_focused_holo_light = 2130837620;
			
			// aapt resource value: 2130837621
			public const int btn_radio_off_holo_light = 2130837621;
			
			// aapt resource value: 2130837622
			public const int btn_radio_off_pressed_holo_light = 2130837622;
			
			// aapt resource value: 2130837623
			public const int btn_radio_on_disabled_focused_holo_light = 2130837623;
			
			// aapt resource value: 2130837624
			public const int btn_radio_on_disabled_holo_light = 2130837624;
			
			// aapt resource value: 2130837625
			public const int btn_radio_on_focused_holo_light = 2130837625;
			
			// aapt resource value: 2130837626
			public const int btn_radio_on_holo_light = 2130837626;
			
			// aapt resource value: 2130837627
			public const int btn_radio_on_pressed_holo_light = 2130837627;
			
			// aapt resource value: 2130837628
			public const int buttonShape = 2130837628;
			
			// aapt resource value: 2130837629
			public const int drawer_shadow_dark = 2130837629;
			
			// aapt resource value: 2130837630
			public const int favourites = 2130837630;
			
			// aapt resource value: 2130837631
			public const int followup = 2130837631;
			
			// aapt resource value: 2130837632
			public const int guidelines_home = 2130837632;
			
			// aapt resource value: 2130837633
			public const int healthcareinfo = 2130837633;
			
			// aapt resource value: 2130837634
			public const int ic_action_overflow = 2130837634;
			
			// aapt resource value: 2130837635
			public const int icon = 2130837635;
			
			// aapt resource value: 2130837636
			public const int Icon2 = 2130837636;
			
			// aapt resource value: 2130837637
			public const int listitemDivider = 2130837637;
			
			// aapt resource value: 2130837638
			public const int listItemSelector = 2130837638;
			
			// aapt resource value: 2130837639
			public const int mainActionbar = 2130837639;
			
			// aapt resource value: 2130837640
			public const int patienteducation = 2130837640;
			
			// aapt resource value: 2130837641
			public const int resources = 2130837641;
			
			// aapt resource value: 2130837642
			public const int splash = 2130837642;
			
			// aapt resource value: 2130837643
			public const int tab_selected_focused_holo = 2130837643;
			
			// aapt resource value: 2130837644
			public const int tab_selected_holo = 2130837644;
			
			// aapt resource value: 2130837645
			public const int tab_selected_pressed_holo = 2130837645;
			
			// aapt resource value: 2130837646
			public const int tab_unselected_focused_holo = 2130837646;
			
			// aapt resource value: 2130837647
			public const int tab_unselected_holo = 2130837647;
			
			// aapt resource value: 2130837648
			public const int tab_unselected_pressed_holo = 2130837648;
			
			// aapt resource value: 2130837649
			public const int vpi__tab_indicator = 2130837649;
			
			// aapt resource value: 2130837650
			public const int vpi__tab_selected_focused_holo = 2130837650;
			
			// aapt resource value: 2130837651
			public const int vpi__tab_selected_holo = 2130837651;
			
			// aapt resource value: 2130837652
			public const int vpi__tab_selected_pressed_holo = 2130837652;
			
			// aapt resource value: 2130837653
			public const int vpi__tab_unselected_focused_holo = 2130837653;
			
			// aapt resource value: 2130837654
			public const int vpi__tab_unselected_holo = 2130837654;
			
			// aapt resource value: 2130837655
			public const int vpi__tab_unselected_pressed_holo = 2130837655;
			
			// aapt resource value: 2130837656
			public const int waveBRAVIFEN = 2130837656;
			
			// aapt resource value: 2130837657
			public const int wordmark = 2130837657;
			
			// aapt resource value: 2130837658
			public const int divider = 2130837658;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 2130968636
			public const int ExpandableChildText = 2130968636;
			
			// aapt resource value: 2130968651
			public const int Text = 2130968651;
			
			// aapt resource value: 2130968613
			public const int abs__action_bar = 2130968613;
			
			// aapt resource value: 2130968612
			public const int abs__action_bar_container = 2130968612;
			
			// aapt resource value: 2130968598
			public const int abs__action_bar_subtitle = 2130968598;
			
			// aapt resource value: 2130968597
			public const int abs__action_bar_title = 2130968597;
			
			// aapt resource value: 2130968614
			public const int abs__action_context_bar = 2130968614;
			
			// aapt resource value: 2130968588
			public const int abs__action_menu_divider = 2130968588;
			
			// aapt resource value: 2130968589
			public const int abs__action_menu_presenter = 2130968589;
			
			// aapt resource value: 2130968618
			public const int abs__action_mode_bar = 2130968618;
			
			// aapt resource value: 2130968617
			public const int abs__action_mode_bar_stub = 2130968617;
			
			// aapt resource value: 2130968601
			public const int abs__action_mode_close_button = 2130968601;
			
			// aapt resource value: 2130968602
			public const int abs__activity_chooser_view_content = 2130968602;
			
			// aapt resource value: 2130968609
			public const int abs__checkbox = 2130968609;
			
			// aapt resource value: 2130968615
			public const int abs__content = 2130968615;
			
			// aapt resource value: 2130968605
			public const int abs__default_activity_button = 2130968605;
			
			// aapt resource value: 2130968603
			public const int abs__expand_activities_button = 2130968603;
			
			// aapt resource value: 2130968586
			public const int abs__home = 2130968586;
			
			// aapt resource value: 2130968607
			public const int abs__icon = 2130968607;
			
			// aapt resource value: 2130968604
			public const int abs__image = 2130968604;
			
			// aapt resource value: 2130968599
			public const int abs__imageButton = 2130968599;
			
			// aapt resource value: 2130968606
			public const int abs__list_item = 2130968606;
			
			// aapt resource value: 2130968590
			public const int abs__progress_circular = 2130968590;
			
			// aapt resource value: 2130968591
			public const int abs__progress_horizontal = 2130968591;
			
			// aapt resource value: 2130968610
			public const int abs__radio = 2130968610;
			
			// aapt resource value: 2130968621
			public const int abs__search_badge = 2130968621;
			
			// aapt resource value: 2130968620
			public const int abs__search_bar = 2130968620;
			
			// aapt resource value: 2130968622
			public const int abs__search_button = 2130968622;
			
			// aapt resource value: 2130968627
			public const int abs__search_close_btn = 2130968627;
			
			// aapt resource value: 2130968623
			public const int abs__search_edit_frame = 2130968623;
			
			// aapt resource value: 2130968629
			public const int abs__search_go_btn = 2130968629;
			
			// aapt resource value: 2130968624
			public const int abs__search_mag_icon = 2130968624;
			
			// aapt resource value: 2130968625
			public const int abs__search_plate = 2130968625;
			
			// aapt resource value: 2130968626
			public const int abs__search_src_text = 2130968626;
			
			// aapt resource value: 2130968630
			public const int abs__search_voice_btn = 2130968630;
			
			// aapt resource value: 2130968611
			public const int abs__shortcut = 2130968611;
			
			// aapt resource value: 2130968616
			public const int abs__split_action_bar = 2130968616;
			
			// aapt resource value: 2130968628
			public const int abs__submit_area = 2130968628;
			
			// aapt resource value: 2130968600
			public const int abs__textButton = 2130968600;
			
			// aapt resource value: 2130968608
			public const int abs__title = 2130968608;
			
			// aapt resource value: 2130968587
			public const int abs__up = 2130968587;
			
			// aapt resource value: 2130968647
			public const int btnFeedbackCancel = 2130968647;
			
			// aapt resource value: 2130968648
			public const int btnFeedbackOk = 2130968648;
			
			// aapt resource value: 2130968631
			public const int chooseLanguage_eng = 2130968631;
			
			// aapt resource value: 2130968635
			public const int dialogListView = 2130968635;
			
			// aapt resource value: 2130968585
			public const int disableHome = 2130968585;
			
			// aapt resource value: 2130968619
			public const int edit_query = 2130968619;
			
			// aapt resource value: 2130968637
			public const int expandableChild = 2130968637;
			
			// aapt resource value: 2130968638
			public const int expandableHeaderView = 2130968638;
			
			// aapt resource value: 2130968639
			public const int expandableListView = 2130968639;
			
			// aapt resource value: 2130968641
			public const int expandableParent = 2130968641;
			
			// aapt resource value: 2130968640
			public const int expandableParentText = 2130968640;
			
			// aapt resource value: 2130968646
			public const int feedbackBtnLayout = 2130968646;
			
			// aapt resource value: 2130968642
			public const int feedbackTitle = 2130968642;
			
			// aapt resource value: 2130968657
			public const int guidelinesProgressBar = 2130968657;
			
			// aapt resource value: 2130968655
			public const int headerView = 2130968655;
			
			// aapt resource value: 2130968582
			public const int homeAsUp = 2130968582;
			
			// aapt resource value: 2130968592
			public const int horizontal = 2130968592;
			
			// aapt resource value: 2130968649
			public const int image = 2130968649;
			
			// aapt resource value: 2130968654
			public const int imageView1 = 2130968654;
			
			// aapt resource value: 2130968658
			public const int indicator = 2130968658;
			
			// aapt resource value: 2130968632
			public const int languageBtnLayout = 2130968632;
			
			// aapt resource value: 2130968633
			public const int languageBtn_eng = 2130968633;
			
			// aapt resource value: 2130968634
			public const int languageBtn_fr = 2130968634;
			
			// aapt resource value: 2130968664
			public const int languageMenu = 2130968664;
			
			// aapt resource value: 2130968652
			public const int listItemText = 2130968652;
			
			// aapt resource value: 2130968578
			public const int listMode = 2130968578;
			
			// aapt resource value: 2130968656
			public const int mainListView = 2130968656;
			
			// aapt resource value: 2130968594
			public const int none = 2130968594;
			
			// aapt resource value: 2130968577
			public const int normal = 2130968577;
			
			// aapt resource value: 2130968663
			public const int overflow = 2130968663;
			
			// aapt resource value: 2130968659
			public const int pager = 2130968659;
			
			// aapt resource value: 2130968660
			public const int pager9 = 2130968660;
			
			// aapt resource value: 2130968644
			public const int radFeedbackEmail = 2130968644;
			
			// aapt resource value: 2130968645
			public const int radFeedbackPhone = 2130968645;
			
			// aapt resource value: 2130968643
			public const int radioGroup1 = 2130968643;
			
			// aapt resource value: 2130968653
			public const int relativeLayout1 = 2130968653;
			
			// aapt resource value: 2130968665
			public const int share = 2130968665;
			
			// aapt resource value: 2130968584
			public const int showCustom = 2130968584;
			
			// aapt resource value: 2130968581
			public const int showHome = 2130968581;
			
			// aapt resource value: 2130968583
			public const int showTitle = 2130968583;
			
			// aapt resource value: 2130968579
			public const int tabMode = 2130968579;
			
			// aapt resource value: 2130968650
			public const int text = 2130968650;
			
			// aapt resource value: 2130968595
			public const int triangle = 2130968595;
			
			// aapt resource value: 2130968596
			public const int underline = 2130968596;
			
			// aapt resource value: 2130968580
			public const int useLogo = 2130968580;
			
			// aapt resource value: 2130968593
			public const int vertical = 2130968593;
			
			// aapt resource value: 2130968662
			public const int webView = 2130968662;
			
			// aapt resource value: 2130968661
			public const int webViewHeaderView = 2130968661;
			
			// aapt resource value: 2130968576
			public const int wrap_content = 2130968576;
			
			// aapt resource value: 2130968666
			public const int actionBarShare = 2130968666;
			
			// aapt resource value: 2130968667
			public const int actionBarShareLbl = 2130968667;
			
			// aapt resource value: 2130968668
			public const int buttonDiscard = 2130968668;
			
			// aapt resource value: 2130968669
			public const int buttonDone = 2130968669;
			
			// aapt resource value: 2130968670
			public const int engButton = 2130968670;
			
			// aapt resource value: 2130968671
			public const int englishButton = 2130968671;
			
			// aapt resource value: 2130968672
			public const int feedbackMenuItem = 2130968672;
			
			// aapt resource value: 2130968673
			public const int frButton = 2130968673;
			
			// aapt resource value: 2130968674
			public const int frenchButton = 2130968674;
			
			// aapt resource value: 2130968675
			public const int headerText = 2130968675;
			
			// aapt resource value: 2130968676
			public const int home_menu = 2130968676;
			
			// aapt resource value: 2130968677
			public const int homeScreenListView = 2130968677;
			
			// aapt resource value: 2130968678
			public const int listChildTV = 2130968678;
			
			// aapt resource value: 2130968679
			public const int listParentTV = 2130968679;
			
			// aapt resource value: 2130968680
			public const int progressBarProgressBar = 2130968680;
			
			// aapt resource value: 2130968681
			public const int radEmail = 2130968681;
			
			// aapt resource value: 2130968682
			public const int radPhone = 2130968682;
			
			// aapt resource value: 2130968683
			public const int share_menu = 2130968683;
			
			// aapt resource value: 2130968684
			public const int textView1 = 2130968684;
			
			// aapt resource value: 2130968685
			public const int textViewResults = 2130968685;
			
			// aapt resource value: 2130968686
			public const int titleTextView = 2130968686;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			// aapt resource value: 2131230720
			public const int abs__max_action_buttons = 2131230720;
			
			// aapt resource value: 2131230721
			public const int default_circle_indicator_orientation = 2131230721;
			
			// aapt resource value: 2131230722
			public const int default_title_indicator_footer_indicator_style = 2131230722;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 2130903040
			public const int abs__action_bar_home = 2130903040;
			
			// aapt resource value: 2130903041
			public const int abs__action_bar_tab = 2130903041;
			
			// aapt resource value: 2130903042
			public const int abs__action_bar_tab_bar_view = 2130903042;
			
			// aapt resource value: 2130903043
			public const int abs__action_bar_title_item = 2130903043;
			
			// aapt resource value: 2130903044
			public const int abs__action_menu_item_layout = 2130903044;
			
			// aapt resource value: 2130903045
			public const int abs__action_menu_layout = 2130903045;
			
			// aapt resource value: 2130903046
			public const int abs__action_mode_bar = 2130903046;
			
			// aapt resource value: 2130903047
			public const int abs__action_mode_close_item = 2130903047;
			
			// aapt resource value: 2130903048
			public const int abs__activity_chooser_view = 2130903048;
			
			// aapt resource value: 2130903049
			public const int abs__activity_chooser_view_list_item = 2130903049;
			
			// aapt resource value: 2130903050
			public const int abs__list_menu_item_checkbox = 2130903050;
			
			// aapt resource value: 2130903051
			public const int abs__list_menu_item_icon = 2130903051;
			
			// aapt resource value: 2130903052
			public const int abs__list_menu_item_radio = 2130903052;
			
			// aapt resource value: 2130903053
			public const int abs__popup_menu_item_layout = 2130903053;
			
			// aapt resource value: 2130903054
			public const int abs__screen_action_bar = 2130903054;
			
			// aapt resource value: 2130903055
			public const int abs__screen_action_bar_overlay = 2130903055;
			
			// aapt resource value: 2130903056
			public const int abs__screen_simple = 2130903056;
			
			// aapt resource value: 2130903057
			public const int abs__screen_simple_overlay_action_mode = 2130903057;
			
			// aapt resource value: 2130903058
			public const int abs__search_dropdown_item_icons_2line = 2130903058;
			
			// aapt resource value: 2130903059
			public const int abs__search_view = 2130903059;
			
			// aapt resource value: 2130903060
			public const int abs__simple_dropdown_hint = 2130903060;
			
			// aapt resource value: 2130903061
			public const int dialogLanguage = 2130903061;
			
			// aapt resource value: 2130903062
			public const int dialogList = 2130903062;
			
			// aapt resource value: 2130903063
			public const int ExpandableChild = 2130903063;
			
			// aapt resource value: 2130903064
			public const int ExpandableListLayout = 2130903064;
			
			// aapt resource value: 2130903065
			public const int ExpandableParent = 2130903065;
			
			// aapt resource value: 2130903066
			public const int feedbackDialog = 2130903066;
			
			// aapt resource value: 2130903067
			public const int headerView = 2130903067;
			
			// aapt resource value: 2130903068
			public const int imageListItem = 2130903068;
			
			// aapt resource value: 2130903069
			public const int listItem = 2130903069;
			
			// aapt resource value: 2130903070
			public const int Main = 2130903070;
			
			// aapt resource value: 2130903071
			public const int sherlock_spinner_dropdown_item = 2130903071;
			
			// aapt resource value: 2130903072
			public const int sherlock_spinner_item = 2130903072;
			
			// aapt resource value: 2130903073
			public const int tabbedLayout = 2130903073;
			
			// aapt resource value: 2130903074
			public const int viewPager = 2130903074;
			
			// aapt resource value: 2130903075
			public const int vpi__tab = 2130903075;
			
			// aapt resource value: 2130903076
			public const int webViewLayout = 2130903076;
			
			// aapt resource value: 2130903077
			public const int CustomTextView = 2130903077;
			
			// aapt resource value: 2130903078
			public const int expandable = 2130903078;
			
			// aapt resource value: 2130903079
			public const int expandablechild = 2130903079;
			
			// aapt resource value: 2130903080
			public const int expandableparent = 2130903080;
			
			// aapt resource value: 2130903081
			public const int feedbackLayout = 2130903081;
			
			// aapt resource value: 2130903082
			public const int languagedialog = 2130903082;
			
			// aapt resource value: 2130903083
			public const int layout_ActionBarLang = 2130903083;
			
			// aapt resource value: 2130903084
			public const int layout_HomeScreen = 2130903084;
			
			// aapt resource value: 2130903085
			public const int layout_languageSwitcher = 2130903085;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 2131427328
			public const int menu = 2131427328;
			
			// aapt resource value: 2131427329
			public const int layout_ActionBarItems = 2131427329;
			
			// aapt resource value: 2131427330
			public const int pdflist = 2131427330;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class String {
			
			// aapt resource value: 2131296256
			public const int abs__action_bar_home_description = 2131296256;
			
			// aapt resource value: 2131296257
			public const int abs__action_bar_up_description = 2131296257;
			
			// aapt resource value: 2131296258
			public const int abs__action_menu_overflow_description = 2131296258;
			
			// aapt resource value: 2131296259
			public const int abs__action_mode_done = 2131296259;
			
			// aapt resource value: 2131296260
			public const int abs__activity_chooser_view_see_all = 2131296260;
			
			// aapt resource value: 2131296261
			public const int abs__activitychooserview_choose_application = 2131296261;
			
			// aapt resource value: 2131296266
			public const int abs__searchview_description_clear = 2131296266;
			
			// aapt resource value: 2131296265
			public const int abs__searchview_description_query = 2131296265;
			
			// aapt resource value: 2131296264
			public const int abs__searchview_description_search = 2131296264;
			
			// aapt resource value: 2131296267
			public const int abs__searchview_description_submit = 2131296267;
			
			// aapt resource value: 2131296268
			public const int abs__searchview_description_voice = 2131296268;
			
			// aapt resource value: 2131296262
			public const int abs__shareactionprovider_share_with = 2131296262;
			
			// aapt resource value: 2131296263
			public const int abs__shareactionprovider_share_with_application = 2131296263;
			
			// aapt resource value: 2131296285
			public const int addFav_eng = 2131296285;
			
			// aapt resource value: 2131296286
			public const int addFav_fr = 2131296286;
			
			// aapt resource value: 2131296305
			public const int app_name = 2131296305;
			
			// aapt resource value: 2131296289
			public const int cancel_eng = 2131296289;
			
			// aapt resource value: 2131296290
			public const int cancel_fr = 2131296290;
			
			// aapt resource value: 2131296294
			public const int chooseLanguage_eng = 2131296294;
			
			// aapt resource value: 2131296295
			public const int chooseLanguage_fr = 2131296295;
			
			// aapt resource value: 2131296269
			public const int favAdded_eng = 2131296269;
			
			// aapt resource value: 2131296271
			public const int favAdded_fr = 2131296271;
			
			// aapt resource value: 2131296270
			public const int favRemoved_eng = 2131296270;
			
			// aapt resource value: 2131296272
			public const int favRemoved_fr = 2131296272;
			
			// aapt resource value: 2131296291
			public const int feedbackCancel_fr = 2131296291;
			
			// aapt resource value: 2131296298
			public const int feedbackEmail_eng = 2131296298;
			
			// aapt resource value: 2131296299
			public const int feedbackEmail_fr = 2131296299;
			
			// aapt resource value: 2131296302
			public const int feedbackOk = 2131296302;
			
			// aapt resource value: 2131296300
			public const int feedbackPhone_eng = 2131296300;
			
			// aapt resource value: 2131296301
			public const int feedbackPhone_fr = 2131296301;
			
			// aapt resource value: 2131296303
			public const int feedbackSubject_eng = 2131296303;
			
			// aapt resource value: 2131296304
			public const int feedbackSubject_fr = 2131296304;
			
			// aapt resource value: 2131296296
			public const int languageButton_eng = 2131296296;
			
			// aapt resource value: 2131296297
			public const int languageButton_fr = 2131296297;
			
			// aapt resource value: 2131296292
			public const int language_eng = 2131296292;
			
			// aapt resource value: 2131296293
			public const int language_fr = 2131296293;
			
			// aapt resource value: 2131296273
			public const int noFavs_eng = 2131296273;
			
			// aapt resource value: 2131296274
			public const int noFavs_fr = 2131296274;
			
			// aapt resource value: 2131296287
			public const int removeFav_eng = 2131296287;
			
			// aapt resource value: 2131296288
			public const int removeFav_fr = 2131296288;
			
			// aapt resource value: 2131296281
			public const int shareKey_eng = 2131296281;
			
			// aapt resource value: 2131296282
			public const int shareKey_fr = 2131296282;
			
			// aapt resource value: 2131296283
			public const int sharePdfSubject_eng = 2131296283;
			
			// aapt resource value: 2131296284
			public const int sharePdfSubject_fr = 2131296284;
			
			// aapt resource value: 2131296277
			public const int sharePdf_eng = 2131296277;
			
			// aapt resource value: 2131296278
			public const int sharePdf_fr = 2131296278;
			
			// aapt resource value: 2131296279
			public const int share_eng = 2131296279;
			
			// aapt resource value: 2131296280
			public const int share_fr = 2131296280;
			
			// aapt resource value: 2131296275
			public const int viewPdf_eng = 2131296275;
			
			// aapt resource value: 2131296276
			public const int viewPdf_fr = 2131296276;
			
			// aapt resource value: 2131296306
			public const int add_to_favourites = 2131296306;
			
			// aapt resource value: 2131296307
			public const int add_to_favourites_eng = 2131296307;
			
			// aapt resource value: 2131296308
			public const int added = 2131296308;
			
			// aapt resource value: 2131296309
			public const int added_fr = 2131296309;
			
			// aapt resource value: 2131296310
			public const int addFavouriteEN = 2131296310;
			
			// aapt resource value: 2131296311
			public const int addFavouriteFR = 2131296311;
			
			// aapt resource value: 2131296312
			public const int cancelEN = 2131296312;
			
			// aapt resource value: 2131296313
			public const int cancelFR = 2131296313;
			
			// aapt resource value: 2131296314
			public const int duplicate = 2131296314;
			
			// aapt resource value: 2131296315
			public const int duplicate_eng = 2131296315;
			
			// aapt resource value: 2131296316
			public const int emailEmailSubjectEN = 2131296316;
			
			// aapt resource value: 2131296317
			public const int emailEmailSubjectFR = 2131296317;
			
			// aapt resource value: 2131296318
			public const int emailEN = 2131296318;
			
			// aapt resource value: 2131296319
			public const int emailFR = 2131296319;
			
			// aapt resource value: 2131296320
			public const int favouritesTitle_eng = 2131296320;
			
			// aapt resource value: 2131296321
			public const int favouritesTitle_fr = 2131296321;
			
			// aapt resource value: 2131296322
			public const int feedbackPhoneNumber = 2131296322;
			
			// aapt resource value: 2131296323
			public const int missingInfoEmailEN = 2131296323;
			
			// aapt resource value: 2131296324
			public const int missingInfoEmailFR = 2131296324;
			
			// aapt resource value: 2131296325
			public const int missingInfoFeedbackTopicEN = 2131296325;
			
			// aapt resource value: 2131296326
			public const int missingInfoFeedbackTopicFR = 2131296326;
			
			// aapt resource value: 2131296327
			public const int missingInfoNextStep = 2131296327;
			
			// aapt resource value: 2131296328
			public const int missingInfoPhoneEN = 2131296328;
			
			// aapt resource value: 2131296329
			public const int missingInfoPhoneFR = 2131296329;
			
			// aapt resource value: 2131296330
			public const int noFavouritesEN = 2131296330;
			
			// aapt resource value: 2131296331
			public const int noFavouritesFR = 2131296331;
			
			// aapt resource value: 2131296332
			public const int offline = 2131296332;
			
			// aapt resource value: 2131296333
			public const int offline_fr = 2131296333;
			
			// aapt resource value: 2131296334
			public const int prefDiscard = 2131296334;
			
			// aapt resource value: 2131296335
			public const int remove = 2131296335;
			
			// aapt resource value: 2131296336
			public const int remove_eng = 2131296336;
			
			// aapt resource value: 2131296337
			public const int removed = 2131296337;
			
			// aapt resource value: 2131296338
			public const int removed_fr = 2131296338;
			
			// aapt resource value: 2131296339
			public const int removeFavouriteEN = 2131296339;
			
			// aapt resource value: 2131296340
			public const int removeFavouriteFR = 2131296340;
			
			// aapt resource value: 2131296341
			public const int resources_Email_eng = 2131296341;
			
			// aapt resource value: 2131296342
			public const int resources_Email_fr = 2131296342;
			
			// aapt resource value: 2131296343
			public const int resources_Share_eng = 2131296343;
			
			// aapt resource value: 2131296344
			public const int resources_Share_fr = 2131296344;
			
			// aapt resource value: 2131296345
			public const int sendType = 2131296345;
			
			// aapt resource value: 2131296346
			public const int sendType_fr = 2131296346;
			
			// aapt resource value: 2131296347
			public const int share_document = 2131296347;
			
			// aapt resource value: 2131296348
			public const int share_document_eng = 2131296348;
			
			// aapt resource value: 2131296349
			public const int share_this = 2131296349;
			
			// aapt resource value: 2131296350
			public const int toastNotFavouriteEN = 2131296350;
			
			// aapt resource value: 2131296351
			public const int toastNotFavouriteFR = 2131296351;
			
			// aapt resource value: 2131296352
			public const int view_document = 2131296352;
			
			// aapt resource value: 2131296353
			public const int view_document_eng = 2131296353;
			
			// aapt resource value: 2131296354
			public const int viewEN = 2131296354;
			
			// aapt resource value: 2131296355
			public const int viewFR = 2131296355;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 2131361881
			public const int AppBaseTheme = 2131361881;
			
			// aapt resource value: 2131361891
			public const int RadioButtonAppTheme = 2131361891;
			
			// aapt resource value: 2131361862
			public const int Sherlock___TextAppearance_Small = 2131361862;
			
			// aapt resource value: 2131361873
			public const int Sherlock___Theme = 2131361873;
			
			// aapt resource value: 2131361875
			public const int Sherlock___Theme_DarkActionBar = 2131361875;
			
			// aapt resource value: 2131361874
			public const int Sherlock___Theme_Light = 2131361874;
			
			// aapt resource value: 2131361793
			public const int Sherlock___Widget_ActionBar = 2131361793;
			
			// aapt resource value: 2131361814
			public const int Sherlock___Widget_ActionMode = 2131361814;
			
			// aapt resource value: 2131361822
			public const int Sherlock___Widget_ActivityChooserView = 2131361822;
			
			// aapt resource value: 2131361833
			public const int Sherlock___Widget_Holo_DropDownItem = 2131361833;
			
			// aapt resource value: 2131361830
			public const int Sherlock___Widget_Holo_ListView = 2131361830;
			
			// aapt resource value: 2131361827
			public const int Sherlock___Widget_Holo_Spinner = 2131361827;
			
			// aapt resource value: 2131361843
			public const int Sherlock___Widget_SearchAutoCompleteTextView = 2131361843;
			
			// aapt resource value: 2131361866
			public const int TextAppearance_Sherlock = 2131361866;
			
			// aapt resource value: 2131361870
			public const int TextAppearance_Sherlock_Light_SearchResult = 2131361870;
			
			// aapt resource value: 2131361872
			public const int TextAppearance_Sherlock_Light_SearchResult_Subtitle = 2131361872;
			
			// aapt resource value: 2131361871
			public const int TextAppearance_Sherlock_Light_SearchResult_Title = 2131361871;
			
			// aapt resource value: 2131361864
			public const int TextAppearance_Sherlock_Light_Small = 2131361864;
			
			// aapt resource value: 2131361857
			public const int TextAppearance_Sherlock_Light_Widget_PopupMenu_Large = 2131361857;
			
			// aapt resource value: 2131361859
			public const int TextAppearance_Sherlock_Light_Widget_PopupMenu_Small = 2131361859;
			
			// aapt resource value: 2131361867
			public const int TextAppearance_Sherlock_SearchResult = 2131361867;
			
			// aapt resource value: 2131361869
			public const int TextAppearance_Sherlock_SearchResult_Subtitle = 2131361869;
			
			// aapt resource value: 2131361868
			public const int TextAppearance_Sherlock_SearchResult_Title = 2131361868;
			
			// aapt resource value: 2131361863
			public const int TextAppearance_Sherlock_Small = 2131361863;
			
			// aapt resource value: 2131361846
			public const int TextAppearance_Sherlock_Widget_ActionBar_Menu = 2131361846;
			
			// aapt resource value: 2131361849
			public const int TextAppearance_Sherlock_Widget_ActionBar_Subtitle = 2131361849;
			
			// aapt resource value: 2131361850
			public const int TextAppearance_Sherlock_Widget_ActionBar_Subtitle_Inverse = 2131361850;
			
			// aapt resource value: 2131361847
			public const int TextAppearance_Sherlock_Widget_ActionBar_Title = 2131361847;
			
			// aapt resource value: 2131361848
			public const int TextAppearance_Sherlock_Widget_ActionBar_Title_Inverse = 2131361848;
			
			// aapt resource value: 2131361853
			public const int TextAppearance_Sherlock_Widget_ActionMode_Subtitle = 2131361853;
			
			// aapt resource value: 2131361854
			public const int TextAppearance_Sherlock_Widget_ActionMode_Subtitle_Inverse = 2131361854;
			
			// aapt resource value: 2131361851
			public const int TextAppearance_Sherlock_Widget_ActionMode_Title = 2131361851;
			
			// aapt resource value: 2131361852
			public const int TextAppearance_Sherlock_Widget_ActionMode_Title_Inverse = 2131361852;
			
			// aapt resource value: 2131361865
			public const int TextAppearance_Sherlock_Widget_DropDownHint = 2131361865;
			
			// aapt resource value: 2131361861
			public const int TextAppearance_Sherlock_Widget_DropDownItem = 2131361861;
			
			// aapt resource value: 2131361855
			public const int TextAppearance_Sherlock_Widget_PopupMenu = 2131361855;
			
			// aapt resource value: 2131361856
			public const int TextAppearance_Sherlock_Widget_PopupMenu_Large = 2131361856;
			
			// aapt resource value: 2131361858
			public const int TextAppearance_Sherlock_Widget_PopupMenu_Small = 2131361858;
			
			// aapt resource value: 2131361860
			public const int TextAppearance_Sherlock_Widget_TextView_SpinnerItem = 2131361860;
			
			// aapt resource value: 2131361897
			public const int TextAppearance_TabPageIndicator = 2131361897;
			
			// aapt resource value: 2131361892
			public const int Theme_PageIndicatorDefaults = 2131361892;
			
			// aapt resource value: 2131361876
			public const int Theme_Sherlock = 2131361876;
			
			// aapt resource value: 2131361877
			public const int Theme_Sherlock_Light = 2131361877;
			
			// aapt resource value: 2131361878
			public const int Theme_Sherlock_Light_DarkActionBar = 2131361878;
			
			// aapt resource value: 2131361880
			public const int Theme_Sherlock_Light_NoActionBar = 2131361880;
			
			// aapt resource value: 2131361879
			public const int Theme_Sherlock_NoActionBar = 2131361879;
			
			// aapt resource value: 2131361882
			public const int Theme_Splash = 2131361882;
			
			// aapt resource value: 2131361792
			public const int Widget = 2131361792;
			
			// aapt resource value: 2131361893
			public const int Widget_CirclePageIndicator = 2131361893;
			
			// aapt resource value: 2131361794
			public const int Widget_Sherlock_ActionBar = 2131361794;
			
			// aapt resource value: 2131361795
			public const int Widget_Sherlock_ActionBar_Solid = 2131361795;
			
			// aapt resource value: 2131361802
			public const int Widget_Sherlock_ActionBar_TabBar = 2131361802;
			
			// aapt resource value: 2131361805
			public const int Widget_Sherlock_ActionBar_TabText = 2131361805;
			
			// aapt resource value: 2131361799
			public const int Widget_Sherlock_ActionBar_TabView = 2131361799;
			
			// aapt resource value: 2131361808
			public const int Widget_Sherlock_ActionButton = 2131361808;
			
			// aapt resource value: 2131361810
			public const int Widget_Sherlock_ActionButton_CloseMode = 2131361810;
			
			// aapt resource value: 2131361812
			public const int Widget_Sherlock_ActionButton_Overflow = 2131361812;
			
			// aapt resource value: 2131361815
			public const int Widget_Sherlock_ActionMode = 2131361815;
			
			// aapt resource value: 2131361823
			public const int Widget_Sherlock_ActivityChooserView = 2131361823;
			
			// aapt resource value: 2131361825
			public const int Widget_Sherlock_Button_Small = 2131361825;
			
			// aapt resource value: 2131361834
			public const int Widget_Sherlock_DropDownItem_Spinner = 2131361834;
			
			// aapt resource value: 2131361796
			public const int Widget_Sherlock_Light_ActionBar = 2131361796;
			
			// aapt resource value: 2131361797
			public const int Widget_Sherlock_Light_ActionBar_Solid = 2131361797;
			
			// aapt resource value: 2131361798
			public const int Widget_Sherlock_Light_ActionBar_Solid_Inverse = 2131361798;
			
			// aapt resource value: 2131361803
			public const int Widget_Sherlock_Light_ActionBar_TabBar = 2131361803;
			
			// aapt resource value: 2131361804
			public const int Widget_Sherlock_Light_ActionBar_TabBar_Inverse = 2131361804;
			
			// aapt resource value: 2131361806
			public const int Widget_Sherlock_Light_ActionBar_TabText = 2131361806;
			
			// aapt resource value: 2131361807
			public const int Widget_Sherlock_Light_ActionBar_TabText_Inverse = 2131361807;
			
			// aapt resource value: 2131361800
			public const int Widget_Sherlock_Light_ActionBar_TabView = 2131361800;
			
			// aapt resource value: 2131361801
			public const int Widget_Sherlock_Light_ActionBar_TabView_Inverse = 2131361801;
			
			// aapt resource value: 2131361809
			public const int Widget_Sherlock_Light_ActionButton = 2131361809;
			
			// aapt resource value: 2131361811
			public const int Widget_Sherlock_Light_ActionButton_CloseMode = 2131361811;
			
			// aapt resource value: 2131361813
			public const int Widget_Sherlock_Light_ActionButton_Overflow = 2131361813;
			
			// aapt resource value: 2131361816
			public const int Widget_Sherlock_Light_ActionMode = 2131361816;
			
			// aapt resource value: 2131361817
			public const int Widget_Sherlock_Light_ActionMode_Inverse = 2131361817;
			
			// aapt resource value: 2131361824
			public const int Widget_Sherlock_Light_ActivityChooserView = 2131361824;
			
			// aapt resource value: 2131361826
			public const int Widget_Sherlock_Light_Button_Small = 2131361826;
			
			// aapt resource value: 2131361835
			public const int Widget_Sherlock_Light_DropDownItem_Spinner = 2131361835;
			
			// aapt resource value: 2131361819
			public const int Widget_Sherlock_Light_ListPopupWindow = 2131361819;
			
			// aapt resource value: 2131361832
			public const int Widget_Sherlock_Light_ListView_DropDown = 2131361832;
			
			// aapt resource value: 2131361821
			public const int Widget_Sherlock_Light_PopupMenu = 2131361821;
			
			// aapt resource value: 2131361837
			public const int Widget_Sherlock_Light_PopupWindow_ActionMode = 2131361837;
			
			// aapt resource value: 2131361839
			public const int Widget_Sherlock_Light_ProgressBar = 2131361839;
			
			// aapt resource value: 2131361841
			public const int Widget_Sherlock_Light_ProgressBar_Horizontal = 2131361841;
			
			// aapt resource value: 2131361845
			public const int Widget_Sherlock_Light_SearchAutoCompleteTextView = 2131361845;
			
			// aapt resource value: 2131361829
			public const int Widget_Sherlock_Light_Spinner_DropDown_ActionBar = 2131361829;
			
			// aapt resource value: 2131361818
			public const int Widget_Sherlock_ListPopupWindow = 2131361818;
			
			// aapt resource value: 2131361831
			public const int Widget_Sherlock_ListView_DropDown = 2131361831;
			
			// aapt resource value: 2131361820
			public const int Widget_Sherlock_PopupMenu = 2131361820;
			
			// aapt resource value: 2131361836
			public const int Widget_Sherlock_PopupWindow_ActionMode = 2131361836;
			
			// aapt resource value: 2131361838
			public const int Widget_Sherlock_ProgressBar = 2131361838;
			
			// aapt resource value: 2131361840
			public const int Widget_Sherlock_ProgressBar_Horizontal = 2131361840;
			
			// aapt resource value: 2131361844
			public const int Widget_Sherlock_SearchAutoCompleteTextView = 2131361844;
			
			// aapt resource value: 2131361828
			public const int Widget_Sherlock_Spinner_DropDown_ActionBar = 2131361828;
			
			// aapt resource value: 2131361842
			public const int Widget_Sherlock_TextView_SpinnerItem = 2131361842;
			
			// aapt resource value: 2131361895
			public const int Widget_TabPageIndicator = 2131361895;
			
			// aapt resource value: 2131361896
			public const int Widget_TabPageIndicator_Text = 2131361896;
			
			// aapt resource value: 2131361894
			public const int Widget_TitlePageIndicator = 2131361894;
			
			// aapt resource value: 2131361883
			public const int listViewHeaderItem = 2131361883;
			
			// aapt resource value: 2131361890
			public const int listViewHeaderItemButtonStyle = 2131361890;
			
			// aapt resource value: 2131361884
			public const int listViewItem = 2131361884;
			
			// aapt resource value: 2131361889
			public const int listViewItemButtonStyle = 2131361889;
			
			// aapt resource value: 2131361885
			public const int listViewPrimaryDetail = 2131361885;
			
			// aapt resource value: 2131361886
			public const int listViewSecondaryDetail = 2131361886;
			
			// aapt resource value: 2131361888
			public const int listViewSectionDividerVerticalDivider = 2131361888;
			
			// aapt resource value: 2131361887
			public const int listViewVerticalDivider = 2131361887;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] CirclePageIndicator = new int[] {
					2130772070,
					2130772071,
					2130772072,
					2130772073,
					2130772074,
					2130772075,
					2130772076,
					2130772077};
			
			public const int CirclePageIndicator_centered = 0;
			
			public const int CirclePageIndicator_fillColor = 1;
			
			public const int CirclePageIndicator_orientation = 3;
			
			public const int CirclePageIndicator_pageColor = 2;
			
			public const int CirclePageIndicator_radius = 4;
			
			public const int CirclePageIndicator_snap = 5;
			
			public const int CirclePageIndicator_strokeColor = 6;
			
			public const int CirclePageIndicator_strokeWidth = 7;
			
			public static int[] SherlockActionBar = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130772041,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049,
					2130772050,
					2130772051,
					2130772052,
					2130772053};
			
			public const int SherlockActionBar_background = 2;
			
			public const int SherlockActionBar_backgroundSplit = 3;
			
			public const int SherlockActionBar_backgroundStacked = 12;
			
			public const int SherlockActionBar_customNavigationLayout = 13;
			
			public const int SherlockActionBar_displayOptions = 7;
			
			public const int SherlockActionBar_divider = 5;
			
			public const int SherlockActionBar_height = 4;
			
			public const int SherlockActionBar_homeLayout = 14;
			
			public const int SherlockActionBar_icon = 10;
			
			public const int SherlockActionBar_indeterminateProgressStyle = 16;
			
			public const int SherlockActionBar_itemPadding = 18;
			
			public const int SherlockActionBar_logo = 11;
			
			public const int SherlockActionBar_navigationMode = 6;
			
			public const int SherlockActionBar_progressBarPadding = 17;
			
			public const int SherlockActionBar_progressBarStyle = 15;
			
			public const int SherlockActionBar_subtitle = 9;
			
			public const int SherlockActionBar_subtitleTextStyle = 1;
			
			public const int SherlockActionBar_title = 8;
			
			public const int SherlockActionBar_titleTextStyle = 0;
			
			public static int[] SherlockActionMenuItemView = new int[] {
					16843071};
			
			public const int SherlockActionMenuItemView_android_minWidth = 0;
			
			public static int[] SherlockActionMode = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972};
			
			public const int SherlockActionMode_background = 2;
			
			public const int SherlockActionMode_backgroundSplit = 3;
			
			public const int SherlockActionMode_height = 4;
			
			public const int SherlockActionMode_subtitleTextStyle = 1;
			
			public const int SherlockActionMode_titleTextStyle = 0;
			
			public static int[] SherlockActivityChooserView = new int[] {
					16842964,
					2130772062,
					2130772063};
			
			public const int SherlockActivityChooserView_android_background = 0;
			
			public const int SherlockActivityChooserView_expandActivityOverflowButtonDrawable = 2;
			
			public const int SherlockActivityChooserView_initialActivityCount = 1;
			
			public static int[] SherlockMenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			public const int SherlockMenuGroup_android_checkableBehavior = 5;
			
			public const int SherlockMenuGroup_android_enabled = 0;
			
			public const int SherlockMenuGroup_android_id = 1;
			
			public const int SherlockMenuGroup_android_menuCategory = 3;
			
			public const int SherlockMenuGroup_android_orderInCategory = 4;
			
			public const int SherlockMenuGroup_android_visible = 2;
			
			public static int[] SherlockMenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					16843481,
					16843515,
					16843516,
					16843657};
			
			public const int SherlockMenuItem_android_actionLayout = 14;
			
			public const int SherlockMenuItem_android_actionProviderClass = 16;
			
			public const int SherlockMenuItem_android_actionViewClass = 15;
			
			public const int SherlockMenuItem_android_alphabeticShortcut = 9;
			
			public const int SherlockMenuItem_android_checkable = 11;
			
			public const int SherlockMenuItem_android_checked = 3;
			
			public const int SherlockMenuItem_android_enabled = 1;
			
			public const int SherlockMenuItem_android_icon = 0;
			
			public const int SherlockMenuItem_android_id = 2;
			
			public const int SherlockMenuItem_android_menuCategory = 5;
			
			public const int SherlockMenuItem_android_numericShortcut = 10;
			
			public const int SherlockMenuItem_android_onClick = 12;
			
			public const int SherlockMenuItem_android_orderInCategory = 6;
			
			public const int SherlockMenuItem_android_showAsAction = 13;
			
			public const int SherlockMenuItem_android_title = 7;
			
			public const int SherlockMenuItem_android_titleCondensed = 8;
			
			public const int SherlockMenuItem_android_visible = 4;
			
			public static int[] SherlockMenuView = new int[] {
					2130772054,
					2130772055,
					2130772056,
					2130772057,
					2130772058,
					2130772059,
					2130772060,
					2130772061};
			
			public const int SherlockMenuView_headerBackground = 3;
			
			public const int SherlockMenuView_horizontalDivider = 1;
			
			public const int SherlockMenuView_itemBackground = 4;
			
			public const int SherlockMenuView_itemIconDisabledAlpha = 6;
			
			public const int SherlockMenuView_itemTextAppearance = 0;
			
			public const int SherlockMenuView_preserveIconSpacing = 7;
			
			public const int SherlockMenuView_verticalDivider = 2;
			
			public const int SherlockMenuView_windowAnimationStyle = 5;
			
			public static int[] SherlockSearchView = new int[] {
					16843039,
					16843296,
					16843364,
					2130772064,
					2130772065};
			
			public const int SherlockSearchView_android_imeOptions = 2;
			
			public const int SherlockSearchView_android_inputType = 1;
			
			public const int SherlockSearchView_android_maxWidth = 0;
			
			public const int SherlockSearchView_iconifiedByDefault = 3;
			
			public const int SherlockSearchView_queryHint = 4;
			
			public static int[] SherlockSpinner = new int[] {
					16842927,
					16843125,
					16843126,
					16843131,
					16843362,
					16843436,
					16843437,
					16843793};
			
			public const int SherlockSpinner_android_dropDownHorizontalOffset = 5;
			
			public const int SherlockSpinner_android_dropDownSelector = 1;
			
			public const int SherlockSpinner_android_dropDownVerticalOffset = 6;
			
			public const int SherlockSpinner_android_dropDownWidth = 4;
			
			public const int SherlockSpinner_android_gravity = 0;
			
			public const int SherlockSpinner_android_popupBackground = 2;
			
			public const int SherlockSpinner_android_popupPromptView = 7;
			
			public const int SherlockSpinner_android_prompt = 3;
			
			public static int[] SherlockTheme = new int[] {
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983,
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033,
					2130772034,
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040};
			
			public const int SherlockTheme_actionBarDivider = 8;
			
			public const int SherlockTheme_actionBarItemBackground = 9;
			
			public const int SherlockTheme_actionBarSize = 7;
			
			public const int SherlockTheme_actionBarSplitStyle = 5;
			
			public const int SherlockTheme_actionBarStyle = 4;
			
			public const int SherlockTheme_actionBarTabBarStyle = 1;
			
			public const int SherlockTheme_actionBarTabStyle = 0;
			
			public const int SherlockTheme_actionBarTabTextStyle = 2;
			
			public const int SherlockTheme_actionBarWidgetTheme = 6;
			
			public const int SherlockTheme_actionButtonStyle = 52;
			
			public const int SherlockTheme_actionDropDownStyle = 51;
			
			public const int SherlockTheme_actionMenuTextAppearance = 10;
			
			public const int SherlockTheme_actionMenuTextColor = 11;
			
			public const int SherlockTheme_actionModeBackground = 14;
			
			public const int SherlockTheme_actionModeCloseButtonStyle = 13;
			
			public const int SherlockTheme_actionModeCloseDrawable = 16;
			
			public const int SherlockTheme_actionModePopupWindowStyle = 18;
			
			public const int SherlockTheme_actionModeShareDrawable = 17;
			
			public const int SherlockTheme_actionModeSplitBackground = 15;
			
			public const int SherlockTheme_actionModeStyle = 12;
			
			public const int SherlockTheme_actionOverflowButtonStyle = 3;
			
			public const int SherlockTheme_actionSpinnerItemStyle = 57;
			
			public const int SherlockTheme_activatedBackgroundIndicator = 65;
			
			public const int SherlockTheme_activityChooserViewStyle = 64;
			
			public const int SherlockTheme_buttonStyleSmall = 19;
			
			public const int SherlockTheme_dividerVertical = 50;
			
			public const int SherlockTheme_dropDownHintAppearance = 66;
			
			public const int SherlockTheme_dropDownListViewStyle = 54;
			
			public const int SherlockTheme_dropdownListPreferredItemHeight = 56;
			
			public const int SherlockTheme_homeAsUpIndicator = 53;
			
			public const int SherlockTheme_listPopupWindowStyle = 63;
			
			public const int SherlockTheme_listPreferredItemHeightSmall = 44;
			
			public const int SherlockTheme_listPreferredItemPaddingLeft = 45;
			
			public const int SherlockTheme_listPreferredItemPaddingRight = 46;
			
			public const int SherlockTheme_popupMenuStyle = 55;
			
			public const int SherlockTheme_searchAutoCompleteTextView = 30;
			
			public const int SherlockTheme_searchDropdownBackground = 31;
			
			public const int SherlockTheme_searchResultListItemHeight = 41;
			
			public const int SherlockTheme_searchViewCloseIcon = 32;
			
			public const int SherlockTheme_searchViewEditQuery = 36;
			
			public const int SherlockTheme_searchViewEditQueryBackground = 37;
			
			public const int SherlockTheme_searchViewGoIcon = 33;
			
			public const int SherlockTheme_searchViewSearchIcon = 34;
			
			public const int SherlockTheme_searchViewTextField = 38;
			
			public const int SherlockTheme_searchViewTextFieldRight = 39;
			
			public const int SherlockTheme_searchViewVoiceIcon = 35;
			
			public const int SherlockTheme_selectableItemBackground = 20;
			
			public const int SherlockTheme_spinnerDropDownItemStyle = 29;
			
			public const int SherlockTheme_spinnerItemStyle = 28;
			
			public const int SherlockTheme_textAppearanceLargePopupMenu = 22;
			
			public const int SherlockTheme_textAppearanceListItemSmall = 47;
			
			public const int SherlockTheme_textAppearanceSearchResultSubtitle = 43;
			
			public const int SherlockTheme_textAppearanceSearchResultTitle = 42;
			
			public const int SherlockTheme_textAppearanceSmall = 24;
			
			public const int SherlockTheme_textAppearanceSmallPopupMenu = 23;
			
			public const int SherlockTheme_textColorPrimary = 25;
			
			public const int SherlockTheme_textColorPrimaryDisableOnly = 26;
			
			public const int SherlockTheme_textColorPrimaryInverse = 27;
			
			public const int SherlockTheme_textColorSearchUrl = 40;
			
			public const int SherlockTheme_windowActionBar = 59;
			
			public const int SherlockTheme_windowActionBarOverlay = 60;
			
			public const int SherlockTheme_windowActionModeOverlay = 61;
			
			public const int SherlockTheme_windowContentOverlay = 21;
			
			public const int SherlockTheme_windowMinWidthMajor = 48;
			
			public const int SherlockTheme_windowMinWidthMinor = 49;
			
			public const int SherlockTheme_windowNoTitle = 58;
			
			public const int SherlockTheme_windowSplitActionBar = 62;
			
			public static int[] SherlockView = new int[] {
					16842970};
			
			public const int SherlockView_android_focusable = 0;
			
			public static int[] TitlePageIndicator = new int[] {
					2130772078,
					2130772079,
					2130772080,
					2130772081,
					2130772082,
					2130772083,
					2130772084,
					2130772085,
					2130772086,
					2130772087,
					2130772088,
					2130772089,
					2130772090};
			
			public const int TitlePageIndicator_clipPadding = 0;
			
			public const int TitlePageIndicator_footerColor = 1;
			
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			
			public const int TitlePageIndicator_footerLineHeight = 2;
			
			public const int TitlePageIndicator_footerPadding = 6;
			
			public const int TitlePageIndicator_selectedBold = 8;
			
			public const int TitlePageIndicator_selectedColor = 7;
			
			public const int TitlePageIndicator_textColor = 9;
			
			public const int TitlePageIndicator_textSize = 10;
			
			public const int TitlePageIndicator_titlePadding = 11;
			
			public const int TitlePageIndicator_topPadding = 12;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130772066,
					2130772067,
					2130772068,
					2130772069};
			
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
