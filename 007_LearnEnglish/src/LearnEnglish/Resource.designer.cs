#pragma warning disable 1591

namespace LearnEnglish {
	public partial class Resource {
		
		public class String
		{
			
			// aapt resource value: 2131230872
			public const int AVP_ErrorMessage_Text = 2131230872;
			
			// aapt resource value: 2131230873
			public const int AVP_ErrorMessage2_Text = 2131230873;
			
			// aapt resource value: 2131230828
			public const int AVP_Loading_Text = 2131230828;
			
			// aapt resource value: 2131230874
			public const int AVP_NoNetworkMessage_Text = 2131230874;
			
			// aapt resource value: 2131230875
			public const int AVP_NoNetworkMessage3_Text = 2131230875;
			
			// aapt resource value: 2131230876
			public const int AVP_NoNetwork_GoToDownloads_Content = 2131230876;
			
			// aapt resource value: 2131230970
			public const int About_Credits_Text = 2131230970;
			
			// aapt resource value: 2131230976
			public const int About_Description1_Text = 2131230976;
			
			// aapt resource value: 2131230978
			public const int About_Description2_Text = 2131230978;
			
			// aapt resource value: 2131230980
			public const int About_Description3_Text = 2131230980;
			
			// aapt resource value: 2131230982
			public const int About_Description4_Text = 2131230982;
			
			// aapt resource value: 2131230985
			public const int About_Description5_Text = 2131230985;
			
			// aapt resource value: 2131230983
			public const int About_Description6_Text = 2131230983;
			
			// aapt resource value: 2131230977
			public const int About_Hyperlink1_Text = 2131230977;
			
			// aapt resource value: 2131230979
			public const int About_Hyperlink2_Text = 2131230979;
			
			// aapt resource value: 2131230981
			public const int About_Hyperlink3_Text = 2131230981;
			
			// aapt resource value: 2131230984
			public const int About_Hyperlink4_Text = 2131230984;
			
			// aapt resource value: 2131230986
			public const int About_Hyperlink5_Text = 2131230986;
			
			// aapt resource value: 2131230971
			public const int About_PrivacyPolicy_Text = 2131230971;
			
			// aapt resource value: 2131230972
			public const int About_ShowTermsOfService_Text = 2131230972;
			
			// aapt resource value: 2131230966
			public const int About_Title_Content = 2131230966;
			
			// aapt resource value: 2131230885
			public const int About_Version_Text = 2131230885;
			
			// aapt resource value: 2131230824
			public const int Accept_LogOut = 2131230824;
			
			// aapt resource value: 2131230960
			public const int Activity_Finish_Content = 2131230960;
			
			// aapt resource value: 2131230961
			public const int Activity_Finish2_Text = 2131230961;
			
			// aapt resource value: 2131230842
			public const int Activity_Start_Text = 2131230842;
			
			// aapt resource value: 2131230780
			public const int ApplicationName = 2131230780;
			
			// aapt resource value: 2131230834
			public const int AsyncValuePresenter_Retry_Content = 2131230834;
			
			// aapt resource value: 2131230922
			public const int CancelDownloadLesson_Confirmation_Content = 2131230922;
			
			// aapt resource value: 2131230923
			public const int CancelDownloadLesson_Confirmation_Ok = 2131230923;
			
			// aapt resource value: 2131230924
			public const int CancelDownloadLesson_Confirmation_Title = 2131230924;
			
			// aapt resource value: 2131231015
			public const int ChannelName_LewttAlerts = 2131231015;
			
			// aapt resource value: 2131231005
			public const int ConfigurationType_Development = 2131231005;
			
			// aapt resource value: 2131231006
			public const int ConfigurationType_DevelopmentStatic = 2131231006;
			
			// aapt resource value: 2131231007
			public const int ConfigurationType_Production = 2131231007;
			
			// aapt resource value: 2131231008
			public const int ConfigurationType_ProductionChina = 2131231008;
			
			// aapt resource value: 2131231009
			public const int ConfigurationType_Qa = 2131231009;
			
			// aapt resource value: 2131231010
			public const int ConfigurationType_QaChina = 2131231010;
			
			// aapt resource value: 2131231011
			public const int ConfigurationType_StagingAndEdition = 2131231011;
			
			// aapt resource value: 2131230937
			public const int ConfirmDownload_Download = 2131230937;
			
			// aapt resource value: 2131230939
			public const int ConfirmDownload_Message = 2131230939;
			
