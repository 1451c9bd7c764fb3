/*
 * A modal dialog that changes a password held by the caller, with all of its text localized
 * through the main form's resource manager and culture. The user must type the current password
 * exactly, then a new one of exactly the same length. Only then is the new value stored in
 * newPassword and the dialog closed with DialogResult.OK. Any failed check shows an error box and
 * leaves the dialog open. The Cancel button closes it with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    public class ChangePasswordForm : Form
    {
        private MainForm mainForm;
        private String oldPassword;
        /// <summary>
        /// The caller reads this after an OK result; it is assigned only when both checks in
        /// buttonChange_Click pass.
        /// </summary>
        public String newPassword;
        public ChangePasswordForm(MainForm mainForm, String oldPassword)
        {
            this.mainForm = mainForm;
            this.oldPassword = oldPassword;
            InitializeComponent();
            initializeLanguage();
            // Both boxes are capped at the old password's length, so the new password cannot be
            // typed longer. Together with the equal-length check in buttonChange_Click, it must be
            // exactly that length: with an 8-character old password, 8 characters are accepted and
            // 7 are rejected.
            this.textBoxNewPassword.MaxLength = oldPassword.Length;
            this.textBoxOldPassword.MaxLength = oldPassword.Length;
            // Giving the button a DialogResult makes a click close the modal dialog with Cancel,
            // so it needs no Click handler.
            this.buttonCancel.DialogResult = DialogResult.Cancel;
        }
        private void initializeLanguage()
        {
            this.buttonChange.Text = mainForm.rm.GetString("CHANGEPWD_BTN_CHANGE", mainForm.culture);
            this.buttonCancel.Text = mainForm.rm.GetString("CHANGEPWD_BTN_CANCEL", mainForm.culture);
            this.label_Description.Text = mainForm.rm.GetString("CHANGEPWD_DESCRIPTION", mainForm.culture);
            this.labelOldPassword.Text = mainForm.rm.GetString("CHANGEPWD_OLDPWD_LABEL", mainForm.culture);
            this.labelNewPassword.Text = mainForm.rm.GetString("CHANGEPWD_NEWPWD_LABEL", mainForm.culture);
            this.Text = mainForm.rm.GetString("CHANGEPWD_WND_TITLE", mainForm.culture);

        }
        private void buttonChange_Click(object sender, EventArgs e)
        {
            // String.Equals is an ordinal, case-sensitive comparison, so "Secret" does not match
            // "secret".
            if (textBoxOldPassword.Text.Equals(oldPassword)) {
                // Only a shorter entry can fail here, because MaxLength already blocks longer
                // input.
                if (textBoxNewPassword.Text.Length == oldPassword.Length) {
                    newPassword = textBoxNewPassword.Text;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                } else {
                    MessageBox.Show(mainForm.rm.GetString("CHANGEPWD_PWD_TOO_SHORT", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } else {
                MessageBox.Show(mainForm.rm.GetString("CHANGEPWD_PWD_NO_MATCH", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Designer-Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Description = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Description
            // 
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(12, 20);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(35, 13);
            this.label_Description.TabIndex = 0;
            this.label_Description.Text = "label1";
            // 
            // textBoxOldPassword
            // 
            this.textBoxOldPassword.Location = new System.Drawing.Point(183, 52);
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.Size = new System.Drawing.Size(115, 20);
            this.textBoxOldPassword.TabIndex = 1;
            // 
            // labelOldPassword
            // 
            this.labelOldPassword.AutoSize = true;
            this.labelOldPassword.Location = new System.Drawing.Point(41, 55);
            this.labelOldPassword.Name = "labelOldPassword";
            this.labelOldPassword.Size = new System.Drawing.Size(35, 13);
            this.labelOldPassword.TabIndex = 2;
            this.labelOldPassword.Text = "label1";
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.AutoSize = true;
            this.labelNewPassword.Location = new System.Drawing.Point(41, 98);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(35, 13);
            this.labelNewPassword.TabIndex = 4;
            this.labelNewPassword.Text = "label2";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new System.Drawing.Point(183, 95);
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.Size = new System.Drawing.Size(115, 20);
            this.textBoxNewPassword.TabIndex = 3;
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(239, 153);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 5;
            this.buttonChange.Text = "button1";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(24, 153);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "button2";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ChangePasswordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(339, 199);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonChange);
            this.Controls.Add(this.labelNewPassword);
            this.Controls.Add(this.textBoxNewPassword);
            this.Controls.Add(this.labelOldPassword);
            this.Controls.Add(this.textBoxOldPassword);
            this.Controls.Add(this.label_Description);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangePasswordForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChangePasswordForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.TextBox textBoxOldPassword;
        private System.Windows.Forms.Label labelOldPassword;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Button buttonCancel;
    }
}
