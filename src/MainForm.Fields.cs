/*
 * Holds the per-instance state that the other parts of MainForm share: status flags that all start
 * false, the current customer, references to child windows and helpers, a culture, two password
 * strings, and the wireless objects currently being worked on.
 */
using System.Globalization;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {
        private bool ceckVersion = false;
        private bool connectedToDevice = false;
        public Customer currentCustomer;

        /// <summary>
        /// Child windows are stored as fields, not locals, so a single instance can be kept and
        /// reached from other MainForm methods.
        /// </summary>
        private CustomerBaseForm customerBaseForm;
        private ChangePasswordForm changePasswordForm;
        private CopyConfigurationForm copyConfigurationForm;
        private SettingsForm settingForm;
        private ProgressWindow progressWindow;
        private TransferBox transferBox;
        private ListViewColumnSorter lvwColumnSorter;

        private CultureInfo myCI;
        private string oldPassword;
        private string newPassword;
        private bool retrieve_status = false;

        /// <summary>
        /// Both flags start false.
        /// </summary>
        private bool ignoreCheckDISP = false;
        private bool ignoreCheckEXPR = false;
        private wireless wirelessTemp;
        private deviceW deviceSelezionato;
    }
}
