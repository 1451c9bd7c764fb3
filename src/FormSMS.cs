using System;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Edits the two texts of the remaining-credit check on the SMS tab. The caller sets
    /// COSTSMS_ID and COSTDIAL_ID before ShowDialog and reads them back when DialogResult is OK.
    /// Each box takes at most 16 characters, the room the panel keeps for each text.
    /// </summary>
    public partial class FormSMS : Form
    {
        public FormSMS(MainForm mainForm)
        {
            InitializeComponent();

            this.Text = mainForm.rm.GetString("GESTIONECREDITORESIDUO", mainForm.culture);
            this.label_COSTSMS_ID.Text = mainForm.rm.GetString("FORM_SMS_COSTSMS_LABEL", mainForm.culture);
            this.label_COSTDIAL_ID.Text = mainForm.rm.GetString("FORM_SMS_COSTDIAL_LABEL", mainForm.culture);
            this.buttonOk.Text = mainForm.rm.GetString("FORM_SMS_BTN_OK", mainForm.culture);
            this.buttonCancel.Text = mainForm.rm.GetString("CUST_CANCEL_BUTTON", mainForm.culture);
        }

        public string COSTSMS_ID
        {
            get { return textBox_COSTSMS_ID.Text; }
            set { textBox_COSTSMS_ID.Text = value; }
        }

        public string COSTDIAL_ID
        {
            get { return textBox_COSTDIAL_ID.Text; }
            set { textBox_COSTDIAL_ID.Text = value; }
        }
    }
}
