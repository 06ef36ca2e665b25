namespace SendHTTPtool
{
    /// <summary>
    /// Settings that Restore to Default keeps: the auto-open choice, the recent URLs and the theme.
    /// </summary>
    internal sealed partial class SettingNoRestore : UserSettings
    {
        private static SettingNoRestore defaultInstance = ((SettingNoRestore)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SettingNoRestore())));

        public static SettingNoRestore Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool AutoOpenReport
        {
            get { return ((bool)(this["AutoOpenReport"])); }
            set { this["AutoOpenReport"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<URLS></URLS>")]
        public string XMLURLs
        {
            get { return ((string)(this["XMLURLs"])); }
            set { this["XMLURLs"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<XCoolFormTheme><TitleBar BackColor=""#3C7BC8"" CaptionColor=""White"" /><Border Color=""#3C7BC8"" /></XCoolFormTheme>")]
        public string themeXML
        {
            get { return ((string)(this["themeXML"])); }
            set { this["themeXML"] = value; }
        }
    }
}
