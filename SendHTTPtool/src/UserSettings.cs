namespace SendHTTPtool
{
    /// <summary>
    /// The base of the program's settings classes. Mono saves a setting that was never assigned
    /// as an empty value, which would replace its default at the next start, so Save assigns every
    /// setting its value first.
    /// </summary>
    internal abstract class UserSettings : global::System.Configuration.ApplicationSettingsBase
    {
        public override void Save()
        {
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
