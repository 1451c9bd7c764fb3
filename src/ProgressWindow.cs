/*
 * A dialog that lets the user pick variable sections and then reads them from the device or writes
 * them to it, depending on whether the action is "READ" or "WRITE". The constructor fills a
 * checkable list with the communicator's section names, leaving some out. Transfer gathers the
 * checked names and passes them to the main form's load or save method. During the exchange, the
 * caller reports progress through startVariableSection, startVariable and progressVariable. These
 * keep per-section counters, shown as "done/total" rows, and a byte-level progress bar. The second
 * constructor pre-checks the given sections and starts the transfer at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller {

    public class ProgressWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the number of variables started per section, keyed by raw section name. Its keys
        /// are always set together with transferTotal's keys in startVariableSection, so
        /// reloadProgressListView can index both.
        /// </summary>
        private Dictionary<string, int> transferCount = new Dictionary<string,int>();
        private Dictionary<string, int> transferTotal = new Dictionary<string,int>();
        /// <summary>
        /// The byte size of the variable in progress, used as the denominator in progressVariable.
        /// </summary>
        private int totalCurrent;
        private MainForm mainForm;
        /// <summary>
        /// The section that startVariable counts into. It is set only by startVariableSection, so
        /// that call must come first.
        /// </summary>
        private string currentSection;
        private string action;
        /// <summary>
        /// The toggle state of the select/deselect button. It starts false, so the first click
        /// checks every item.
        /// </summary>
        private bool selectAll;

        public ProgressWindow(MainForm mainForm, string action)
        {
            this.mainForm = mainForm;
            this.InitializeComponent();

            this.action = action;

            // Any other action value keeps the designer title, and Transfer then does nothing.
            switch (action)
            {
                case "READ":
                    this.Text = mainForm.rm.GetString("PROGRESS_WND_READ_TITLE", mainForm.culture);
                    break;
                case "WRITE":
                    this.Text = mainForm.rm.GetString("PROGRESS_WND_WRITE_TITLE", mainForm.culture);
                    break;
            }

            this.label_help.Text = mainForm.rm.GetString("PROGRESS_WND_LABEL", mainForm.culture);
            this.buttonTransfer.Text = mainForm.rm.GetString("PROGRESS_WND_BTN_TRANSFER", mainForm.culture);
            this.buttonCancelTransfer.Text = mainForm.rm.GetString("PROGRESS_WND_BTN_CANCEL_TRANSFER", mainForm.culture);
            this.buttonSelectDeselectAll.Text = mainForm.rm.GetString("PROGRESS_WND_BTN_SELECTALL", mainForm.culture);

            this.listViewComunicatorProgress.Items.Clear();
            this.listViewComunicatorProgress.Columns.Add(mainForm.rm.GetString("PROGRESS_WND_LST_PROGRESS_COLUMN_SECTION", mainForm.culture), 450);
            this.listViewComunicatorProgress.Columns.Add(mainForm.rm.GetString("PROGRESS_WND_LST_PROGRESS_COLUMN_COUNT", mainForm.culture), 100);

            this.listViewComunicatorTask.Columns.Add(mainForm.rm.GetString("PROGRESS_WND_LST_PROGRESS_COLUMN_SECTION", mainForm.culture), 500);

            foreach(string sectionName in mainForm.comunicator.getVariableSectionNames()){
                // The "EXPRS" section is offered only when a wireless configuration exists.
                // "hidden" and "unclassified" are never offered.
                if((mainForm.configuration.WirelessConfiguration == null) && (sectionName.Equals("EXPRS"))) continue;
                if(sectionName.Equals("hidden")) continue;
                if(sectionName.Equals("unclassified")) continue;

                ListViewItem item = new ListViewItem(mainForm.rm.GetString("SECTION_NAME." + sectionName, mainForm.culture));
                // Name keeps the raw section name, which the second constructor uses as the lookup
                // key and Transfer passes on. Text shows the localized label.
                item.Name = sectionName;
                this.listViewComunicatorTask.Items.Add(item);
            }
        }

        public ProgressWindow(MainForm mainForm, string action, List<string> selectedSectionNames)
            : this(mainForm, action)
        {
            foreach (string selectedSection in selectedSectionNames) {
                // Each name must be one the first constructor listed, because the string indexer
                // finds items by their Name.
                this.listViewComunicatorTask.Items[selectedSection].Checked = true;
            }

            // The transfer starts inside the constructor, before the window has been shown.
            this.Transfer();
        }

        #region Communicator Event Handling

        private void reloadProgressListView() {
            // Each call rebuilds the whole list, one row per section that has started, in
            // dictionary key order.
            this.listViewComunicatorProgress.Items.Clear();
            foreach (string sectionName in this.transferTotal.Keys) {
                // For example, 3 variables started out of 10 shows as "3/10".
                string[] subItemStrings = {  mainForm.rm.GetString("SECTION_NAME." + sectionName, mainForm.culture), transferCount[sectionName] + "/" + transferTotal[sectionName] };
                ListViewItem item = new ListViewItem(subItemStrings);
                this.listViewComunicatorProgress.Items.Add(item);
            }
        }
        public void startVariableSection(string sectionName, int variableCount)
        {
            currentSection = sectionName;
            // Starting a section that is already known resets its count to 0 and replaces its
            // total.
            transferTotal[sectionName] = variableCount;
            transferCount[sectionName] = 0;
            reloadProgressListView();
        }

        public void endVariableSection(String sectionName)
        {
        }

        public void startVariable(string variableName, int totalBytes)
        {
            this.totalCurrent = totalBytes;
            // The counter moves when a variable starts, not when it ends, so "1/10" appears as
            // soon as the first variable begins.
            transferCount[currentSection]++;
            reloadProgressListView();
        }

        public void progressVariable(string variableName, int progressBytes)
        {
            label1.Text = mainForm.rm.GetString("PROGRESS_WND_TRANSFER_PROGRESS_MSG", mainForm.culture) + " " + progressBytes + " / " + this.totalCurrent + " bytes...";
            // Rounded up to a whole percent: 150 of 400 bytes gives 37.5, shown as 38. An item of
            // no bytes is complete.
            progressBar1.Value = this.totalCurrent == 0 ? 100 : (int)Math.Ceiling((double)progressBytes / this.totalCurrent * 100);
            // Update repaints the bar right away, rather than waiting for the next paint message.
            progressBar1.Update();

        }

        public void endVariable(string variableName)
        {
        }

        #endregion

        #region Button Actions



        private void buttonTransfer_Click(object sender, EventArgs e)
        {
            this.Transfer();
        }

        /// <summary>
        /// Gathers checked items in list order and hands the raw section names to the main form.
        /// With nothing checked, it shows an information box and starts nothing.
        /// </summary>
        public void Transfer()
        {
            List<string> selectedSections = new List<string>();
            int selectedCount = 0;
            foreach (ListViewItem item in this.listViewComunicatorTask.Items) {
                if (item.Checked) {
                    selectedCount++;
                    selectedSections.Add(item.Name);
                }
            }

            if (selectedCount > 0) {
                switch(this.action) {
                    case "READ":
                        mainForm.loadConfigurationFromDevice(selectedSections);
                        break;
                    case "WRITE":
                        mainForm.saveConfigurationToDevice(selectedSections);
                        break;
                }
            } else {
                MessageBox.Show(mainForm.rm.GetString("NOTHING_SELECTED_TO_READ", mainForm.culture), mainForm.rm.GetString("MSGBOX_INFORMATION_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void buttonCancelTransfer_Click(object sender, EventArgs e)
        {

            // A stop is requested only while the background exchange is running. The button text
            // then shows the cancel as pending, and a click at any other time has no effect.
            if (mainForm.isBackgroundWorkerDataExchangeWorking())
            {
                mainForm.stopBackgroundWorkerDataExchange();
                buttonCancelTransfer.Text = mainForm.rm.GetString("PROGRESS_WND_BTN_CANCEL_PENDING", mainForm.culture);
            }

        }

        private void buttonSelectDeselectAll_Click(object sender, EventArgs e)
        {
            // The toggle follows its own flag rather than the current checkboxes. If the user
            // checked items by hand, the next click may still check all of them.
            if (this.selectAll)
            {
                this.selectAll = false;
                for (int i = 0; i < this.listViewComunicatorTask.Items.Count; i++)
                {
                    this.listViewComunicatorTask.Items[i].Checked = false;
                }
            }
            else
            {
                this.selectAll = true;
                for (int i = 0; i < this.listViewComunicatorTask.Items.Count; i++)
                {
                    this.listViewComunicatorTask.Items[i].Checked = true;
                }
            }
        }
        #endregion

        #region Designer-Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonCancelTransfer = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewComunicatorTask = new System.Windows.Forms.ListView();
            this.buttonTransfer = new System.Windows.Forms.Button();
            this.listViewComunicatorProgress = new System.Windows.Forms.ListView();
            this.label_help = new System.Windows.Forms.Label();
            this.buttonSelectDeselectAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(14, 271);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(561, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // buttonCancelTransfer
            // 
            this.buttonCancelTransfer.Location = new System.Drawing.Point(14, 465);
            this.buttonCancelTransfer.Name = "buttonCancelTransfer";
            this.buttonCancelTransfer.Size = new System.Drawing.Size(296, 23);
            this.buttonCancelTransfer.TabIndex = 3;
            this.buttonCancelTransfer.Text = "button1";
            this.buttonCancelTransfer.UseVisualStyleBackColor = true;
            this.buttonCancelTransfer.Click += new System.EventHandler(this.buttonCancelTransfer_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 245);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(534, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewComunicatorTask
            // 
            this.listViewComunicatorTask.CheckBoxes = true;
            this.listViewComunicatorTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewComunicatorTask.FullRowSelect = true;
            this.listViewComunicatorTask.Location = new System.Drawing.Point(12, 48);
            this.listViewComunicatorTask.Name = "listViewComunicatorTask";
            this.listViewComunicatorTask.Size = new System.Drawing.Size(561, 159);
            this.listViewComunicatorTask.TabIndex = 4;
            this.listViewComunicatorTask.UseCompatibleStateImageBehavior = false;
            this.listViewComunicatorTask.View = System.Windows.Forms.View.Details;
            // 
            // buttonTransfer
            // 
            this.buttonTransfer.Location = new System.Drawing.Point(382, 465);
            this.buttonTransfer.Name = "buttonTransfer";
            this.buttonTransfer.Size = new System.Drawing.Size(193, 23);
            this.buttonTransfer.TabIndex = 5;
            this.buttonTransfer.Text = "Transfer";
            this.buttonTransfer.UseVisualStyleBackColor = true;
            this.buttonTransfer.Click += new System.EventHandler(this.buttonTransfer_Click);
            // 
            // listViewComunicatorProgress
            // 
            this.listViewComunicatorProgress.CheckBoxes = true;
            this.listViewComunicatorProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewComunicatorProgress.FullRowSelect = true;
            this.listViewComunicatorProgress.Location = new System.Drawing.Point(14, 300);
            this.listViewComunicatorProgress.Name = "listViewComunicatorProgress";
            this.listViewComunicatorProgress.Size = new System.Drawing.Size(561, 159);
            this.listViewComunicatorProgress.TabIndex = 6;
            this.listViewComunicatorProgress.UseCompatibleStateImageBehavior = false;
            this.listViewComunicatorProgress.View = System.Windows.Forms.View.Details;
            // 
            // label_help
            // 
            this.label_help.Location = new System.Drawing.Point(24, 9);
            this.label_help.Name = "label_help";
            this.label_help.Size = new System.Drawing.Size(534, 23);
            this.label_help.TabIndex = 8;
            this.label_help.Text = "label2";
            this.label_help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSelectDeselectAll
            // 
            this.buttonSelectDeselectAll.Location = new System.Drawing.Point(12, 214);
            this.buttonSelectDeselectAll.Name = "buttonSelectDeselectAll";
            this.buttonSelectDeselectAll.Size = new System.Drawing.Size(262, 23);
            this.buttonSelectDeselectAll.TabIndex = 9;
            this.buttonSelectDeselectAll.Text = "button1";
            this.buttonSelectDeselectAll.UseVisualStyleBackColor = true;
            this.buttonSelectDeselectAll.Click += new System.EventHandler(this.buttonSelectDeselectAll_Click);
            // 
            // ProgressWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 498);
            this.Controls.Add(this.buttonSelectDeselectAll);
            this.Controls.Add(this.label_help);
            this.Controls.Add(this.listViewComunicatorProgress);
            this.Controls.Add(this.buttonTransfer);
            this.Controls.Add(this.listViewComunicatorTask);
            this.Controls.Add(this.buttonCancelTransfer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProgressWindow";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonCancelTransfer;
        private System.Windows.Forms.Label label1;
        private ListView listViewComunicatorTask;
        private System.Windows.Forms.Button buttonTransfer;
        private System.ComponentModel.IContainer components = null;
        private ListView listViewComunicatorProgress;
        private Label label_help;
        private Button buttonSelectDeselectAll;


    }
}