			// aapt resource value: 2131230938
			public const int ConfirmDownload_Title = 2131230938;
			
			// aapt resource value: 2131230949
			public const int Copyright_Text = 2131230949;
			
			// aapt resource value: 2131230950
			public const int CopyrightTitle_Text = 2131230950;
			
			// aapt resource value: 2131230975
			public const int Credits_TEDTalks_Text = 2131230975;
			
			// aapt resource value: 2131230967
			public const int Credits_Title_Content = 2131230967;
			
			// aapt resource value: 2131230829
			public const int Default_Error_Body = 2131230829;
			
			// aapt resource value: 2131230830
			public const int Default_Error_Title = 2131230830;
			
			// aapt resource value: 2131230918
			public const int DeleteLesson_Confirmation_Content = 2131230918;
			
			// aapt resource value: 2131230919
			public const int DeleteLesson_Confirmation_None = 2131230919;
			
			// aapt resource value: 2131230920
			public const int DeleteLesson_Confirmation_Ok = 2131230920;
			
			// aapt resource value: 2131230921
			public const int DeleteLesson_Confirmation_Title = 2131230921;
			
			// aapt resource value: 2131230951
			public const int Download_PermissionsDenied_Body = 2131230951;
			
			// aapt resource value: 2131230952
			public const int Download_PermissionsDenied_Title = 2131230952;
			
			// aapt resource value: 2131231012
			public const int ErrorMessage_SendReport = 2131231012;
			
			// aapt resource value: 2131230935
			public const int ExpirationMessage_Body = 2131230935;
			
			// aapt resource value: 2131230936
			public const int ExpirationMessage_Title = 2131230936;
			
			// aapt resource value: 2131230929
			public const int FilteredLessons_Empty_Text = 2131230929;
			
			// aapt resource value: 2131230930
			public const int FilteredLessons_EmptyMessage_Text = 2131230930;
			
			// aapt resource value: 2131230877
			public const int Flyout_AddToBookmark_Text = 2131230877;
			
			// aapt resource value: 2131230946
			public const int Flyout_CancelDownload_Text = 2131230946;
			
			// aapt resource value: 2131230878
			public const int Flyout_RemoveFromBookmark_Text = 2131230878;
			
			// aapt resource value: 2131230987
			public const int ForceUpdate_Message_Text = 2131230987;
			
			// aapt resource value: 2131230988
			public const int ForceUpdate_Title_Text = 2131230988;
			
			// aapt resource value: 2131230863
			public const int ForgotPassword_Email_Header = 2131230863;
			
			// aapt resource value: 2131230864
			public const int ForgotPassword_Email_PlaceholderText = 2131230864;
			
			// aapt resource value: 2131230898
			public const int ForgotPassword_Error_Body = 2131230898;
			
			// aapt resource value: 2131230899
			public const int ForgotPassword_Error_Title = 2131230899;
			
			// aapt resource value: 2131230865
			public const int ForgotPassword_Instruction_Text = 2131230865;
			
			// aapt resource value: 2131230866
			public const int ForgotPassword_Submit_Content = 2131230866;
			
			// aapt resource value: 2131230900
			public const int ForgotPassword_Success_Body = 2131230900;
			
			// aapt resource value: 2131230901
			public const int ForgotPassword_Success_Title = 2131230901;
			
			// aapt resource value: 2131230867
			public const int ForgotPassword_Title_Text = 2131230867;
			
			// aapt resource value: 2131230933
			public const int FromDownloadSizeToDownloadString_FormatString = 2131230933;
			
			// aapt resource value: 2131230897
			public const int FromDownloadSizeToRemoveDownloadString_FormatString = 2131230897;
			
			// aapt resource value: 2131230779
			public const int Hello = 2131230779;
			
			// aapt resource value: 2131230994
			public const int LandingPage_And_Text = 2131230994;
			
			// aapt resource value: 2131230992
			public const int LandingPage_BySignIn_Text = 2131230992;
			
			// aapt resource value: 2131230995
			public const int LandingPage_PrivacyPolicy_Text = 2131230995;
			
			// aapt resource value: 2131230991
			public const int LandingPage_SignIn_Content = 2131230991;
			
			// aapt resource value: 2131230993
			public const int LandingPage_TermsOfService_Text = 2131230993;
			
			// aapt resource value: 2131230962
			public const int Lesson_Finish_Text = 2131230962;
			
