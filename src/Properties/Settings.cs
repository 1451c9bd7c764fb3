namespace com.braretec.SoftInstaller.Properties {
    
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a setting that still holds its default value as empty, so that value
            // would be lost at the next start; every value is set again before saving, which
            // makes Mono write each one as it is.
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
