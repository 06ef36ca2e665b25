namespace SendHTTPtool.Properties
{
    /// <summary>
    /// The request settings that Quick Save stores and Restore to Default resets.
    /// </summary>
    internal sealed partial class Settings : global::SendHTTPtool.UserSettings
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" standalone=""yes""?>
<NewDataSet>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>Connection</Name>
    <Value />
  </Table1>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>Accept</Name>
    <Value />
  </Table1>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>User-Agent</Name>
    <Value />
  </Table1>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>Expect</Name>
    <Value />
  </Table1>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>Content-Type</Name>
    <Value />
  </Table1>
  <Table1>
    <_x0020_>false</_x0020_>
    <Name>Transfer-Encoding</Name>
    <Value />
  </Table1>
</NewDataSet>")]
        public string HeaderXML
        {
            get { return ((string)(this["HeaderXML"])); }
            set { this["HeaderXML"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"GET")]
        public string Method
        {
            get { return ((string)(this["Method"])); }
            set { this["Method"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"HTTP/1.1")]
        public string Protocol
        {
            get { return ((string)(this["Protocol"])); }
            set { this["Protocol"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"None")]
        public string ImpersonationLevel
        {
            get { return ((string)(this["ImpersonationLevel"])); }
            set { this["ImpersonationLevel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"None")]
        public string AuthenticationLevel
        {
            get { return ((string)(this["AuthenticationLevel"])); }
            set { this["AuthenticationLevel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"None")]
        public string Credentials
        {
            get { return ((string)(this["Credentials"])); }
            set { this["Credentials"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsPipelied
        {
            get { return ((bool)(this["IsPipelied"])); }
            set { this["IsPipelied"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"http://www.landatix.net")]
        public string URL
        {
            get { return ((string)(this["URL"])); }
            set { this["URL"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"Bypass Cache")]
        public string CatchPolicy
        {
            get { return ((string)(this["CatchPolicy"])); }
            set { this["CatchPolicy"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsPostBySize
        {
            get { return ((bool)(this["IsPostBySize"])); }
            set { this["IsPostBySize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string PostTXTdata
        {
            get { return ((string)(this["PostTXTdata"])); }
            set { this["PostTXTdata"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsSendChunk
        {
            get { return ((bool)(this["IsSendChunk"])); }
            set { this["IsSendChunk"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsProxy
        {
            get { return ((bool)(this["IsProxy"])); }
            set { this["IsProxy"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsSecuratyConfig
        {
            get { return ((bool)(this["IsSecuratyConfig"])); }
            set { this["IsSecuratyConfig"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"100")]
        public int ReqTimeout_Sec
        {
            get { return ((int)(this["ReqTimeout_Sec"])); }
            set { this["ReqTimeout_Sec"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"5")]
        public int ReadWriteTimeout_MIN
        {
            get { return ((int)(this["ReadWriteTimeout_MIN"])); }
            set { this["ReadWriteTimeout_MIN"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"50")]
        public int MaxAutoRedirection
        {
            get { return ((int)(this["MaxAutoRedirection"])); }
            set { this["MaxAutoRedirection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string CredUserName
        {
            get { return ((string)(this["CredUserName"])); }
            set { this["CredUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string CredUserPass
        {
            get { return ((string)(this["CredUserPass"])); }
            set { this["CredUserPass"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ProxyPort
        {
            get { return ((string)(this["ProxyPort"])); }
            set { this["ProxyPort"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ProxyAddress
        {
            get { return ((string)(this["ProxyAddress"])); }
            set { this["ProxyAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"False")]
        public bool IsUseProxyCred
        {
            get { return ((bool)(this["IsUseProxyCred"])); }
            set { this["IsUseProxyCred"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ProxyUserName
        {
            get { return ((string)(this["ProxyUserName"])); }
            set { this["ProxyUserName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"")]
        public string ProxyPassword
        {
            get { return ((string)(this["ProxyPassword"])); }
            set { this["ProxyPassword"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"True")]
        public bool AllowRediraction
        {
            get { return ((bool)(this["AllowRediraction"])); }
            set { this["AllowRediraction"] = value; }
        }
    }
}
