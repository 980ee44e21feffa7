namespace ActSystem.Properties {
    /// <summary>
    ///   厳密に型指定されたリソース クラスです。文字列を検索したり、
    ///   ローカライズされたリソースを返したりします。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ActSystem.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup
        ///   のカレント スレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CultureString {
            get {
                return ResourceManager.GetString("CultureString", resourceCulture);
            }
        }

        internal static string IDS_STR_ACTIVECONTROL_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_ACTIVECONTROL_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_ACTIVECONTROL_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_ACTIVECONTROL_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_ACTONBRIGHTNESS_OFF {
            get {
                return ResourceManager.GetString("IDS_STR_ACTONBRIGHTNESS_OFF", resourceCulture);
            }
        }

        internal static string IDS_STR_ACTONBRIGHTNESS_ON {
            get {
                return ResourceManager.GetString("IDS_STR_ACTONBRIGHTNESS_ON", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_0 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_0", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_1 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_1", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_2 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_2", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_3 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_3", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_4 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_4", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_5 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_5", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESS_6 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESS_6", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_0 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_0", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_10 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_10", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_1M {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_1M", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_20 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_20", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_2M {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_2M", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_30 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_30", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_5 {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_5", resourceCulture);
            }
        }

        internal static string IDS_STR_BRIGHTNESSTIME_5M {
            get {
                return ResourceManager.GetString("IDS_STR_BRIGHTNESSTIME_5M", resourceCulture);
            }
        }

        internal static string IDS_STR_BUZZERACTIVE_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_BUZZERACTIVE_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_BUZZERACTIVE_MAX {
            get {
                return ResourceManager.GetString("IDS_STR_BUZZERACTIVE_MAX", resourceCulture);
            }
        }

        internal static string IDS_STR_BUZZERACTIVE_MID {
            get {
                return ResourceManager.GetString("IDS_STR_BUZZERACTIVE_MID", resourceCulture);
            }
        }

        internal static string IDS_STR_BUZZERACTIVE_MIN {
            get {
                return ResourceManager.GetString("IDS_STR_BUZZERACTIVE_MIN", resourceCulture);
            }
        }

        internal static string IDS_STR_COMPLETE_MSG_1 {
            get {
                return ResourceManager.GetString("IDS_STR_COMPLETE_MSG_1", resourceCulture);
            }
        }

        internal static string IDS_STR_COMPLETE_MSG_4 {
            get {
                return ResourceManager.GetString("IDS_STR_COMPLETE_MSG_4", resourceCulture);
            }
        }

        internal static string IDS_STR_CPUSPEED_AUTO {
            get {
                return ResourceManager.GetString("IDS_STR_CPUSPEED_AUTO", resourceCulture);
            }
        }

        internal static string IDS_STR_CPUSPEED_HIGH {
            get {
                return ResourceManager.GetString("IDS_STR_CPUSPEED_HIGH", resourceCulture);
            }
        }

        internal static string IDS_STR_CPUSPEED_LOW {
            get {
                return ResourceManager.GetString("IDS_STR_CPUSPEED_LOW", resourceCulture);
            }
        }

        internal static string IDS_STR_CPUSPEED_MIDDLE {
            get {
                return ResourceManager.GetString("IDS_STR_CPUSPEED_MIDDLE", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_0 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_0", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_1 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_1", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_2 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_2", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_3 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_3", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_4 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_4", resourceCulture);
            }
        }

        internal static string IDS_STR_DIMBRIGHTNESS_5 {
            get {
                return ResourceManager.GetString("IDS_STR_DIMBRIGHTNESS_5", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGALARM {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGALARM", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGCAPTION_CONFIRM {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGCAPTION_CONFIRM", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGCAPTION_ERROR {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGCAPTION_ERROR", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGDIMBRIGHTNESS {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGDIMBRIGHTNESS", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGOFFTIME {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGOFFTIME", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGOWNERNAME {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGOWNERNAME", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRMSGTEXT_EXIT {
            get {
                return ResourceManager.GetString("IDS_STR_ERRMSGTEXT_EXIT", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRREPORT_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_ERRREPORT_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_ERRREPORT_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_ERRREPORT_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEY_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEY_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEY_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEY_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_1 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_1", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_2 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_2", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_3 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_3", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_4 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_4", resourceCulture);
            }
        }

        internal static string IDS_STR_MEKURIKEYAUTO_5 {
            get {
                return ResourceManager.GetString("IDS_STR_MEKURIKEYAUTO_5", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_1 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_1", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_10 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_10", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_15 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_15", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_2 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_2", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_30 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_30", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACSUSPENDTIME_5 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACSUSPENDTIME_5", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_1 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_1", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_10 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_10", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_2 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_2", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_3 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_3", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_4 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_4", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_5 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_5", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_6 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_6", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_7 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_7", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_8 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_8", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEACTIMEMINUTE_9 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEACTIMEMINUTE_9", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_1M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_1M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_2M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_2M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_3M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_3M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_4M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_4M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATSUSPENDTIME_5M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATSUSPENDTIME_5M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_10 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_10", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_1M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_1M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_2M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_2M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_30 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_30", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_3M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_3M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_4M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_4M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBATTIMEMINUTE_5M {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBATTIMEMINUTE_5M", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_1 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_1", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_2 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_2", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_3 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_3", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_4 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_4", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_5 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_5", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEBRIGHTNESS_6 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEBRIGHTNESS_6", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_0 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_0", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_1 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_1", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_2 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_2", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_3 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_3", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_4 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_4", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEDIMBRIGHTNESS_5 {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEDIMBRIGHTNESS_5", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEUSB_ACTIVESYNC {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEUSB_ACTIVESYNC", resourceCulture);
            }
        }

        internal static string IDS_STR_MOBILEUSB_WMDC {
            get {
                return ResourceManager.GetString("IDS_STR_MOBILEUSB_WMDC", resourceCulture);
            }
        }

        internal static string IDS_STR_SOUNDVOLUME_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_SOUNDVOLUME_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_SOUNDVOLUME_LOUD {
            get {
                return ResourceManager.GetString("IDS_STR_SOUNDVOLUME_LOUD", resourceCulture);
            }
        }

        internal static string IDS_STR_SOUNDVOLUME_SOFT {
            get {
                return ResourceManager.GetString("IDS_STR_SOUNDVOLUME_SOFT", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_0 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_0", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_1 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_1", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_2 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_2", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_3 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_3", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_4 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_4", resourceCulture);
            }
        }

        internal static string IDS_STR_TALKVOLUME_5 {
            get {
                return ResourceManager.GetString("IDS_STR_TALKVOLUME_5", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_0 {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_0", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_10M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_10M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_15M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_15M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_1M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_1M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_2M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_2M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_30M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_30M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_3M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_3M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_4M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_4M", resourceCulture);
            }
        }

        internal static string IDS_STR_TIMEMINUTE_5M {
            get {
                return ResourceManager.GetString("IDS_STR_TIMEMINUTE_5M", resourceCulture);
            }
        }

        internal static string IDS_STR_USBCONNECT_ACTIVESYNC {
            get {
                return ResourceManager.GetString("IDS_STR_USBCONNECT_ACTIVESYNC", resourceCulture);
            }
        }

        internal static string IDS_STR_USBCONNECT_WMDC {
            get {
                return ResourceManager.GetString("IDS_STR_USBCONNECT_WMDC", resourceCulture);
            }
        }

        internal static string IDS_STR_USBHIOP_OFF {
            get {
                return ResourceManager.GetString("IDS_STR_USBHIOP_OFF", resourceCulture);
            }
        }

        internal static string IDS_STR_USBHIOP_ON {
            get {
                return ResourceManager.GetString("IDS_STR_USBHIOP_ON", resourceCulture);
            }
        }

        internal static string IDS_STR_USERDEFINEKEY_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_USERDEFINEKEY_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_USERDEFINEKEY_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_USERDEFINEKEY_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_USERDEFINEKEYRESET_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_USERDEFINEKEYRESET_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_USERDEFINEKEYRESET_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_USERDEFINEKEYRESET_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_VIBRATORACTIVE_DISABLE {
            get {
                return ResourceManager.GetString("IDS_STR_VIBRATORACTIVE_DISABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_VIBRATORACTIVE_ENABLE {
            get {
                return ResourceManager.GetString("IDS_STR_VIBRATORACTIVE_ENABLE", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_0 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_0", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_1 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_1", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_2 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_2", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_3 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_3", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_4 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_4", resourceCulture);
            }
        }

        internal static string IDS_STR_VOLUME_5 {
            get {
                return ResourceManager.GetString("IDS_STR_VOLUME_5", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_0 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_0", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_10 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_10", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_120 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_120", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_180 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_180", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_20 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_20", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_30 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_30", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_40 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_40", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_5 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_5", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_50 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_50", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_60 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_60", resourceCulture);
            }
        }

        internal static string IDS_STR_WAITLAN_90 {
            get {
                return ResourceManager.GetString("IDS_STR_WAITLAN_90", resourceCulture);
            }
        }
    }
}
