/*
 * Dialog that collects a customer's details, either blank for creation or prefilled for
 * modification, and copies them into public fields when the user confirms. Each constructor sets
 * the create flag before initializeLanguage, which reads it to label the confirm button. It then
 * fills the model list, so the modify constructor can select the customer's model from it. The
 * public fields keep their defaults unless the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    public partial class NewCustomerForm : Form
    {
        private MainForm mainForm;

        public String customerName = "";
        public String customerAddress = "";
        public SYSTEM_MODEL systemModel = SYSTEM_MODEL.TVCC;
        public String systemPassword = "";
        public String systemPhone = "";
        public String customerNote = "";

        /// <summary>
        /// True from the single-argument constructor and false from the modify constructor; it only
        /// selects the Create or Modify button caption.
        /// </summary>
        private bool create;

        public NewCustomerForm(MainForm mainForm)
        {
            // Must precede initializeLanguage, which reads this flag.
            create = true;
            this.mainForm = mainForm;
            InitializeComponent();
            //Initialize Language
            this.initializeLanguage();

            //Load System Models
            this.loadSystemModels();

        }

        private void initializeLanguage()
        {
            labelSystemModel.Text = mainForm.rm.GetString("CUST_DETAIL_SYSMODEL", mainForm.culture);
            // The asterisk marks the two fields that buttonCreate_Click rejects when empty,
            // matching the note label built below.
            labelCustomerName.Text = mainForm.rm.GetString("CUST_DETAIL_NAME", mainForm.culture) + " *";
            labelAddress.Text = mainForm.rm.GetString("CUST_DETAIL_ADDRESS", mainForm.culture);
            labelPassword.Text = mainForm.rm.GetString("CUST_DETAIL_SYSPASSWORD", mainForm.culture) + " *";
            labelSystemPhone.Text = mainForm.rm.GetString("CUST_DETAIL_SYSPHONE", mainForm.culture);
            labelNote.Text = mainForm.rm.GetString("CUST_DETAIL_NOTE", mainForm.culture);
            buttonCancel.Text = mainForm.rm.GetString("CUST_CANCEL_BUTTON", mainForm.culture);
            if (create)
            {
                buttonCreateModify.Text = mainForm.rm.GetString("CUST_CREATE_BUTTON", mainForm.culture);
            }
            else
            {
                buttonCreateModify.Text = mainForm.rm.GetString("CUST_MODIFY_BUTTON", mainForm.culture);
            }
            labelRequiredParameterNote.Text = "* " + mainForm.rm.GetString("CUST_ESSENTIAL_PARAMETERS", mainForm.culture);
        }

        public NewCustomerForm(Customer toBeModified, MainForm mainForm)
        {
            create = false;
            this.mainForm = mainForm;
            InitializeComponent();
            //Initialize Language
            this.initializeLanguage();

            //Load System Models
            this.loadSystemModels();

            this.textBoxCustomerName.Text = toBeModified.Name;
            this.textBoxAddress.Text = toBeModified.Address;
            this.textBoxSystemPhone.Text = toBeModified.SystemPhone;
            this.textBoxPassword.Text = toBeModified.Password;
            this.textBoxNote.Text = toBeModified.Note;
            // This works only because loadSystemModels already set the DataSource and ValueMember.
            // The combo is then disabled, so a modified customer keeps its model.
            this.comboBoxSystemModel.SelectedValue = toBeModified.SystemModel;
            this.comboBoxSystemModel.Enabled = false;
        }

        private void loadSystemModels()
        {
            BindingList<KeyValueItem> list = new BindingList<KeyValueItem>();
            foreach (SYSTEM_MODEL model in Enum.GetValues(typeof(SYSTEM_MODEL)))
            {
                // Each enum value becomes one item whose display text is its name, so TVCC is
                // listed as "TVCC".
                list.Add(new KeyValueItem(model.ToString(), model));
            }

            comboBoxSystemModel.DataSource = list;
            // These strings must match member names of KeyValueItem, or the binding will not find
            // the display text and value.
            comboBoxSystemModel.DisplayMember = "displayName";
            comboBoxSystemModel.ValueMember = "value";
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            // Only name and password are checked. On failure the dialog stays open and no field is
            // written.
            if (textBoxCustomerName.Text.Equals("") || textBoxPassword.Text.Equals(""))
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_ESSENTIAL_PARAMETER_DEFINED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                this.customerName = textBoxCustomerName.Text;
                this.customerAddress = textBoxAddress.Text;
                // The cast relies on ValueMember yielding the SYSTEM_MODEL stored in each list
                // item.
                this.systemModel = (SYSTEM_MODEL)comboBoxSystemModel.SelectedValue;
                this.systemPassword = textBoxPassword.Text;
                this.customerNote = textBoxNote.Text;
                this.systemPhone = textBoxSystemPhone.Text;

                // Setting DialogResult tells a ShowDialog caller the fields are now filled.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

    }
}
