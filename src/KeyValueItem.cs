using System;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// One entry of the combo and list boxes: the text shown (DisplayMember "displayName") and the
    /// value behind it (ValueMember "value").
    /// </summary>
    public class KeyValueItem
    {
        private string displayNameField;

        private object valueField;

        public KeyValueItem(string displayName, object value)
        {
            this.displayNameField = displayName;
            this.valueField = value;
        }

        public string displayName
        {
            get
            {
                return this.displayNameField;
            }
            set
            {
                this.displayNameField = value;
            }
        }

        public object value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