			// aapt resource value: 2131230963
			public const int Lesson_Finish2_Content = 2131230963;
			
			// aapt resource value: 2131230868
			public const int Lesson_Play_Text = 2131230868;
			
			// aapt resource value: 2131230861
			public const int Library_BookmarkedTab_Text = 2131230861;
			
			// aapt resource value: 2131230932
			public const int Library_Bookmarks_Added = 2131230932;
			
			// aapt resource value: 2131230847
			public const int Library_Bookmarks_Empty_Text = 2131230847;
			
			// aapt resource value: 2131230931
			public const int Library_Bookmarks_Removed = 2131230931;
			
			// aapt resource value: 2131230862
			public const int Library_DownloadedTab_Text = 2131230862;
			
			// aapt resource value: 2131230896
			public const int Library_Downloads_Empty_Text = 2131230896;
			
			// aapt resource value: 2131230848
			public const int Library_Title_Content = 2131230848;
			
			// aapt resource value: 2131230913
			public const int Login_BelvatroApiIssue_Message = 2131230913;
			
			// aapt resource value: 2131230912
			public const int Login_BelvatroApiIssue_Title = 2131230912;
			
			// aapt resource value: 2131230849
			public const int Login_Email_Header = 2131230849;
			
			// aapt resource value: 2131230850
			public const int Login_Email_PlaceholderText = 2131230850;
			
			// aapt resource value: 2131230851
			public const int Login_ForgotPassword_Text = 2131230851;
			
			// aapt resource value: 2131230947
			public const int Login_GeneralError_Message = 2131230947;
			
			// aapt resource value: 2131230948
			public const int Login_GeneralError_Title = 2131230948;
			
			// aapt resource value: 2131230942
			public const int Login_InvalidAccesscode_Message = 2131230942;
			
			// aapt resource value: 2131230943
			public const int Login_InvalidAccesscode_Title = 2131230943;
			
			// aapt resource value: 2131230910
			public const int Login_InvalidCredential_Message = 2131230910;
			
			// aapt resource value: 2131230911
			public const int Login_InvalidCredential_Title = 2131230911;
			
			// aapt resource value: 2131230852
			public const int Login_LoginBtn_Content = 2131230852;
			
			// aapt resource value: 2131230916
			public const int Login_NoNetwork_Message = 2131230916;
			
			// aapt resource value: 2131230917
			public const int Login_NoNetwork_Title = 2131230917;
			
			// aapt resource value: 2131230853
			public const int Login_Password_Header = 2131230853;
			
			// aapt resource value: 2131230854
			public const int Login_Password_PlaceholderText = 2131230854;
			
			// aapt resource value: 2131230915
			public const int Login_TimeoutException_Message = 2131230915;
			
			// aapt resource value: 2131230914
			public const int Login_TimeoutException_Title = 2131230914;
			
			// aapt resource value: 2131230996
			public const int Login_Title_Content = 2131230996;
			
			// aapt resource value: 2131230997
			public const int Login_TooManyDevices_Help = 2131230997;
			
			// aapt resource value: 2131230944
			public const int Login_TooManyDevices_Message = 2131230944;
			
			// aapt resource value: 2131230945
			public const int Login_TooManyDevices_Title = 2131230945;
			
			// aapt resource value: 2131230855
			public const int MainHub_LessonInProgressMessage1_Text = 2131230855;
			
			// aapt resource value: 2131230856
			public const int MainHub_LessonInProgressMessage2_Text = 2131230856;
			
			// aapt resource value: 2131230857
			public const int MainHub_LessonInProgress_Continue_Text = 2131230857;
			
			// aapt resource value: 2131230990
			public const int MainHub_LibraryTooltip_Label = 2131230990;
			
			// aapt resource value: 2131230858
			public const int MainHub_Title_Content = 2131230858;
			
			// aapt resource value: 2131230833
			public const int Main_Title = 2131230833;
			
			// aapt resource value: 2131230817
			public const int Manifest_Description = 2131230817;
			
			// aapt resource value: 2131230818
			public const int Manifest_DisplayName = 2131230818;
			
			// aapt resource value: 2131230819
			public const int Manifest_Package_DisplayName = 2131230819;
			
			// aapt resource value: 2131230820
			public const int Manifest_Publisher_DisplayName = 2131230820;
			
			// aapt resource value: 2131230821
			public const int Manifest_ShortName = 2131230821;
			
