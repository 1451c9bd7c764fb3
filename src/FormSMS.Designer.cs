namespace com.braretec.SoftInstaller
{
    partial class FormSMS
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_COSTSMS_ID = new System.Windows.Forms.Label();
            this.textBox_COSTSMS_ID = new System.Windows.Forms.TextBox();
            this.label_COSTDIAL_ID = new System.Windows.Forms.Label();
            this.textBox_COSTDIAL_ID = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_COSTSMS_ID
            // 
            this.label_COSTSMS_ID.AutoSize = true;
            this.label_COSTSMS_ID.Location = new System.Drawing.Point(12, 23);
            this.label_COSTSMS_ID.Name = "label_COSTSMS_ID";
            this.label_COSTSMS_ID.Size = new System.Drawing.Size(35, 13);
            this.label_COSTSMS_ID.TabIndex = 0;
            this.label_COSTSMS_ID.Text = "label1";
            // 
            // textBox_COSTSMS_ID
            // 
            this.textBox_COSTSMS_ID.Location = new System.Drawing.Point(183, 20);
            this.textBox_COSTSMS_ID.MaxLength = 16;
            this.textBox_COSTSMS_ID.Name = "textBox_COSTSMS_ID";
            this.textBox_COSTSMS_ID.Size = new System.Drawing.Size(130, 20);
            this.textBox_COSTSMS_ID.TabIndex = 1;
            // 
            // label_COSTDIAL_ID
            // 
            this.label_COSTDIAL_ID.AutoSize = true;
            this.label_COSTDIAL_ID.Location = new System.Drawing.Point(12, 58);
            this.label_COSTDIAL_ID.Name = "label_COSTDIAL_ID";
            this.label_COSTDIAL_ID.Size = new System.Drawing.Size(35, 13);
            this.label_COSTDIAL_ID.TabIndex = 2;
            this.label_COSTDIAL_ID.Text = "label2";
            // 
            // textBox_COSTDIAL_ID
            // 
            this.textBox_COSTDIAL_ID.Location = new System.Drawing.Point(183, 55);
            this.textBox_COSTDIAL_ID.MaxLength = 16;
            this.textBox_COSTDIAL_ID.Name = "textBox_COSTDIAL_ID";
            this.textBox_COSTDIAL_ID.Size = new System.Drawing.Size(130, 20);
            this.textBox_COSTDIAL_ID.TabIndex = 3;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(238, 100);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "button1";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(15, 100);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "button2";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSMS
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(330, 140);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.textBox_COSTDIAL_ID);
            this.Controls.Add(this.label_COSTDIAL_ID);
            this.Controls.Add(this.textBox_COSTSMS_ID);
            this.Controls.Add(this.label_COSTSMS_ID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSMS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormSMS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_COSTSMS_ID;
        private System.Windows.Forms.TextBox textBox_COSTSMS_ID;
        private System.Windows.Forms.Label label_COSTDIAL_ID;
        private System.Windows.Forms.TextBox textBox_COSTDIAL_ID;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
