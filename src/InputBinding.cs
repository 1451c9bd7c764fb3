using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Picks the input that a wireless device binds. The caller reads cBoxBinding's selected
    /// KeyValueItem once ok is true: its value is the 1-based input number, and 0 means no input.
    /// </summary>
    public partial class InputBinding : Form
    {
        /// <summary>
        /// Set only by the OK button; closing the form any other way leaves it false.
        /// </summary>
        public bool ok = false;

        public InputBinding(DeviceConfiguration configuration)
        {
            InitializeComponent();

            BindingList<KeyValueItem> list = new BindingList<KeyValueItem>();
            // The first entry, value 0, unbinds the slot; its text is never shown in the tab.
            list.Add(new KeyValueItem("", 0));
            // Each input is offered under the name the tab shows for a bound slot; for example,
            // input 3 shows Input[2].IN_NAMES_ID and has value 3.
            for (int i = 1; i <= configuration.Config.MAX_INPUT; i++)
            {
                list.Add(new KeyValueItem(configuration.InputsConfiguration.Input[i - 1].IN_NAMES_ID, i));
            }

            cBoxBinding.DataSource = list;
            cBoxBinding.DisplayMember = "displayName";
            cBoxBinding.ValueMember = "value";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            ok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
