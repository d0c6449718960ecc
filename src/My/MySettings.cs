/*
 * Holds one user-scoped setting, the window size Form_Size, which defaults to 800 by 600. A single
 * shared instance is reached through Default or MySettingsProperty.Settings.
 */
using System.Configuration;
using System.Drawing;

namespace TrainingSW2014.My
{
    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once and wrapped by Synchronized.
        /// </summary>
        private static readonly MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("800, 600")]
        public Size Form_Size
        {
            get => (Size)this["Form_Size"];
            set => this["Form_Size"] = value;
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings => MySettings.Default;
    }
}