			// aapt resource value: 2131230934
			public const int MatchingActivity_CorrectFeedback = 2131230934;
			
			// aapt resource value: 2131230823
			public const int MessageDialog_Cancel_Label = 2131230823;
			
			// aapt resource value: 2131230827
			public const int MessageDialog_Close_Label = 2131230827;
			
			// aapt resource value: 2131230825
			public const int MessageDialog_No_Label = 2131230825;
			
			// aapt resource value: 2131230822
			public const int MessageDialog_Ok_Label = 2131230822;
			
			// aapt resource value: 2131230826
			public const int MessageDialog_Retry_Label = 2131230826;
			
			// aapt resource value: 2131230892
			public const int MessageHeader_ClearProgress = 2131230892;
			
			// aapt resource value: 2131230894
			public const int MessageHeader_DownloadOffWifi = 2131230894;
			
			// aapt resource value: 2131230890
			public const int MessageHeader_LogOut = 2131230890;
			
			// aapt resource value: 2131230998
			public const int MessageHeader_WifiDownloadConfig = 2131230998;
			
			// aapt resource value: 2131230974
			public const int MessageReset_ClearProgress = 2131230974;
			
			// aapt resource value: 2131231013
			public const int MessageText_CancelDownloads_Accept = 2131231013;
			
			// aapt resource value: 2131231000
			public const int MessageText_CancelDownloads_Body = 2131231000;
			
			// aapt resource value: 2131231001
			public const int MessageText_CancelDownloads_Title = 2131231001;
			
			// aapt resource value: 2131230893
			public const int MessageText_ClearProgress = 2131230893;
			
			// aapt resource value: 2131230895
			public const int MessageText_DownloadOffWifi = 2131230895;
			
			// aapt resource value: 2131230891
			public const int MessageText_LogOut = 2131230891;
			
			// aapt resource value: 2131230999
			public const int MessageText_WifiDownloadConfig = 2131230999;
			
			// aapt resource value: 2131230831
			public const int NoNetwork_Error_Body = 2131230831;
			
			// aapt resource value: 2131230832
			public const int NoNetwork_Error_Title = 2131230832;
			
			// aapt resource value: 2131230940
			public const int NoSpaceToDownload_Body = 2131230940;
			
			// aapt resource value: 2131230941
			public const int NoSpaceToDownload_Title = 2131230941;
			
			// aapt resource value: 2131230964
			public const int Notifications_Disabled_Message = 2131230964;
			
			// aapt resource value: 2131230965
			public const int Notifications_Disabled_Title = 2131230965;
			
			// aapt resource value: 2131230869
			public const int ParallaxListView_BeforeWatchToText_ValueIfEquals = 2131230869;
			
			// aapt resource value: 2131230870
			public const int ParallaxListView_BeforeWatchToText_ValueIfNotEquals = 2131230870;
			
			// aapt resource value: 2131230840
			public const int ParallaxListView_SrollDownMessage1_Text = 2131230840;
			
			// aapt resource value: 2131230841
			public const int ParallaxListView_SrollDownMessage2_Text = 2131230841;
			
			// aapt resource value: 2131230871
			public const int ParallaxListView_WatchText_Text = 2131230871;
			
			// aapt resource value: 2131230968
			public const int Profile_About_Text = 2131230968;
			
			// aapt resource value: 2131230973
			public const int Profile_Account_Text = 2131230973;
			
			// aapt resource value: 2131230880
			public const int Profile_AccountEmail_Text = 2131230880;
			
			// aapt resource value: 2131230879
			public const int Profile_AccountStatus_Text = 2131230879;
			
			// aapt resource value: 2131230953
			public const int Profile_AllRightsReserved_Text = 2131230953;
			
			// aapt resource value: 2131231003
			public const int Profile_AllowSurveys_Text = 2131231003;
			
			// aapt resource value: 2131230908
			public const int Profile_CellularDownloads_Text = 2131230908;
			
			// aapt resource value: 2131230888
			public const int Profile_DaysLeft_Text = 2131230888;
			
			// aapt resource value: 2131230883
			public const int Profile_Feedback_Text = 2131230883;
			
			// aapt resource value: 2131230882
			public const int Profile_Help_Text = 2131230882;
			
			// aapt resource value: 2131230969
			public const int Profile_HelpUrl_NavigateUri = 2131230969;
			
			// aapt resource value: 2131230889
			public const int Profile_Instructor_Text = 2131230889;
			
