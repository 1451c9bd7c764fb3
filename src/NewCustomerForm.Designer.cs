namespace com.braretec.SoftInstaller
{
    partial class NewCustomerForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBoxCustomerName = new System.Windows.Forms.TextBox();
            this.labelCustomerName = new System.Windows.Forms.Label();
            this.labelNote = new System.Windows.Forms.Label();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.labelSystemPhone = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.labelSystemModel = new System.Windows.Forms.Label();
            this.textBoxSystemPhone = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.comboBoxSystemModel = new System.Windows.Forms.ComboBox();
            this.buttonCreateModify = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelRequiredParameterNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxCustomerName
            // 
            this.textBoxCustomerName.Location = new System.Drawing.Point(149, 21);
            this.textBoxCustomerName.Name = "textBoxCustomerName";
            this.textBoxCustomerName.Size = new System.Drawing.Size(538, 20);
            this.textBoxCustomerName.TabIndex = 0;
            // 
            // labelCustomerName
            // 
            this.labelCustomerName.AutoSize = true;
            this.labelCustomerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomerName.Location = new System.Drawing.Point(26, 24);
            this.labelCustomerName.Name = "labelCustomerName";
            this.labelCustomerName.Size = new System.Drawing.Size(93, 13);
            this.labelCustomerName.TabIndex = 1;
            this.labelCustomerName.Text = "Customer name";
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(26, 160);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(30, 13);
            this.labelNote.TabIndex = 3;
            this.labelNote.Text = "Note";
            // 
            // textBoxNote
            // 
            this.textBoxNote.Location = new System.Drawing.Point(149, 157);
            this.textBoxNote.Multiline = true;
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(538, 85);
            this.textBoxNote.TabIndex = 5;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPassword.Location = new System.Drawing.Point(347, 94);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(105, 13);
            this.labelPassword.TabIndex = 5;
            this.labelPassword.Text = "System Password";
            // 
            // labelSystemPhone
            // 
            this.labelSystemPhone.AutoSize = true;
            this.labelSystemPhone.Location = new System.Drawing.Point(26, 134);
            this.labelSystemPhone.Name = "labelSystemPhone";
            this.labelSystemPhone.Size = new System.Drawing.Size(75, 13);
            this.labelSystemPhone.TabIndex = 7;
            this.labelSystemPhone.Text = "System Phone";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(479, 91);
            this.textBoxPassword.MaxLength = 6;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(100, 20);
            this.textBoxPassword.TabIndex = 3;
            // 
            // labelSystemModel
            // 
            this.labelSystemModel.AutoSize = true;
            this.labelSystemModel.Location = new System.Drawing.Point(26, 94);
            this.labelSystemModel.Name = "labelSystemModel";
            this.labelSystemModel.Size = new System.Drawing.Size(72, 13);
            this.labelSystemModel.TabIndex = 9;
            this.labelSystemModel.Text = "System model";
            // 
            // textBoxSystemPhone
            // 
            this.textBoxSystemPhone.Location = new System.Drawing.Point(149, 127);
            this.textBoxSystemPhone.Name = "textBoxSystemPhone";
            this.textBoxSystemPhone.Size = new System.Drawing.Size(236, 20);
            this.textBoxSystemPhone.TabIndex = 4;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(26, 58);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(45, 13);
            this.labelAddress.TabIndex = 11;
            this.labelAddress.Text = "Address";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(149, 55);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(538, 20);
            this.textBoxAddress.TabIndex = 1;
            // 
            // comboBoxSystemModel
            // 
            this.comboBoxSystemModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemModel.FormattingEnabled = true;
            this.comboBoxSystemModel.Location = new System.Drawing.Point(149, 91);
            this.comboBoxSystemModel.Name = "comboBoxSystemModel";
            this.comboBoxSystemModel.Size = new System.Drawing.Size(137, 21);
            this.comboBoxSystemModel.TabIndex = 2;
            // 
            // buttonCreateModify
            // 
            this.buttonCreateModify.Location = new System.Drawing.Point(479, 281);
            this.buttonCreateModify.Name = "buttonCreateModify";
            this.buttonCreateModify.Size = new System.Drawing.Size(208, 23);
            this.buttonCreateModify.TabIndex = 6;
            this.buttonCreateModify.Text = "Create";
            this.buttonCreateModify.UseVisualStyleBackColor = true;
            this.buttonCreateModify.Click += new System.EventHandler(this.buttonCreate_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(29, 281);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(208, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelRequiredParameterNote
            // 
            this.labelRequiredParameterNote.AutoSize = true;
            this.labelRequiredParameterNote.Location = new System.Drawing.Point(26, 249);
            this.labelRequiredParameterNote.Name = "labelRequiredParameterNote";
            this.labelRequiredParameterNote.Size = new System.Drawing.Size(35, 13);
            this.labelRequiredParameterNote.TabIndex = 12;
            this.labelRequiredParameterNote.Text = "label1";
            // 
            // NewCustomerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 326);
            this.Controls.Add(this.labelRequiredParameterNote);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonCreateModify);
            this.Controls.Add(this.comboBoxSystemModel);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelSystemModel);
            this.Controls.Add(this.textBoxSystemPhone);
            this.Controls.Add(this.labelSystemPhone);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.labelCustomerName);
            this.Controls.Add(this.textBoxCustomerName);
            this.Name = "NewCustomerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NewCustomer";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxCustomerName;
        private System.Windows.Forms.Label labelCustomerName;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.TextBox textBoxNote;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.Label labelSystemPhone;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Label labelSystemModel;
        private System.Windows.Forms.TextBox textBoxSystemPhone;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.ComboBox comboBoxSystemModel;
        private System.Windows.Forms.Button buttonCreateModify;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelRequiredParameterNote;
    }
}
