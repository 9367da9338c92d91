namespace DraveVan.Properties {
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new CustomResourceManager("DraveVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        public static string Button_Cancel {
            get {
                return ResourceManager.GetString("Button_Cancel", resourceCulture);
            }
        }
        public static string Button_Ok {
            get {
                return ResourceManager.GetString("Button_Ok", resourceCulture);
            }
        }
        public static string CallStats_Audio {
            get {
                return ResourceManager.GetString("CallStats_Audio", resourceCulture);
            }
        }
        public static string CallStats_AudioCodec {
            get {
                return ResourceManager.GetString("CallStats_AudioCodec", resourceCulture);
            }
        }
        public static string CallStats_AverageDataReceived {
            get {
                return ResourceManager.GetString("CallStats_AverageDataReceived", resourceCulture);
            }
        }
        public static string CallStats_AverageDataSent {
            get {
                return ResourceManager.GetString("CallStats_AverageDataSent", resourceCulture);
            }
        }
        public static string CallStats_Close {
            get {
                return ResourceManager.GetString("CallStats_Close", resourceCulture);
            }
        }
        public static string CallStats_DroppedPackets {
            get {
                return ResourceManager.GetString("CallStats_DroppedPackets", resourceCulture);
            }
        }
        public static string CallStats_JitterBufferSize {
            get {
                return ResourceManager.GetString("CallStats_JitterBufferSize", resourceCulture);
            }
        }
        public static string CallStats_LatePackets {
            get {
                return ResourceManager.GetString("CallStats_LatePackets", resourceCulture);
            }
        }
        public static string CallStats_Limitedby {
            get {
                return ResourceManager.GetString("CallStats_Limitedby", resourceCulture);
            }
        }
        public static string CallStats_Received {
            get {
                return ResourceManager.GetString("CallStats_Received", resourceCulture);
            }
        }
        public static string CallStats_ReceivedPacketsLost {
            get {
                return ResourceManager.GetString("CallStats_ReceivedPacketsLost", resourceCulture);
            }
        }
        public static string CallStats_SaveStatistics {
            get {
                return ResourceManager.GetString("CallStats_SaveStatistics", resourceCulture);
            }
        }
        public static string CallStats_Sent {
            get {
                return ResourceManager.GetString("CallStats_Sent", resourceCulture);
            }
        }
        public static string CallStats_SentPacketsLost {
            get {
                return ResourceManager.GetString("CallStats_SentPacketsLost", resourceCulture);
            }
        }
        public static string CallStats_SkippedFrames {
            get {
                return ResourceManager.GetString("CallStats_SkippedFrames", resourceCulture);
            }
        }
        public static string CallStats_Total {
            get {
                return ResourceManager.GetString("CallStats_Total", resourceCulture);
            }
        }
        public static string CallStats_Video {
            get {
                return ResourceManager.GetString("CallStats_Video", resourceCulture);
            }
        }
        public static string CallStats_VideoCodec {
            get {
                return ResourceManager.GetString("CallStats_VideoCodec", resourceCulture);
            }
        }
        public static string CallStats_VideoFrameRate {
            get {
                return ResourceManager.GetString("CallStats_VideoFrameRate", resourceCulture);
            }
        }
        public static string CallStats_VideoResolution {
            get {
                return ResourceManager.GetString("CallStats_VideoResolution", resourceCulture);
            }
        }
        public static string Label_ShowMessageAgain {
            get {
                return ResourceManager.GetString("Label_ShowMessageAgain", resourceCulture);
            }
        }
        public static string Message_LyncLaunchedWarning {
            get {
                return ResourceManager.GetString("Message_LyncLaunchedWarning", resourceCulture);
            }
        }
        public static string Settings_EnableEchoCancellation {
            get {
                return ResourceManager.GetString("Settings_EnableEchoCancellation", resourceCulture);
            }
        }
        public static string Settings_EnableLyncProcessScanner {
            get {
                return ResourceManager.GetString("Settings_EnableLyncProcessScanner", resourceCulture);
            }
        }
        public static string Title_CallStats {
            get {
                return ResourceManager.GetString("Title_CallStats", resourceCulture);
            }
        }
        public static string Title_CriticalWarning {
            get {
                return ResourceManager.GetString("Title_CriticalWarning", resourceCulture);
            }
        }
        public static string Title_Settings {
            get {
                return ResourceManager.GetString("Title_Settings", resourceCulture);
            }
        }
    }
}