			// aapt resource value: 2131230886
			public const int Profile_LearnEnglish_Text = 2131230886;
			
			// aapt resource value: 2131230954
			public const int Profile_Legal_Text = 2131230954;
			
			// aapt resource value: 2131230884
			public const int Profile_LogOut_Text = 2131230884;
			
			// aapt resource value: 2131230905
			public const int Profile_Reset_Text = 2131230905;
			
			// aapt resource value: 2131230907
			public const int Profile_Resolution_Text = 2131230907;
			
			// aapt resource value: 2131230881
			public const int Profile_Settings_Text = 2131230881;
			
			// aapt resource value: 2131231004
			public const int Profile_Surveys_Text = 2131231004;
			
			// aapt resource value: 2131230887
			public const int Profile_Title_Content = 2131230887;
			
			// aapt resource value: 2131230906
			public const int Profile_VideoDownloads_Text = 2131230906;
			
			// aapt resource value: 2131230927
			public const int Reorder_Rearrange_Text = 2131230927;
			
			// aapt resource value: 2131230928
			public const int Reorder_TheSentencesInOrder_Text = 2131230928;
			
			// aapt resource value: 2131230909
			public const int Resolution_Title_Content = 2131230909;
			
			// aapt resource value: 2131230955
			public const int Review_Accept = 2131230955;
			
			// aapt resource value: 2131230956
			public const int Review_Content = 2131230956;
			
			// aapt resource value: 2131230957
			public const int Review_Defer = 2131230957;
			
			// aapt resource value: 2131230958
			public const int Review_Reject = 2131230958;
			
			// aapt resource value: 2131230959
			public const int Review_Title = 2131230959;
			
			// aapt resource value: 2131231014
			public const int SendReport_Accept = 2131231014;
			
			// aapt resource value: 2131230902
			public const int Settings_General_Text = 2131230902;
			
			// aapt resource value: 2131230903
			public const int Settings_PrivacyPolicy_Text = 2131230903;
			
			// aapt resource value: 2131230904
			public const int Settings_TermsOfService_Text = 2131230904;
			
			// aapt resource value: 2131230859
			public const int Settings_Title_Content = 2131230859;
			
			// aapt resource value: 2131230843
			public const int SingleAnswer_Flyout_BackToLesson_Text = 2131230843;
			
			// aapt resource value: 2131230844
			public const int SingleAnswer_Flyout_NextActivity_Text = 2131230844;
			
			// aapt resource value: 2131230845
			public const int SlidingVideoPlayer_Error_Text = 2131230845;
			
			// aapt resource value: 2131231002
			public const int Survey_Submit_Content = 2131231002;
			
			// aapt resource value: 2131230860
			public const int VideoLearningPoint_TapToClose_Text = 2131230860;
			
			// aapt resource value: 2131230846
			public const int VideoPlayer_Error_Text = 2131230846;
			
			// aapt resource value: 2131230925
			public const int VideoQuality_HD_Description = 2131230925;
			
			// aapt resource value: 2131230926
			public const int VideoQuality_SD_Description = 2131230926;
			
			// aapt resource value: 2131230989
			public const int Video_VideoTranscript_Text = 2131230989;
			
			// aapt resource value: 2131230738
			public const int abc_action_bar_home_description = 2131230738;
			
			// aapt resource value: 2131230739
			public const int abc_action_bar_up_description = 2131230739;
			
			// aapt resource value: 2131230740
			public const int abc_action_menu_overflow_description = 2131230740;
			
			// aapt resource value: 2131230741
			public const int abc_action_mode_done = 2131230741;
			
			// aapt resource value: 2131230742
			public const int abc_activity_chooser_view_see_all = 2131230742;
			
			// aapt resource value: 2131230743
			public const int abc_activitychooserview_choose_application = 2131230743;
			
			// aapt resource value: 2131230744
			public const int abc_capital_off = 2131230744;
			
			// aapt resource value: 2131230745
			public const int abc_capital_on = 2131230745;
			
			// aapt resource value: 2131230766
			public const int abc_font_family_body_1_material = 2131230766;
			
			// aapt resource value: 2131230767
			public const int abc_font_family_body_2_material = 2131230767;
			
			// aapt resource value: 2131230768
			public const int abc_font_family_button_material = 2131230768;
			
			// aapt resource value: 2131230769
			public const int abc_font_family_caption_material = 2131230769;
			
