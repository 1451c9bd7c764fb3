/*
 * A fixed dialog where the user picks a serial port and edits five modem and cable timing values
 * stored in Settings.Default. The constructor fills every control from the stored settings and
 * takes its captions from the owning MainForm. Apply copies the control values back and saves
 * them, and Cancel closes without writing anything. The port list is rebuilt each time the form is
 * built, from the ports found on the machine at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using com.braretec.SoftInstaller.Properties;

namespace com.braretec.SoftInstaller
{
    public class SettingsForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Button buttonApply;
        private Button buttonCancel;
        private GroupBox groupBoxModemSettings;
        private Label label_MODEM_MAX_CALLBACK_WAIT_seconds;
        private Label label_MODEM_MAX_CALLBACK_WAIT;
        private NumericUpDown numericUpDown_MODEM_MAX_CALLBACK_WAIT;
        private Label label_MODEM_MAX_WAITING_ANSWER_seconds;
        private Label label_MODEM_MAX_WAITING_ANSWER;
        private NumericUpDown numericUpDown_MODEM_MAX_WAITING_ANSWER;
        private Label label_MODEM_PACKET_TIMEOUT_seconds;
        private Label label_MODEM_PACKET_TIMEOUT;
        private NumericUpDown numericUpDown_MODEM_PACKET_TIMEOUT;
        private Label label_MODEM_NUM_RINGS;
        private NumericUpDown numericUpDown_MODEM_NUM_RINGS;
        private Label label_CABLE_PACKET_TIMEOUT_seconds;
        private Label label_CABLE_PACKET_TIMEOUT;
        private NumericUpDown numericUpDown_CABLE_PACKET_TIMEOUT;

        private Label labelSerialPort;
        private ComboBox comboBoxSerialPortName;

        /// <summary>
        /// Owner form whose rm and culture supply every caption, so it must be assigned before
        /// initializeLanguage runs.
        /// </summary>
        private com.braretec.SoftInstaller.MainForm mainForm;

        /// <summary>
        /// Disposes the designer component container only when disposing is true, that is when
        /// called through Dispose() and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxModemSettings = new System.Windows.Forms.GroupBox();
            this.label_MODEM_PACKET_TIMEOUT_seconds = new System.Windows.Forms.Label();
            this.label_MODEM_PACKET_TIMEOUT = new System.Windows.Forms.Label();
            this.numericUpDown_MODEM_PACKET_TIMEOUT = new System.Windows.Forms.NumericUpDown();
            this.label_MODEM_NUM_RINGS = new System.Windows.Forms.Label();
            this.numericUpDown_MODEM_NUM_RINGS = new System.Windows.Forms.NumericUpDown();
            this.label_MODEM_MAX_WAITING_ANSWER_seconds = new System.Windows.Forms.Label();
            this.label_MODEM_MAX_WAITING_ANSWER = new System.Windows.Forms.Label();
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER = new System.Windows.Forms.NumericUpDown();
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds = new System.Windows.Forms.Label();
            this.label_MODEM_MAX_CALLBACK_WAIT = new System.Windows.Forms.Label();
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT = new System.Windows.Forms.NumericUpDown();
            this.label_CABLE_PACKET_TIMEOUT_seconds = new System.Windows.Forms.Label();
            this.label_CABLE_PACKET_TIMEOUT = new System.Windows.Forms.Label();
            this.numericUpDown_CABLE_PACKET_TIMEOUT = new System.Windows.Forms.NumericUpDown();
            this.labelSerialPort = new System.Windows.Forms.Label();
            this.comboBoxSerialPortName = new System.Windows.Forms.ComboBox();
            this.groupBoxModemSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_PACKET_TIMEOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_NUM_RINGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_MAX_WAITING_ANSWER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_MAX_CALLBACK_WAIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CABLE_PACKET_TIMEOUT)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(369, 279);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(104, 23);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Applica";
            this.buttonApply.UseVisualStyleBackColor = true; 
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(221, 279);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(104, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxModemSettings
            // 
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_PACKET_TIMEOUT_seconds);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_PACKET_TIMEOUT);
            this.groupBoxModemSettings.Controls.Add(this.numericUpDown_MODEM_PACKET_TIMEOUT);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_NUM_RINGS);
            this.groupBoxModemSettings.Controls.Add(this.numericUpDown_MODEM_NUM_RINGS);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_MAX_WAITING_ANSWER_seconds);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_MAX_WAITING_ANSWER);
            this.groupBoxModemSettings.Controls.Add(this.numericUpDown_MODEM_MAX_WAITING_ANSWER);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_MAX_CALLBACK_WAIT_seconds);
            this.groupBoxModemSettings.Controls.Add(this.label_MODEM_MAX_CALLBACK_WAIT);
            this.groupBoxModemSettings.Controls.Add(this.numericUpDown_MODEM_MAX_CALLBACK_WAIT);
            this.groupBoxModemSettings.Location = new System.Drawing.Point(7, 56);
            this.groupBoxModemSettings.Name = "groupBoxModemSettings";
            this.groupBoxModemSettings.Size = new System.Drawing.Size(466, 162);
            this.groupBoxModemSettings.TabIndex = 6;
            this.groupBoxModemSettings.TabStop = false;
            this.groupBoxModemSettings.Text = "groupBox1";
            // 
            // label_MODEM_PACKET_TIMEOUT_seconds
            // 
            this.label_MODEM_PACKET_TIMEOUT_seconds.AutoSize = true;
            this.label_MODEM_PACKET_TIMEOUT_seconds.Location = new System.Drawing.Point(383, 125);
            this.label_MODEM_PACKET_TIMEOUT_seconds.Name = "label_MODEM_PACKET_TIMEOUT_seconds";
            this.label_MODEM_PACKET_TIMEOUT_seconds.Size = new System.Drawing.Size(35, 13);
            this.label_MODEM_PACKET_TIMEOUT_seconds.TabIndex = 11;
            this.label_MODEM_PACKET_TIMEOUT_seconds.Text = "label2";
            // 
            // label_MODEM_PACKET_TIMEOUT
            // 
            this.label_MODEM_PACKET_TIMEOUT.AutoSize = true;
            this.label_MODEM_PACKET_TIMEOUT.Location = new System.Drawing.Point(10, 125);
            this.label_MODEM_PACKET_TIMEOUT.Name = "label_MODEM_PACKET_TIMEOUT";
            this.label_MODEM_PACKET_TIMEOUT.Size = new System.Drawing.Size(151, 13);
            this.label_MODEM_PACKET_TIMEOUT.TabIndex = 10;
            this.label_MODEM_PACKET_TIMEOUT.Text = "MODEM_PACKET_TIMEOUT";
            // 
            // numericUpDown_MODEM_PACKET_TIMEOUT
            // 
            this.numericUpDown_MODEM_PACKET_TIMEOUT.Location = new System.Drawing.Point(279, 123);
            this.numericUpDown_MODEM_PACKET_TIMEOUT.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_MODEM_PACKET_TIMEOUT.Name = "numericUpDown_MODEM_PACKET_TIMEOUT";
            this.numericUpDown_MODEM_PACKET_TIMEOUT.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown_MODEM_PACKET_TIMEOUT.TabIndex = 9;
            // 
            // label_MODEM_NUM_RINGS
            // 
            this.label_MODEM_NUM_RINGS.AutoSize = true;
            this.label_MODEM_NUM_RINGS.Location = new System.Drawing.Point(10, 92);
            this.label_MODEM_NUM_RINGS.Name = "label_MODEM_NUM_RINGS";
            this.label_MODEM_NUM_RINGS.Size = new System.Drawing.Size(119, 13);
            this.label_MODEM_NUM_RINGS.TabIndex = 7;
            this.label_MODEM_NUM_RINGS.Text = "MODEM_NUM_RINGS";
            // 
            // numericUpDown_MODEM_NUM_RINGS
            // 
            this.numericUpDown_MODEM_NUM_RINGS.Location = new System.Drawing.Point(279, 90);
            this.numericUpDown_MODEM_NUM_RINGS.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_MODEM_NUM_RINGS.Name = "numericUpDown_MODEM_NUM_RINGS";
            this.numericUpDown_MODEM_NUM_RINGS.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown_MODEM_NUM_RINGS.TabIndex = 6;
            // 
            // label_MODEM_MAX_WAITING_ANSWER_seconds
            // 
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.AutoSize = true;
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.Location = new System.Drawing.Point(383, 59);
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.Name = "label_MODEM_MAX_WAITING_ANSWER_seconds";
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.Size = new System.Drawing.Size(35, 13);
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.TabIndex = 5;
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.Text = "label2";
            // 
            // label_MODEM_MAX_WAITING_ANSWER
            // 
            this.label_MODEM_MAX_WAITING_ANSWER.AutoSize = true;
            this.label_MODEM_MAX_WAITING_ANSWER.Location = new System.Drawing.Point(10, 59);
            this.label_MODEM_MAX_WAITING_ANSWER.Name = "label_MODEM_MAX_WAITING_ANSWER";
            this.label_MODEM_MAX_WAITING_ANSWER.Size = new System.Drawing.Size(184, 13);
            this.label_MODEM_MAX_WAITING_ANSWER.TabIndex = 4;
            this.label_MODEM_MAX_WAITING_ANSWER.Text = "MODEM_MAX_WAITING_ANSWER";
            // 
            // numericUpDown_MODEM_MAX_WAITING_ANSWER
            // 
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Location = new System.Drawing.Point(279, 57);
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Name = "numericUpDown_MODEM_MAX_WAITING_ANSWER";
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.TabIndex = 3;
            // 
            // label_MODEM_MAX_CALLBACK_WAIT_seconds
            // 
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.AutoSize = true;
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.Location = new System.Drawing.Point(383, 26);
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.Name = "label_MODEM_MAX_CALLBACK_WAIT_seconds";
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.Size = new System.Drawing.Size(35, 13);
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.TabIndex = 2;
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.Text = "label2";
            // 
            // label_MODEM_MAX_CALLBACK_WAIT
            // 
            this.label_MODEM_MAX_CALLBACK_WAIT.AutoSize = true;
            this.label_MODEM_MAX_CALLBACK_WAIT.Location = new System.Drawing.Point(10, 26);
            this.label_MODEM_MAX_CALLBACK_WAIT.Name = "label_MODEM_MAX_CALLBACK_WAIT";
            this.label_MODEM_MAX_CALLBACK_WAIT.Size = new System.Drawing.Size(171, 13);
            this.label_MODEM_MAX_CALLBACK_WAIT.TabIndex = 1;
            this.label_MODEM_MAX_CALLBACK_WAIT.Text = "MODEM_MAX_CALLBACK_WAIT";
            // 
            // numericUpDown_MODEM_MAX_CALLBACK_WAIT
            // 
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Location = new System.Drawing.Point(279, 24);
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Name = "numericUpDown_MODEM_MAX_CALLBACK_WAIT";
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.TabIndex = 0;
            // 
            // label_CABLE_PACKET_TIMEOUT_seconds
            // 
            this.label_CABLE_PACKET_TIMEOUT_seconds.AutoSize = true;
            this.label_CABLE_PACKET_TIMEOUT_seconds.Location = new System.Drawing.Point(390, 240);
            this.label_CABLE_PACKET_TIMEOUT_seconds.Name = "label_CABLE_PACKET_TIMEOUT_seconds";
            this.label_CABLE_PACKET_TIMEOUT_seconds.Size = new System.Drawing.Size(35, 13);
            this.label_CABLE_PACKET_TIMEOUT_seconds.TabIndex = 14;
            this.label_CABLE_PACKET_TIMEOUT_seconds.Text = "label2";
            // 
            // label_CABLE_PACKET_TIMEOUT
            // 
            this.label_CABLE_PACKET_TIMEOUT.AutoSize = true;
            this.label_CABLE_PACKET_TIMEOUT.Location = new System.Drawing.Point(17, 240);
            this.label_CABLE_PACKET_TIMEOUT.Name = "label_CABLE_PACKET_TIMEOUT";
            this.label_CABLE_PACKET_TIMEOUT.Size = new System.Drawing.Size(144, 13);
            this.label_CABLE_PACKET_TIMEOUT.TabIndex = 13;
            this.label_CABLE_PACKET_TIMEOUT.Text = "CABLE_PACKET_TIMEOUT";
            // 
            // numericUpDown_CABLE_PACKET_TIMEOUT
            // 
            this.numericUpDown_CABLE_PACKET_TIMEOUT.Location = new System.Drawing.Point(286, 238);
            this.numericUpDown_CABLE_PACKET_TIMEOUT.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown_CABLE_PACKET_TIMEOUT.Name = "numericUpDown_CABLE_PACKET_TIMEOUT";
            this.numericUpDown_CABLE_PACKET_TIMEOUT.Size = new System.Drawing.Size(69, 20);
            this.numericUpDown_CABLE_PACKET_TIMEOUT.TabIndex = 12;
            // 
            // labelSerialPort
            // 
            this.labelSerialPort.AutoSize = true;
            this.labelSerialPort.Location = new System.Drawing.Point(12, 28);
            this.labelSerialPort.Name = "labelSerialPort";
            this.labelSerialPort.Size = new System.Drawing.Size(65, 13);
            this.labelSerialPort.TabIndex = 2;
            this.labelSerialPort.Text = "Porta seriale";
            // 
            // comboBoxSerialPortName
            // 
            this.comboBoxSerialPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSerialPortName.FormattingEnabled = true;
            this.comboBoxSerialPortName.Location = new System.Drawing.Point(157, 25);
            this.comboBoxSerialPortName.Name = "comboBoxSerialPortName";
            this.comboBoxSerialPortName.Size = new System.Drawing.Size(311, 21);
            this.comboBoxSerialPortName.TabIndex = 3;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 313);
            this.Controls.Add(this.label_CABLE_PACKET_TIMEOUT_seconds);
            this.Controls.Add(this.groupBoxModemSettings);
            this.Controls.Add(this.label_CABLE_PACKET_TIMEOUT);
            this.Controls.Add(this.numericUpDown_CABLE_PACKET_TIMEOUT);
            this.Controls.Add(this.comboBoxSerialPortName);
            this.Controls.Add(this.labelSerialPort);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingsForm";
            this.groupBoxModemSettings.ResumeLayout(false);
            this.groupBoxModemSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_PACKET_TIMEOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_NUM_RINGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_MAX_WAITING_ANSWER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MODEM_MAX_CALLBACK_WAIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CABLE_PACKET_TIMEOUT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public SettingsForm(com.braretec.SoftInstaller.MainForm mainForm)
        {
            // Order matters: initializeLanguage reads mainForm, and all three loaders need the
            // controls that InitializeComponent creates.
            this.mainForm = mainForm;
            InitializeComponent();
            initializeLanguage();
            loadSerialPortConfiguration();
            loadModemSettings();
        }

        private void loadModemSettings()
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // each stored value must lie in 0..120, or in 0..10 for rings; for example, a stored
            // MODEM_NUM_RINGS of 12 would make the constructor fail.
            this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Value = Settings.Default.MODEM_MAX_CALLBACK_WAIT;
            this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Value = Settings.Default.MODEM_MAX_WAITING_ANSWER;
            this.numericUpDown_MODEM_NUM_RINGS.Value = Settings.Default.MODEM_NUM_RINGS;
            this.numericUpDown_MODEM_PACKET_TIMEOUT.Value = Settings.Default.MODEM_PACKET_TIMEOUT;
            this.numericUpDown_CABLE_PACKET_TIMEOUT.Value = Settings.Default.CABLE_PACKET_TIMEOUT;
        }

        private void saveModemSettings() { 
                // DecimalPlaces is left at its default of 0, so the values are whole numbers and
                // the casts drop nothing. These writes change only the in-memory settings, which
                // reach disk only through Settings.Default.Save.
                Settings.Default.MODEM_MAX_CALLBACK_WAIT = (int)this.numericUpDown_MODEM_MAX_CALLBACK_WAIT.Value;
                Settings.Default.MODEM_MAX_WAITING_ANSWER = (int)this.numericUpDown_MODEM_MAX_WAITING_ANSWER.Value;
                Settings.Default.MODEM_NUM_RINGS = (int)this.numericUpDown_MODEM_NUM_RINGS.Value;
                Settings.Default.MODEM_PACKET_TIMEOUT = (int)this.numericUpDown_MODEM_PACKET_TIMEOUT.Value;
                Settings.Default.CABLE_PACKET_TIMEOUT = (int)this.numericUpDown_CABLE_PACKET_TIMEOUT.Value;
        }

        private void initializeLanguage()
        {
            // The captions set in InitializeComponent are placeholders, and each is replaced here
            // by a resource string looked up in mainForm.culture; SECONDS_LABEL is shared by the
            // four unit labels.
            this.labelSerialPort.Text = mainForm.rm.GetString("SETTING_FORM_SERIAL_PORT_LABEL", mainForm.culture);
            
            this.groupBoxModemSettings.Text = mainForm.rm.GetString("SETTING_FORM_GRP_MODEM", mainForm.culture);
            this.label_MODEM_MAX_CALLBACK_WAIT_seconds.Text = mainForm.rm.GetString("SECONDS_LABEL", mainForm.culture);
            this.label_MODEM_MAX_CALLBACK_WAIT.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_MAX_CALLBACK_WAIT", mainForm.culture);
            this.label_MODEM_MAX_WAITING_ANSWER_seconds.Text = mainForm.rm.GetString("SECONDS_LABEL", mainForm.culture);
            this.label_MODEM_MAX_WAITING_ANSWER.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_MAX_WAITING_ANSWER", mainForm.culture);
            this.label_MODEM_NUM_RINGS.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_NUM_RINGS", mainForm.culture);
            this.label_MODEM_PACKET_TIMEOUT_seconds.Text = mainForm.rm.GetString("SECONDS_LABEL", mainForm.culture);
            this.label_MODEM_PACKET_TIMEOUT.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_PACKET_TIMEOUT", mainForm.culture);

            this.label_CABLE_PACKET_TIMEOUT_seconds.Text = mainForm.rm.GetString("SECONDS_LABEL", mainForm.culture);
            this.label_CABLE_PACKET_TIMEOUT.Text = mainForm.rm.GetString("SETTING_FORM_CABLE_PACKET_TIMEOUT", mainForm.culture);
  
            this.buttonCancel.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_CANCEL", mainForm.culture);
            this.buttonApply.Text = mainForm.rm.GetString("SETTING_FORM_MODEM_SAVE", mainForm.culture);
            this.Text = mainForm.rm.GetString("SETTING_FORM_TITLE", mainForm.culture);

        }

        private void loadSerialPortConfiguration()
        {
            /*
             * Inizializzo la lista delle porte seriali e imposto la selezione
             * con quella recuperata dal file di configurazione.
             * */
            this.comboBoxSerialPortName.Items.Clear();
            // Clearing before adding keeps the list to exactly the ports found now, with no
            // duplicates if this runs again.
            this.comboBoxSerialPortName.Items.AddRange(SerialPort.GetPortNames());
            if (Settings.Default.SerialPortName != null)
            {
                for (int i = 0; i < this.comboBoxSerialPortName.Items.Count; i++)
                {
                    // Equals compares the stored name with each port string exactly, case
                    // included; with a stored COM5 when only COM1 and COM3 exist, no item matches,
                    // SelectedIndex stays -1 and nothing is selected.
                    if (this.comboBoxSerialPortName.Items[i].Equals(Settings.Default.SerialPortName))
                    {
                        this.comboBoxSerialPortName.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Closes without touching Settings.Default, so any edits in the controls are discarded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The modem values are applied first, so the Save below writes them too.
            saveModemSettings();
            // With no port selected, nothing is saved and the form stays open, though the modem
            // values written above stay set in memory.
            if (this.comboBoxSerialPortName.SelectedIndex != -1)
            {
                /*
                 * Aggiorno la configurazione della porta seriale selezionata
                 * */
                Settings.Default.SerialPortName = (string)this.comboBoxSerialPortName.SelectedItem;
                /*
                 * Salvo la configurazione su file
                 * */
                Settings.Default.Save();
                this.Close();
            }
        }

    }
}
