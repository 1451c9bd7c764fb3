/*
 * Dialog for editing the start and end day and month of a TIME_EXCLUDE_ID. The constructor
 * localizes its texts through mainForm's rm and culture, then copies the four values from
 * toBeModified into NumericUpDown controls. Clicking modify copies the controls back into the
 * public fields and closes the form. The buttons' DialogResult values tell a ShowDialog caller
 * whether to read those fields. The passed object itself is never written.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    public class FormTIME_EXCLUDE_ID : Form
    {
        /// <summary>
        /// Written only by buttonModify_Click; after a cancel they keep their default of 0, so read
        /// them only after DialogResult.OK.
        /// </summary>
        public int start_day;
        public int start_month;
        public int end_day;
        public int end_month;
        private IContainer components;
        private Button buttonModify;
        private Button buttonCancel;
        private NumericUpDown numericUpDown_start_day;
        private NumericUpDown numericUpDown_end_day;
        private NumericUpDown numericUpDown_end_month;
        private NumericUpDown numericUpDown_start_month;
        private Label label_start_period;
        private Label label_end_period;
        private GroupBox groupBox_day;
        private GroupBox groupBox_month;

        public FormTIME_EXCLUDE_ID(TIME_EXCLUDE_ID toBeModified, MainForm mainForm)
        {
            this.InitializeComponent();

            this.groupBox_day.Text = mainForm.rm.GetString("DAY_LABEL", mainForm.culture);
            this.groupBox_month.Text = mainForm.rm.GetString("MONTH_LABEL", mainForm.culture);
            this.label_start_period.Text = mainForm.rm.GetString("FORM_TIME_EXCLUDE_START_LABEL", mainForm.culture);
            this.label_end_period.Text = mainForm.rm.GetString("FORM_TIME_EXCLUDE_END_LABEL", mainForm.culture);
            this.buttonModify.Text = mainForm.rm.GetString("FORM_TIME_EXCLUDE_BTN_MODIFY", mainForm.culture);
            this.buttonCancel.Text = mainForm.rm.GetString("FORM_TIME_EXCLUDE_BTN_CANCEL", mainForm.culture);
            this.Text = mainForm.rm.GetString("FORM_TIME_EXCLUDE_TITLE", mainForm.culture);

            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum (default 0)
            // and Maximum, so days must be 0–31 and months 0–12.
            this.numericUpDown_start_day.Value = toBeModified.start_day;
            this.numericUpDown_start_month.Value = toBeModified.start_month;
            this.numericUpDown_end_day.Value = toBeModified.end_day;
            this.numericUpDown_end_month.Value = toBeModified.end_month;

            // A button with a DialogResult sets the form's result when clicked, before its Click
            // handler calls Close.
            this.buttonModify.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
        }

        private void buttonModify_Click(object sender, EventArgs e){
            this.start_day = (int)this.numericUpDown_start_day.Value;
            this.start_month = (int)this.numericUpDown_start_month.Value;
            this.end_day = (int)this.numericUpDown_end_day.Value;
            this.end_month = (int)this.numericUpDown_end_month.Value;

            Close();
        }

        /// <summary>
        /// Leaves the public fields untouched.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e){
            Close();
        }

        protected override void Dispose(bool disposing){
            if (disposing && components != null){
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Day controls get Maximum 31 and month controls Maximum 12; Minimum stays at the default
        /// 0.
        /// </summary>
        private void InitializeComponent(){
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.numericUpDown_start_day = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_end_day = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_end_month = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_start_month = new System.Windows.Forms.NumericUpDown();
            this.label_start_period = new System.Windows.Forms.Label();
            this.label_end_period = new System.Windows.Forms.Label();
            this.groupBox_day = new System.Windows.Forms.GroupBox();
            this.groupBox_month = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_day)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_month)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_month)).BeginInit();
            this.groupBox_day.SuspendLayout();
            this.groupBox_month.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonModify
            // 
            this.buttonModify.Location = new System.Drawing.Point(354, 195);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(113, 23);
            this.buttonModify.TabIndex = 5;
            this.buttonModify.Text = "modify";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(208, 195);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(113, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // numericUpDown_start_day
            // 
            this.numericUpDown_start_day.Location = new System.Drawing.Point(29, 43);
            this.numericUpDown_start_day.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericUpDown_start_day.Name = "numericUpDown_start_day";
            this.numericUpDown_start_day.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_start_day.TabIndex = 1;
            // 
            // numericUpDown_end_day
            // 
            this.numericUpDown_end_day.Location = new System.Drawing.Point(29, 103);
            this.numericUpDown_end_day.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericUpDown_end_day.Name = "numericUpDown_end_day";
            this.numericUpDown_end_day.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_end_day.TabIndex = 3;
            // 
            // numericUpDown_end_month
            // 
            this.numericUpDown_end_month.Location = new System.Drawing.Point(37, 103);
            this.numericUpDown_end_month.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDown_end_month.Name = "numericUpDown_end_month";
            this.numericUpDown_end_month.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_end_month.TabIndex = 4;
            // 
            // numericUpDown_start_month
            // 
            this.numericUpDown_start_month.Location = new System.Drawing.Point(37, 43);
            this.numericUpDown_start_month.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericUpDown_start_month.Name = "numericUpDown_start_month";
            this.numericUpDown_start_month.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_start_month.TabIndex = 2;
            // 
            // label_start_period
            // 
            this.label_start_period.AutoSize = true;
            this.label_start_period.Location = new System.Drawing.Point(17, 60);
            this.label_start_period.Name = "label_start_period";
            this.label_start_period.Size = new System.Drawing.Size(35, 13);
            this.label_start_period.TabIndex = 0;
            this.label_start_period.Text = "label1";
            // 
            // label_end_period
            // 
            this.label_end_period.AutoSize = true;
            this.label_end_period.Location = new System.Drawing.Point(17, 120);
            this.label_end_period.Name = "label_end_period";
            this.label_end_period.Size = new System.Drawing.Size(35, 13);
            this.label_end_period.TabIndex = 0;
            this.label_end_period.Text = "label1";
            // 
            // groupBox_day
            // 
            this.groupBox_day.Controls.Add(this.numericUpDown_start_day);
            this.groupBox_day.Controls.Add(this.numericUpDown_end_day);
            this.groupBox_day.Location = new System.Drawing.Point(134, 15);
            this.groupBox_day.Name = "groupBox_day";
            this.groupBox_day.Size = new System.Drawing.Size(155, 161);
            this.groupBox_day.TabIndex = 8;
            this.groupBox_day.TabStop = false;
            this.groupBox_day.Text = "groupBox1";
            // 
            // groupBox_month
            // 
            this.groupBox_month.Controls.Add(this.numericUpDown_start_month);
            this.groupBox_month.Controls.Add(this.numericUpDown_end_month);
            this.groupBox_month.Location = new System.Drawing.Point(312, 15);
            this.groupBox_month.Name = "groupBox_month";
            this.groupBox_month.Size = new System.Drawing.Size(155, 161);
            this.groupBox_month.TabIndex = 9;
            this.groupBox_month.TabStop = false;
            this.groupBox_month.Text = "groupBox1";
            // 
            // FormTIME_EXCLUDE_ID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 249);
            this.Controls.Add(this.groupBox_month);
            this.Controls.Add(this.groupBox_day);
            this.Controls.Add(this.label_end_period);
            this.Controls.Add(this.label_start_period);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonModify);
            this.Name = "FormTIME_EXCLUDE_ID";
            this.Text = "FormTIME_EXCLUDE_ID";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_day)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_end_month)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_start_month)).EndInit();
            this.groupBox_day.ResumeLayout(false);
            this.groupBox_month.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