			// aapt resource value: 2131230770
			public const int abc_font_family_display_1_material = 2131230770;
			
			// aapt resource value: 2131230771
			public const int abc_font_family_display_2_material = 2131230771;
			
			// aapt resource value: 2131230772
			public const int abc_font_family_display_3_material = 2131230772;
			
			// aapt resource value: 2131230773
			public const int abc_font_family_display_4_material = 2131230773;
			
			// aapt resource value: 2131230774
			public const int abc_font_family_headline_material = 2131230774;
			
			// aapt resource value: 2131230775
			public const int abc_font_family_menu_material = 2131230775;
			
			// aapt resource value: 2131230776
			public const int abc_font_family_subhead_material = 2131230776;
			
			// aapt resource value: 2131230777
			public const int abc_font_family_title_material = 2131230777;
			
			// aapt resource value: 2131230746
			public const int abc_menu_alt_shortcut_label = 2131230746;
			
			// aapt resource value: 2131230747
			public const int abc_menu_ctrl_shortcut_label = 2131230747;
			
			// aapt resource value: 2131230748
			public const int abc_menu_delete_shortcut_label = 2131230748;
			
			// aapt resource value: 2131230749
			public const int abc_menu_enter_shortcut_label = 2131230749;
			
			// aapt resource value: 2131230750
			public const int abc_menu_function_shortcut_label = 2131230750;
			
			// aapt resource value: 2131230751
			public const int abc_menu_meta_shortcut_label = 2131230751;
			
			// aapt resource value: 2131230752
			public const int abc_menu_shift_shortcut_label = 2131230752;
			
			// aapt resource value: 2131230753
			public const int abc_menu_space_shortcut_label = 2131230753;
			
			// aapt resource value: 2131230754
			public const int abc_menu_sym_shortcut_label = 2131230754;
			
			// aapt resource value: 2131230755
			public const int abc_prepend_shortcut_label = 2131230755;
			
			// aapt resource value: 2131230756
			public const int abc_search_hint = 2131230756;
			
			// aapt resource value: 2131230757
			public const int abc_searchview_description_clear = 2131230757;
			
			// aapt resource value: 2131230758
			public const int abc_searchview_description_query = 2131230758;
			
			// aapt resource value: 2131230759
			public const int abc_searchview_description_search = 2131230759;
			
			// aapt resource value: 2131230760
			public const int abc_searchview_description_submit = 2131230760;
			
			// aapt resource value: 2131230761
			public const int abc_searchview_description_voice = 2131230761;
			
			// aapt resource value: 2131230762
			public const int abc_shareactionprovider_share_with = 2131230762;
			
			// aapt resource value: 2131230763
			public const int abc_shareactionprovider_share_with_application = 2131230763;
			
			// aapt resource value: 2131230764
			public const int abc_toolbar_collapse_description = 2131230764;
			
			// aapt resource value: 2131230835
			public const int advanced = 2131230835;
			
			// aapt resource value: 2131230836
			public const int beginner = 2131230836;
			
			// aapt resource value: 2131230721
			public const int common_google_play_services_enable_button = 2131230721;
			
			// aapt resource value: 2131230722
			public const int common_google_play_services_enable_text = 2131230722;
			
			// aapt resource value: 2131230723
			public const int common_google_play_services_enable_title = 2131230723;
			
			// aapt resource value: 2131230724
			public const int common_google_play_services_install_button = 2131230724;
			
			// aapt resource value: 2131230725
			public const int common_google_play_services_install_text = 2131230725;
			
			// aapt resource value: 2131230726
			public const int common_google_play_services_install_title = 2131230726;
			
			// aapt resource value: 2131230727
			public const int common_google_play_services_notification_channel_name = 2131230727;
			
			// aapt resource value: 2131230728
			public const int common_google_play_services_notification_ticker = 2131230728;
			
			// aapt resource value: 2131230720
			public const int common_google_play_services_unknown_issue = 2131230720;
			
			// aapt resource value: 2131230729
			public const int common_google_play_services_unsupported_text = 2131230729;
			
			// aapt resource value: 2131230730
			public const int common_google_play_services_update_button = 2131230730;
			
			// aapt resource value: 2131230731
			public const int common_google_play_services_update_text = 2131230731;
			
			// aapt resource value: 2131230732
			public const int common_google_play_services_update_title = 2131230732;
			
			// aapt resource value: 2131230733
			public const int common_google_play_services_updating_text = 2131230733;
			
			// aapt resource value: 2131230734
			public const int common_google_play_services_wear_update_text = 2131230734;
			
			// aapt resource value: 2131230735
			public const int common_open_on_phone = 2131230735;
			
			// aapt resource value: 2131230736
			public const int common_signin_button_text = 2131230736;
			
			// aapt resource value: 2131230737
			public const int common_signin_button_text_long = 2131230737;
			
			// aapt resource value: 2131230781
			public const int download_notification_channel_name = 2131230781;
			
			// aapt resource value: 2131230782
			public const int exo_controls_fastforward_description = 2131230782;
			
			// aapt resource value: 2131230783
			public const int exo_controls_fullscreen_description = 2131230783;
			
			// aapt resource value: 2131230784
			public const int exo_controls_next_description = 2131230784;
			
			// aapt resource value: 2131230785
			public const int exo_controls_pause_description = 2131230785;
			
			// aapt resource value: 2131230786
			public const int exo_controls_play_description = 2131230786;
			
			// aapt resource value: 2131230787
			public const int exo_controls_previous_description = 2131230787;
			
			// aapt resource value: 2131230788
			public const int exo_controls_repeat_all_description = 2131230788;
			
			// aapt resource value: 2131230789
			public const int exo_controls_repeat_off_description = 2131230789;
			
			// aapt resource value: 2131230790
			public const int exo_controls_repeat_one_description = 2131230790;
			
			// aapt resource value: 2131230791
			public const int exo_controls_rewind_description = 2131230791;
			
			// aapt resource value: 2131230792
			public const int exo_controls_shuffle_description = 2131230792;
			
			// aapt resource value: 2131230793
			public const int exo_controls_stop_description = 2131230793;
			
			// aapt resource value: 2131230794
			public const int exo_download_completed = 2131230794;
			
			// aapt resource value: 2131230795
			public const int exo_download_description = 2131230795;
			
			// aapt resource value: 2131230796
			public const int exo_download_downloading = 2131230796;
			
			// aapt resource value: 2131230797
			public const int exo_download_failed = 2131230797;
			
			// aapt resource value: 2131230798
			public const int exo_download_notification_channel_name = 2131230798;
			
			// aapt resource value: 2131230799
			public const int exo_download_removing = 2131230799;
			
			// aapt resource value: 2131230800
			public const int exo_item_list = 2131230800;
			
			// aapt resource value: 2131230814
			public const int exo_media_action_repeat_all_description = 2131230814;
			
			// aapt resource value: 2131230815
			public const int exo_media_action_repeat_off_description = 2131230815;
			
			// aapt resource value: 2131230816
			public const int exo_media_action_repeat_one_description = 2131230816;
			
			// aapt resource value: 2131230801
			public const int exo_track_bitrate = 2131230801;
			
			// aapt resource value: 2131230802
			public const int exo_track_mono = 2131230802;
			
			// aapt resource value: 2131230803
			public const int exo_track_resolution = 2131230803;
			
			// aapt resource value: 2131230804
			public const int exo_track_selection_auto = 2131230804;
			
			// aapt resource value: 2131230805
			public const int exo_track_selection_none = 2131230805;
			
			// aapt resource value: 2131230806
			public const int exo_track_selection_title_audio = 2131230806;
			
			// aapt resource value: 2131230807
			public const int exo_track_selection_title_text = 2131230807;
			
			// aapt resource value: 2131230808
			public const int exo_track_selection_title_video = 2131230808;
			
			// aapt resource value: 2131230809
			public const int exo_track_stereo = 2131230809;
			
			// aapt resource value: 2131230810
			public const int exo_track_surround = 2131230810;
			
			// aapt resource value: 2131230811
			public const int exo_track_surround_5_point_1 = 2131230811;
			
			// aapt resource value: 2131230812
			public const int exo_track_surround_7_point_1 = 2131230812;
			
			// aapt resource value: 2131230813
			public const int exo_track_unknown = 2131230813;
			
			// aapt resource value: 2131230837
			public const int intermediate = 2131230837;
			
			// aapt resource value: 2131230838
			public const int preIntermediate = 2131230838;
			
			// aapt resource value: 2131230765
			public const int search_menu_title = 2131230765;
			
			// aapt resource value: 2131230778
			public const int status_bar_notification_info_overflow = 2131230778;
			
			// aapt resource value: 2131230839
			public const int upperIntermediate = 2131230839;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
