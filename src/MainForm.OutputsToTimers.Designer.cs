namespace com.braretec.SoftInstaller {
    partial class MainForm {
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
		private void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.panel1.Controls.Add(this.label_IN_MODES_ID);
			this.panel1.Controls.Add(this.label_IN_FUNCTION_ID);
			this.panel1.Controls.Add(this.textBox_IN_NAMES_ID);
			this.panel1.Controls.Add(this.label_IN_SYS_ID);
			this.panel1.Controls.Add(this.comboBox_IN_FUNCTION_ID);
			this.panel1.Controls.Add(this.comboBox_IN_MODES_ID);
			this.panel1.Controls.Add(this.checkedListBox_IN_SYS_ID);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// UpInput
			// 
			resources.ApplyResources(this.UpInput, "UpInput");
			this.UpInput.Name = "UpInput";
			this.UpInput.UseVisualStyleBackColor = true;
			this.UpInput.Click += new System.EventHandler(this.UpInput_Click);
			// 
			// DownInput
			// 
			resources.ApplyResources(this.DownInput, "DownInput");
			this.DownInput.Name = "DownInput";
			this.DownInput.UseVisualStyleBackColor = true;
			this.DownInput.Click += new System.EventHandler(this.DownInput_Click);
			// 
			// label_IN_ANDTIME_ID
			// 
			resources.ApplyResources(this.label_IN_ANDTIME_ID, "label_IN_ANDTIME_ID");
			this.label_IN_ANDTIME_ID.Name = "label_IN_ANDTIME_ID";
			// 
			// label_IN_ANDTIME_ID_seconds
			// 
			resources.ApplyResources(this.label_IN_ANDTIME_ID_seconds, "label_IN_ANDTIME_ID_seconds");
			this.label_IN_ANDTIME_ID_seconds.Name = "label_IN_ANDTIME_ID_seconds";
			// 
			// label_IN_ANDTIME_ID_minutes
			// 
			resources.ApplyResources(this.label_IN_ANDTIME_ID_minutes, "label_IN_ANDTIME_ID_minutes");
			this.label_IN_ANDTIME_ID_minutes.Name = "label_IN_ANDTIME_ID_minutes";
			// 
			// numericUpDown_IN_ANDTIME_ID_seconds
			// 
			resources.ApplyResources(this.numericUpDown_IN_ANDTIME_ID_seconds, "numericUpDown_IN_ANDTIME_ID_seconds");
			this.numericUpDown_IN_ANDTIME_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_IN_ANDTIME_ID_seconds.Name = "numericUpDown_IN_ANDTIME_ID_seconds";
			this.numericUpDown_IN_ANDTIME_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_IN_ANDTIME_ID_ValueChanged);
			// 
			// numericUpDown_IN_ANDTIME_ID_minutes
			// 
			resources.ApplyResources(this.numericUpDown_IN_ANDTIME_ID_minutes, "numericUpDown_IN_ANDTIME_ID_minutes");
			this.numericUpDown_IN_ANDTIME_ID_minutes.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_IN_ANDTIME_ID_minutes.Name = "numericUpDown_IN_ANDTIME_ID_minutes";
			this.numericUpDown_IN_ANDTIME_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_IN_ANDTIME_ID_ValueChanged);
			// 
			// comboBox_IN_ANDS_ID
			// 
			this.comboBox_IN_ANDS_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IN_ANDS_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_IN_ANDS_ID, "comboBox_IN_ANDS_ID");
			this.comboBox_IN_ANDS_ID.Name = "comboBox_IN_ANDS_ID";
			this.comboBox_IN_ANDS_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_IN_ANDS_ID_SelectedIndexChanged);
			// 
			// label_IN_ANDS_ID
			// 
			resources.ApplyResources(this.label_IN_ANDS_ID, "label_IN_ANDS_ID");
			this.label_IN_ANDS_ID.Name = "label_IN_ANDS_ID";
			// 
			// label_IN_TIMES_ID_seconds
			// 
			resources.ApplyResources(this.label_IN_TIMES_ID_seconds, "label_IN_TIMES_ID_seconds");
			this.label_IN_TIMES_ID_seconds.Name = "label_IN_TIMES_ID_seconds";
			// 
			// label_IN_TIMES_ID_minutes
			// 
			resources.ApplyResources(this.label_IN_TIMES_ID_minutes, "label_IN_TIMES_ID_minutes");
			this.label_IN_TIMES_ID_minutes.Name = "label_IN_TIMES_ID_minutes";
			// 
			// numericUpDown_IN_TIMES_ID_seconds
			// 
			resources.ApplyResources(this.numericUpDown_IN_TIMES_ID_seconds, "numericUpDown_IN_TIMES_ID_seconds");
			this.numericUpDown_IN_TIMES_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_IN_TIMES_ID_seconds.Name = "numericUpDown_IN_TIMES_ID_seconds";
			this.numericUpDown_IN_TIMES_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_IN_TIMES_ID_ValueChanged);
			// 
			// numericUpDown_IN_TIMES_ID_minutes
			// 
			resources.ApplyResources(this.numericUpDown_IN_TIMES_ID_minutes, "numericUpDown_IN_TIMES_ID_minutes");
			this.numericUpDown_IN_TIMES_ID_minutes.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.numericUpDown_IN_TIMES_ID_minutes.Name = "numericUpDown_IN_TIMES_ID_minutes";
			this.numericUpDown_IN_TIMES_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_IN_TIMES_ID_ValueChanged);
			// 
			// label_IN_TIMES_ID
			// 
			resources.ApplyResources(this.label_IN_TIMES_ID, "label_IN_TIMES_ID");
			this.label_IN_TIMES_ID.Name = "label_IN_TIMES_ID";
			// 
			// comboBox_IN_TIED_ID
			// 
			this.comboBox_IN_TIED_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IN_TIED_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_IN_TIED_ID, "comboBox_IN_TIED_ID");
			this.comboBox_IN_TIED_ID.Name = "comboBox_IN_TIED_ID";
			this.comboBox_IN_TIED_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_IN_TIED_ID_SelectedIndexChanged);
			// 
			// label_IN_TIED_ID
			// 
			resources.ApplyResources(this.label_IN_TIED_ID, "label_IN_TIED_ID");
			this.label_IN_TIED_ID.Name = "label_IN_TIED_ID";
			// 
			// checkBox_REMOTE_AUTOX_ID
			// 
			resources.ApplyResources(this.checkBox_REMOTE_AUTOX_ID, "checkBox_REMOTE_AUTOX_ID");
			this.checkBox_REMOTE_AUTOX_ID.Name = "checkBox_REMOTE_AUTOX_ID";
			this.checkBox_REMOTE_AUTOX_ID.UseVisualStyleBackColor = true;
			this.checkBox_REMOTE_AUTOX_ID.CheckedChanged += new System.EventHandler(this.checkBox_REMOTE_AUTOX_ID_CheckedChanged);
			// 
			// label_REMOTE_AUTOX_ID
			// 
			resources.ApplyResources(this.label_REMOTE_AUTOX_ID, "label_REMOTE_AUTOX_ID");
			this.label_REMOTE_AUTOX_ID.Name = "label_REMOTE_AUTOX_ID";
			// 
			// comboBox_IN_INSPROG_ID
			// 
			this.comboBox_IN_INSPROG_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IN_INSPROG_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_IN_INSPROG_ID, "comboBox_IN_INSPROG_ID");
			this.comboBox_IN_INSPROG_ID.Name = "comboBox_IN_INSPROG_ID";
			this.comboBox_IN_INSPROG_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_IN_INSPROG_ID_SelectedIndexChanged);
			// 
			// label_IN_INSPROG_ID
			// 
			resources.ApplyResources(this.label_IN_INSPROG_ID, "label_IN_INSPROG_ID");
			this.label_IN_INSPROG_ID.Name = "label_IN_INSPROG_ID";
			// 
			// label_REMOTE_EXC_ID
			// 
			resources.ApplyResources(this.label_REMOTE_EXC_ID, "label_REMOTE_EXC_ID");
			this.label_REMOTE_EXC_ID.Name = "label_REMOTE_EXC_ID";
			// 
			// checkBox_REMOTE_EXC_ID
			// 
			resources.ApplyResources(this.checkBox_REMOTE_EXC_ID, "checkBox_REMOTE_EXC_ID");
			this.checkBox_REMOTE_EXC_ID.Name = "checkBox_REMOTE_EXC_ID";
			this.checkBox_REMOTE_EXC_ID.UseVisualStyleBackColor = true;
			this.checkBox_REMOTE_EXC_ID.CheckedChanged += new System.EventHandler(this.checkBox_REMOTE_EXC_ID_CheckedChanged);
			// 
			// label_IN_NAMES_ID
			// 
			resources.ApplyResources(this.label_IN_NAMES_ID, "label_IN_NAMES_ID");
			this.label_IN_NAMES_ID.Name = "label_IN_NAMES_ID";
			// 
			// label_IN_MODES_ID
			// 
			resources.ApplyResources(this.label_IN_MODES_ID, "label_IN_MODES_ID");
			this.label_IN_MODES_ID.Name = "label_IN_MODES_ID";
			// 
			// label_IN_FUNCTION_ID
			// 
			resources.ApplyResources(this.label_IN_FUNCTION_ID, "label_IN_FUNCTION_ID");
			this.label_IN_FUNCTION_ID.Name = "label_IN_FUNCTION_ID";
			// 
			// textBox_IN_NAMES_ID
			// 
			resources.ApplyResources(this.textBox_IN_NAMES_ID, "textBox_IN_NAMES_ID");
			this.textBox_IN_NAMES_ID.Name = "textBox_IN_NAMES_ID";
			this.textBox_IN_NAMES_ID.TextChanged += new System.EventHandler(this.textBox_IN_NAMES_ID_TextChanged);
			// 
			// label_IN_SYS_ID
			// 
			resources.ApplyResources(this.label_IN_SYS_ID, "label_IN_SYS_ID");
			this.label_IN_SYS_ID.Name = "label_IN_SYS_ID";
			// 
			// comboBox_IN_FUNCTION_ID
			// 
			this.comboBox_IN_FUNCTION_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IN_FUNCTION_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_IN_FUNCTION_ID, "comboBox_IN_FUNCTION_ID");
			this.comboBox_IN_FUNCTION_ID.Name = "comboBox_IN_FUNCTION_ID";
			this.comboBox_IN_FUNCTION_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_IN_FUNCTION_ID_SelectedIndexChanged);
			// 
			// comboBox_IN_MODES_ID
			// 
			this.comboBox_IN_MODES_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_IN_MODES_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_IN_MODES_ID, "comboBox_IN_MODES_ID");
			this.comboBox_IN_MODES_ID.Name = "comboBox_IN_MODES_ID";
			this.comboBox_IN_MODES_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_IN_MODES_ID_SelectedIndexChanged);
			// 
			// checkedListBox_IN_SYS_ID
			// 
			this.checkedListBox_IN_SYS_ID.CheckOnClick = true;
			this.checkedListBox_IN_SYS_ID.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_IN_SYS_ID, "checkedListBox_IN_SYS_ID");
			this.checkedListBox_IN_SYS_ID.MultiColumn = true;
			this.checkedListBox_IN_SYS_ID.Name = "checkedListBox_IN_SYS_ID";
			this.checkedListBox_IN_SYS_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_IN_SYS_ID_ItemCheck);
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.buttonCopyConfInputs);
			this.panel6.Controls.Add(this.listBoxInputs);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// buttonCopyConfInputs
			// 
			resources.ApplyResources(this.buttonCopyConfInputs, "buttonCopyConfInputs");
			this.buttonCopyConfInputs.Name = "buttonCopyConfInputs";
			this.buttonCopyConfInputs.UseVisualStyleBackColor = true;
			this.buttonCopyConfInputs.Click += new System.EventHandler(this.buttonCopyConfInputs_Click);
			// 
			// listBoxInputs
			// 
			this.listBoxInputs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxInputs.FormattingEnabled = true;
			resources.ApplyResources(this.listBoxInputs, "listBoxInputs");
			this.listBoxInputs.Name = "listBoxInputs";
			this.listBoxInputs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxInputs_DrawItem);
			this.listBoxInputs.SelectedIndexChanged += new System.EventHandler(this.listBoxInputs_SelectedIndexChanged);
			// 
			// tabPageOutput
			// 
			this.tabPageOutput.Controls.Add(this.tableLayoutPanel4);
			resources.ApplyResources(this.tabPageOutput, "tabPageOutput");
			this.tabPageOutput.Name = "tabPageOutput";
			this.tabPageOutput.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel4
			// 
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.Controls.Add(this.panel2, 1, 0);
			this.tableLayoutPanel4.Controls.Add(this.panel7, 0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.OutUp);
			this.panel2.Controls.Add(this.OutDown);
			this.panel2.Controls.Add(this.label_OUT_DELAY_ID_hours);
			this.panel2.Controls.Add(this.label_OUT_WHEN_ID);
			this.panel2.Controls.Add(this.comboBox_OUT_WHEN_ID);
			this.panel2.Controls.Add(this.comboBox_OUT_INPUT_ID);
			this.panel2.Controls.Add(this.label_OUT_INPUT_ID);
			this.panel2.Controls.Add(this.textBox_OUT_NAMES_ID);
			this.panel2.Controls.Add(this.label_OUT_NAMES_ID);
			this.panel2.Controls.Add(this.label_OUT_LASTING_ID_seconds);
			this.panel2.Controls.Add(this.label_OUT_LASTING_ID_minutes);
			this.panel2.Controls.Add(this.numericUpDown_OUT_LASTING_ID_seconds);
			this.panel2.Controls.Add(this.numericUpDown_OUT_LASTING_ID_minutes);
			this.panel2.Controls.Add(this.label_OUT_LASTING_ID);
			this.panel2.Controls.Add(this.label_OUT_DELAY_ID_minutes);
			this.panel2.Controls.Add(this.numericUpDown_OUT_DELAY_ID_seconds);
			this.panel2.Controls.Add(this.numericUpDown_OUT_DELAY_ID_minutes);
			this.panel2.Controls.Add(this.label_OUT_DELAY_ID);
			this.panel2.Controls.Add(this.comboBox_OUT_POL_ID);
			this.panel2.Controls.Add(this.label_OUT_POL_ID);
			this.panel2.Controls.Add(this.comboBox_OUT_MODE_ID);
			this.panel2.Controls.Add(this.label_OUT_MODE_ID);
			this.panel2.Controls.Add(this.comboBox_OUT_FUNCT_ID);
			this.panel2.Controls.Add(this.label_OUT_FUNCT_ID);
			this.panel2.Controls.Add(this.label_OUT_SYS_ID);
			this.panel2.Controls.Add(this.checkedListBox_OUT_SYS_ID);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// OutUp
			// 
			resources.ApplyResources(this.OutUp, "OutUp");
			this.OutUp.Name = "OutUp";
			this.OutUp.UseVisualStyleBackColor = true;
			this.OutUp.Click += new System.EventHandler(this.OutUp_Click);
			// 
			// OutDown
			// 
			resources.ApplyResources(this.OutDown, "OutDown");
			this.OutDown.Name = "OutDown";
			this.OutDown.UseVisualStyleBackColor = true;
			this.OutDown.Click += new System.EventHandler(this.OutDown_Click);
			// 
			// label_OUT_DELAY_ID_hours
			// 
			resources.ApplyResources(this.label_OUT_DELAY_ID_hours, "label_OUT_DELAY_ID_hours");
			this.label_OUT_DELAY_ID_hours.Name = "label_OUT_DELAY_ID_hours";
			// 
			// label_OUT_WHEN_ID
			// 
			resources.ApplyResources(this.label_OUT_WHEN_ID, "label_OUT_WHEN_ID");
			this.label_OUT_WHEN_ID.Name = "label_OUT_WHEN_ID";
			// 
			// comboBox_OUT_WHEN_ID
			// 
			this.comboBox_OUT_WHEN_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OUT_WHEN_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_OUT_WHEN_ID, "comboBox_OUT_WHEN_ID");
			this.comboBox_OUT_WHEN_ID.Name = "comboBox_OUT_WHEN_ID";
			this.comboBox_OUT_WHEN_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_WHEN_ID_SelectedIndexChanged);
			// 
			// comboBox_OUT_INPUT_ID
			// 
			this.comboBox_OUT_INPUT_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OUT_INPUT_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_OUT_INPUT_ID, "comboBox_OUT_INPUT_ID");
			this.comboBox_OUT_INPUT_ID.Name = "comboBox_OUT_INPUT_ID";
			this.comboBox_OUT_INPUT_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_INPUT_ID_SelectedIndexChanged);
			// 
			// label_OUT_INPUT_ID
			// 
			resources.ApplyResources(this.label_OUT_INPUT_ID, "label_OUT_INPUT_ID");
			this.label_OUT_INPUT_ID.Name = "label_OUT_INPUT_ID";
			// 
			// textBox_OUT_NAMES_ID
			// 
			resources.ApplyResources(this.textBox_OUT_NAMES_ID, "textBox_OUT_NAMES_ID");
			this.textBox_OUT_NAMES_ID.Name = "textBox_OUT_NAMES_ID";
			this.textBox_OUT_NAMES_ID.TextChanged += new System.EventHandler(this.textBox_OUT_NAMES_ID_TextChanged);
			// 
			// label_OUT_NAMES_ID
			// 
			resources.ApplyResources(this.label_OUT_NAMES_ID, "label_OUT_NAMES_ID");
			this.label_OUT_NAMES_ID.Name = "label_OUT_NAMES_ID";
			// 
			// label_OUT_LASTING_ID_seconds
			// 
			resources.ApplyResources(this.label_OUT_LASTING_ID_seconds, "label_OUT_LASTING_ID_seconds");
			this.label_OUT_LASTING_ID_seconds.Name = "label_OUT_LASTING_ID_seconds";
			// 
			// label_OUT_LASTING_ID_minutes
			// 
			resources.ApplyResources(this.label_OUT_LASTING_ID_minutes, "label_OUT_LASTING_ID_minutes");
			this.label_OUT_LASTING_ID_minutes.Name = "label_OUT_LASTING_ID_minutes";
			// 
			// numericUpDown_OUT_LASTING_ID_seconds
			// 
			resources.ApplyResources(this.numericUpDown_OUT_LASTING_ID_seconds, "numericUpDown_OUT_LASTING_ID_seconds");
			this.numericUpDown_OUT_LASTING_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_OUT_LASTING_ID_seconds.Name = "numericUpDown_OUT_LASTING_ID_seconds";
			this.numericUpDown_OUT_LASTING_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_LASTING_ID_ValueChanged);
			// 
			// numericUpDown_OUT_LASTING_ID_minutes
			// 
			resources.ApplyResources(this.numericUpDown_OUT_LASTING_ID_minutes, "numericUpDown_OUT_LASTING_ID_minutes");
			this.numericUpDown_OUT_LASTING_ID_minutes.Maximum = new decimal(new int[] {
            14400,
            0,
            0,
            0});
			this.numericUpDown_OUT_LASTING_ID_minutes.Name = "numericUpDown_OUT_LASTING_ID_minutes";
			this.numericUpDown_OUT_LASTING_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_LASTING_ID_ValueChanged);
			// 
			// label_OUT_LASTING_ID
			// 
			resources.ApplyResources(this.label_OUT_LASTING_ID, "label_OUT_LASTING_ID");
			this.label_OUT_LASTING_ID.Name = "label_OUT_LASTING_ID";
			// 
			// label_OUT_DELAY_ID_minutes
			// 
			resources.ApplyResources(this.label_OUT_DELAY_ID_minutes, "label_OUT_DELAY_ID_minutes");
			this.label_OUT_DELAY_ID_minutes.Name = "label_OUT_DELAY_ID_minutes";
			// 
			// numericUpDown_OUT_DELAY_ID_seconds
			// 
			resources.ApplyResources(this.numericUpDown_OUT_DELAY_ID_seconds, "numericUpDown_OUT_DELAY_ID_seconds");
			this.numericUpDown_OUT_DELAY_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_OUT_DELAY_ID_seconds.Name = "numericUpDown_OUT_DELAY_ID_seconds";
			this.numericUpDown_OUT_DELAY_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_DELAY_ID_ValueChanged);
			// 
			// numericUpDown_OUT_DELAY_ID_minutes
			// 
			resources.ApplyResources(this.numericUpDown_OUT_DELAY_ID_minutes, "numericUpDown_OUT_DELAY_ID_minutes");
			this.numericUpDown_OUT_DELAY_ID_minutes.Maximum = new decimal(new int[] {
            14400,
            0,
            0,
            0});
			this.numericUpDown_OUT_DELAY_ID_minutes.Name = "numericUpDown_OUT_DELAY_ID_minutes";
			this.numericUpDown_OUT_DELAY_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_DELAY_ID_ValueChanged);
			// 
			// label_OUT_DELAY_ID
			// 
			resources.ApplyResources(this.label_OUT_DELAY_ID, "label_OUT_DELAY_ID");
			this.label_OUT_DELAY_ID.Name = "label_OUT_DELAY_ID";
			// 
			// comboBox_OUT_POL_ID
			// 
			this.comboBox_OUT_POL_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OUT_POL_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_OUT_POL_ID, "comboBox_OUT_POL_ID");
			this.comboBox_OUT_POL_ID.Name = "comboBox_OUT_POL_ID";
			this.comboBox_OUT_POL_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_POL_ID_SelectedIndexChanged);
			// 
			// label_OUT_POL_ID
			// 
			resources.ApplyResources(this.label_OUT_POL_ID, "label_OUT_POL_ID");
			this.label_OUT_POL_ID.Name = "label_OUT_POL_ID";
			// 
			// comboBox_OUT_MODE_ID
			// 
			this.comboBox_OUT_MODE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OUT_MODE_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_OUT_MODE_ID, "comboBox_OUT_MODE_ID");
			this.comboBox_OUT_MODE_ID.Name = "comboBox_OUT_MODE_ID";
			this.comboBox_OUT_MODE_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_MODE_ID_SelectedIndexChanged);
			// 
			// label_OUT_MODE_ID
			// 
			resources.ApplyResources(this.label_OUT_MODE_ID, "label_OUT_MODE_ID");
			this.label_OUT_MODE_ID.Name = "label_OUT_MODE_ID";
			// 
			// comboBox_OUT_FUNCT_ID
			// 
			this.comboBox_OUT_FUNCT_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_OUT_FUNCT_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_OUT_FUNCT_ID, "comboBox_OUT_FUNCT_ID");
			this.comboBox_OUT_FUNCT_ID.Name = "comboBox_OUT_FUNCT_ID";
			this.comboBox_OUT_FUNCT_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_FUNCT_ID_SelectedIndexChanged);
			// 
			// label_OUT_FUNCT_ID
			// 
			resources.ApplyResources(this.label_OUT_FUNCT_ID, "label_OUT_FUNCT_ID");
			this.label_OUT_FUNCT_ID.Name = "label_OUT_FUNCT_ID";
			// 
			// label_OUT_SYS_ID
			// 
			resources.ApplyResources(this.label_OUT_SYS_ID, "label_OUT_SYS_ID");
			this.label_OUT_SYS_ID.Name = "label_OUT_SYS_ID";
			// 
			// checkedListBox_OUT_SYS_ID
			// 
			this.checkedListBox_OUT_SYS_ID.CheckOnClick = true;
			this.checkedListBox_OUT_SYS_ID.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_OUT_SYS_ID, "checkedListBox_OUT_SYS_ID");
			this.checkedListBox_OUT_SYS_ID.MultiColumn = true;
			this.checkedListBox_OUT_SYS_ID.Name = "checkedListBox_OUT_SYS_ID";
			this.checkedListBox_OUT_SYS_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_OUT_SYS_ID_ItemCheck);
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.buttonCopyConfOutputs);
			this.panel7.Controls.Add(this.listBoxOutputs);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// buttonCopyConfOutputs
			// 
			resources.ApplyResources(this.buttonCopyConfOutputs, "buttonCopyConfOutputs");
			this.buttonCopyConfOutputs.Name = "buttonCopyConfOutputs";
			this.buttonCopyConfOutputs.UseVisualStyleBackColor = true;
			this.buttonCopyConfOutputs.Click += new System.EventHandler(this.buttonCopyConfOutputs_Click);
			// 
			// listBoxOutputs
			// 
			this.listBoxOutputs.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxOutputs.FormattingEnabled = true;
			resources.ApplyResources(this.listBoxOutputs, "listBoxOutputs");
			this.listBoxOutputs.Name = "listBoxOutputs";
			this.listBoxOutputs.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxOutputs_DrawItem);
			this.listBoxOutputs.SelectedIndexChanged += new System.EventHandler(this.listBoxOutputs_SelectedIndexChanged);
			// 
			// tabPageUsers
			// 
			this.tabPageUsers.Controls.Add(this.tableLayoutPanel5);
			resources.ApplyResources(this.tabPageUsers, "tabPageUsers");
			this.tabPageUsers.Name = "tabPageUsers";
			this.tabPageUsers.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.panel3, 1, 0);
			this.tableLayoutPanel5.Controls.Add(this.panel8, 0, 0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.UserUp);
			this.panel3.Controls.Add(this.UserDown);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_2);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_3);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_4);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_5);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_6);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_7);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_8);
			this.panel3.Controls.Add(this.label_USERS_PART_ID_1);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_8);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_7);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_6);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_5);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_4);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_3);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_2);
			this.panel3.Controls.Add(this.checkedListBox_USERS_PART_ID_1);
			this.panel3.Controls.Add(this.label_USERS_PART_ID);
			this.panel3.Controls.Add(this.comboBox_USER_TIMERS_ID);
			this.panel3.Controls.Add(this.label_USER_TIMERS_ID);
			this.panel3.Controls.Add(this.comboBox_USERS_OUT_ID);
			this.panel3.Controls.Add(this.label_USERS_OUT_ID);
			this.panel3.Controls.Add(this.textBox_USER_NAMES_ID);
			this.panel3.Controls.Add(this.label_USER_NAMES_ID);
			this.panel3.Controls.Add(this.label_USERS_LEV_ID);
			this.panel3.Controls.Add(this.comboBox_USERS_LEV_ID);
			this.panel3.Controls.Add(this.label_USERS_SYS_ID);
			this.panel3.Controls.Add(this.checkedListBox_USERS_SYS_ID);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// UserUp
			// 
			resources.ApplyResources(this.UserUp, "UserUp");
			this.UserUp.Name = "UserUp";
			this.UserUp.UseVisualStyleBackColor = true;
			this.UserUp.Click += new System.EventHandler(this.UserUp_Click);
			// 
			// UserDown
			// 
			resources.ApplyResources(this.UserDown, "UserDown");
			this.UserDown.Name = "UserDown";
			this.UserDown.UseVisualStyleBackColor = true;
			this.UserDown.Click += new System.EventHandler(this.UserDown_Click);
			// 
			// label_USERS_PART_ID_2
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_2, "label_USERS_PART_ID_2");
			this.label_USERS_PART_ID_2.Name = "label_USERS_PART_ID_2";
			// 
			// label_USERS_PART_ID_3
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_3, "label_USERS_PART_ID_3");
			this.label_USERS_PART_ID_3.Name = "label_USERS_PART_ID_3";
			// 
			// label_USERS_PART_ID_4
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_4, "label_USERS_PART_ID_4");
			this.label_USERS_PART_ID_4.Name = "label_USERS_PART_ID_4";
			// 
			// label_USERS_PART_ID_5
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_5, "label_USERS_PART_ID_5");
			this.label_USERS_PART_ID_5.Name = "label_USERS_PART_ID_5";
			// 
			// label_USERS_PART_ID_6
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_6, "label_USERS_PART_ID_6");
			this.label_USERS_PART_ID_6.Name = "label_USERS_PART_ID_6";
			// 
			// label_USERS_PART_ID_7
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_7, "label_USERS_PART_ID_7");
			this.label_USERS_PART_ID_7.Name = "label_USERS_PART_ID_7";
			// 
			// label_USERS_PART_ID_8
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_8, "label_USERS_PART_ID_8");
			this.label_USERS_PART_ID_8.Name = "label_USERS_PART_ID_8";
			// 
			// label_USERS_PART_ID_1
			// 
			resources.ApplyResources(this.label_USERS_PART_ID_1, "label_USERS_PART_ID_1");
			this.label_USERS_PART_ID_1.Name = "label_USERS_PART_ID_1";
			// 
			// checkedListBox_USERS_PART_ID_8
			// 
			this.checkedListBox_USERS_PART_ID_8.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_8.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_8, "checkedListBox_USERS_PART_ID_8");
			this.checkedListBox_USERS_PART_ID_8.Name = "checkedListBox_USERS_PART_ID_8";
			this.checkedListBox_USERS_PART_ID_8.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_7
			// 
			this.checkedListBox_USERS_PART_ID_7.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_7.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_7, "checkedListBox_USERS_PART_ID_7");
			this.checkedListBox_USERS_PART_ID_7.Name = "checkedListBox_USERS_PART_ID_7";
			this.checkedListBox_USERS_PART_ID_7.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_6
			// 
			this.checkedListBox_USERS_PART_ID_6.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_6.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_6, "checkedListBox_USERS_PART_ID_6");
			this.checkedListBox_USERS_PART_ID_6.Name = "checkedListBox_USERS_PART_ID_6";
			this.checkedListBox_USERS_PART_ID_6.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_5
			// 
			this.checkedListBox_USERS_PART_ID_5.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_5.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_5, "checkedListBox_USERS_PART_ID_5");
			this.checkedListBox_USERS_PART_ID_5.Name = "checkedListBox_USERS_PART_ID_5";
			this.checkedListBox_USERS_PART_ID_5.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_4
			// 
			this.checkedListBox_USERS_PART_ID_4.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_4.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_4, "checkedListBox_USERS_PART_ID_4");
			this.checkedListBox_USERS_PART_ID_4.Name = "checkedListBox_USERS_PART_ID_4";
			this.checkedListBox_USERS_PART_ID_4.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_3
			// 
			this.checkedListBox_USERS_PART_ID_3.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_3.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_3, "checkedListBox_USERS_PART_ID_3");
			this.checkedListBox_USERS_PART_ID_3.Name = "checkedListBox_USERS_PART_ID_3";
			this.checkedListBox_USERS_PART_ID_3.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_2
			// 
			this.checkedListBox_USERS_PART_ID_2.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_2.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_2, "checkedListBox_USERS_PART_ID_2");
			this.checkedListBox_USERS_PART_ID_2.Name = "checkedListBox_USERS_PART_ID_2";
			this.checkedListBox_USERS_PART_ID_2.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// checkedListBox_USERS_PART_ID_1
			// 
			this.checkedListBox_USERS_PART_ID_1.CheckOnClick = true;
			this.checkedListBox_USERS_PART_ID_1.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_PART_ID_1, "checkedListBox_USERS_PART_ID_1");
			this.checkedListBox_USERS_PART_ID_1.Name = "checkedListBox_USERS_PART_ID_1";
			this.checkedListBox_USERS_PART_ID_1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_PART_ID_ItemCheck);
			// 
			// label_USERS_PART_ID
			// 
			resources.ApplyResources(this.label_USERS_PART_ID, "label_USERS_PART_ID");
			this.label_USERS_PART_ID.Name = "label_USERS_PART_ID";
			// 
			// comboBox_USER_TIMERS_ID
			// 
			this.comboBox_USER_TIMERS_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_USER_TIMERS_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_USER_TIMERS_ID, "comboBox_USER_TIMERS_ID");
			this.comboBox_USER_TIMERS_ID.Name = "comboBox_USER_TIMERS_ID";
			this.comboBox_USER_TIMERS_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_USER_TIMERS_ID_SelectedIndexChanged);
			// 
			// label_USER_TIMERS_ID
			// 
			resources.ApplyResources(this.label_USER_TIMERS_ID, "label_USER_TIMERS_ID");
			this.label_USER_TIMERS_ID.Name = "label_USER_TIMERS_ID";
			// 
			// comboBox_USERS_OUT_ID
			// 
			this.comboBox_USERS_OUT_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_USERS_OUT_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_USERS_OUT_ID, "comboBox_USERS_OUT_ID");
			this.comboBox_USERS_OUT_ID.Name = "comboBox_USERS_OUT_ID";
			this.comboBox_USERS_OUT_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_USERS_OUT_ID_SelectedIndexChanged);
			// 
			// label_USERS_OUT_ID
			// 
			resources.ApplyResources(this.label_USERS_OUT_ID, "label_USERS_OUT_ID");
			this.label_USERS_OUT_ID.Name = "label_USERS_OUT_ID";
			// 
			// textBox_USER_NAMES_ID
			// 
			resources.ApplyResources(this.textBox_USER_NAMES_ID, "textBox_USER_NAMES_ID");
			this.textBox_USER_NAMES_ID.Name = "textBox_USER_NAMES_ID";
			this.textBox_USER_NAMES_ID.TextChanged += new System.EventHandler(this.textBox_USER_NAMES_ID_TextChanged);
			// 
			// label_USER_NAMES_ID
			// 
			resources.ApplyResources(this.label_USER_NAMES_ID, "label_USER_NAMES_ID");
			this.label_USER_NAMES_ID.Name = "label_USER_NAMES_ID";
			// 
			// label_USERS_LEV_ID
			// 
			resources.ApplyResources(this.label_USERS_LEV_ID, "label_USERS_LEV_ID");
			this.label_USERS_LEV_ID.Name = "label_USERS_LEV_ID";
			// 
			// comboBox_USERS_LEV_ID
			// 
			this.comboBox_USERS_LEV_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_USERS_LEV_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_USERS_LEV_ID, "comboBox_USERS_LEV_ID");
			this.comboBox_USERS_LEV_ID.Name = "comboBox_USERS_LEV_ID";
			this.comboBox_USERS_LEV_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_USERS_LEV_ID_SelectedIndexChanged);
			// 
			// label_USERS_SYS_ID
			// 
			resources.ApplyResources(this.label_USERS_SYS_ID, "label_USERS_SYS_ID");
			this.label_USERS_SYS_ID.Name = "label_USERS_SYS_ID";
			// 
			// checkedListBox_USERS_SYS_ID
			// 
			this.checkedListBox_USERS_SYS_ID.CheckOnClick = true;
			this.checkedListBox_USERS_SYS_ID.FormattingEnabled = true;
			resources.ApplyResources(this.checkedListBox_USERS_SYS_ID, "checkedListBox_USERS_SYS_ID");
			this.checkedListBox_USERS_SYS_ID.MultiColumn = true;
			this.checkedListBox_USERS_SYS_ID.Name = "checkedListBox_USERS_SYS_ID";
			this.checkedListBox_USERS_SYS_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_USERS_SYS_ID_ItemCheck);
			// 
			// panel8
			// 
			this.panel8.Controls.Add(this.buttonCopyConfUsers);
			this.panel8.Controls.Add(this.listBoxUsers);
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// buttonCopyConfUsers
			// 
			resources.ApplyResources(this.buttonCopyConfUsers, "buttonCopyConfUsers");
			this.buttonCopyConfUsers.Name = "buttonCopyConfUsers";
			this.buttonCopyConfUsers.UseVisualStyleBackColor = true;
			this.buttonCopyConfUsers.Click += new System.EventHandler(this.buttonCopyConfUsers_Click);
			// 
			// listBoxUsers
			// 
			this.listBoxUsers.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxUsers.FormattingEnabled = true;
			resources.ApplyResources(this.listBoxUsers, "listBoxUsers");
			this.listBoxUsers.Name = "listBoxUsers";
			this.listBoxUsers.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxUsers_DrawItem);
			this.listBoxUsers.SelectedIndexChanged += new System.EventHandler(this.listBoxUsers_SelectedIndexChanged);
			// 
			// tabPagePrograms
			// 
			this.tabPagePrograms.Controls.Add(this.ProgrammiUp);
			this.tabPagePrograms.Controls.Add(this.ProgrammiDown);
			this.tabPagePrograms.Controls.Add(this.checkBox_SLAVECANINS_ID);
			this.tabPagePrograms.Controls.Add(this.groupBox_SlaveInputs);
			this.tabPagePrograms.Controls.Add(this.label_SLAVECANINS_ID);
			this.tabPagePrograms.Controls.Add(this.tableLayoutPanel6);
			resources.ApplyResources(this.tabPagePrograms, "tabPagePrograms");
			this.tabPagePrograms.Name = "tabPagePrograms";
			this.tabPagePrograms.UseVisualStyleBackColor = true;
			// 
			// ProgrammiUp
			// 
			resources.ApplyResources(this.ProgrammiUp, "ProgrammiUp");
			this.ProgrammiUp.Name = "ProgrammiUp";
			this.ProgrammiUp.UseVisualStyleBackColor = true;
			this.ProgrammiUp.Click += new System.EventHandler(this.ProgrammiUp_Click);
			// 
			// ProgrammiDown
			// 
			resources.ApplyResources(this.ProgrammiDown, "ProgrammiDown");
			this.ProgrammiDown.Name = "ProgrammiDown";
			this.ProgrammiDown.UseVisualStyleBackColor = true;
			this.ProgrammiDown.Click += new System.EventHandler(this.ProgrammiDown_Click);
			// 
			// checkBox_SLAVECANINS_ID
			// 
			resources.ApplyResources(this.checkBox_SLAVECANINS_ID, "checkBox_SLAVECANINS_ID");
			this.checkBox_SLAVECANINS_ID.Name = "checkBox_SLAVECANINS_ID";
			this.checkBox_SLAVECANINS_ID.UseVisualStyleBackColor = true;
			this.checkBox_SLAVECANINS_ID.CheckedChanged += new System.EventHandler(this.checkBox_SLAVECANINS_ID_CheckedChanged);
			// 
			// groupBox_SlaveInputs
			// 
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_A);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_B);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_B_minutes);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_B_hours);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_A_minutes);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_TIMES_ID_A_hours);
			this.groupBox_SlaveInputs.Controls.Add(this.numericUpDown_GROUP_TIMES_ID_A_minutes);
			this.groupBox_SlaveInputs.Controls.Add(this.numericUpDown_GROUP_TIMES_ID_B_minutes);
			this.groupBox_SlaveInputs.Controls.Add(this.numericUpDown_GROUP_TIMES_ID_A_hours);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_ID_ZoneA);
			this.groupBox_SlaveInputs.Controls.Add(this.numericUpDown_GROUP_TIMES_ID_B_hours);
			this.groupBox_SlaveInputs.Controls.Add(this.checkedListBox_GROUP_ID_ZoneB);
			this.groupBox_SlaveInputs.Controls.Add(this.checkedListBox_GROUP_ID_ZoneA);
			this.groupBox_SlaveInputs.Controls.Add(this.label_GROUP_ID_ZoneB);
			resources.ApplyResources(this.groupBox_SlaveInputs, "groupBox_SlaveInputs");
			this.groupBox_SlaveInputs.Name = "groupBox_SlaveInputs";
			this.groupBox_SlaveInputs.TabStop = false;
			// 
			// label_GROUP_TIMES_ID_A
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_A, "label_GROUP_TIMES_ID_A");
			this.label_GROUP_TIMES_ID_A.Name = "label_GROUP_TIMES_ID_A";
			// 
			// label_GROUP_TIMES_ID_B
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_B, "label_GROUP_TIMES_ID_B");
			this.label_GROUP_TIMES_ID_B.Name = "label_GROUP_TIMES_ID_B";
			// 
			// label_GROUP_TIMES_ID_B_minutes
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_B_minutes, "label_GROUP_TIMES_ID_B_minutes");
			this.label_GROUP_TIMES_ID_B_minutes.Name = "label_GROUP_TIMES_ID_B_minutes";
			// 
			// label_GROUP_TIMES_ID_B_hours
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_B_hours, "label_GROUP_TIMES_ID_B_hours");
			this.label_GROUP_TIMES_ID_B_hours.Name = "label_GROUP_TIMES_ID_B_hours";
			// 
			// label_GROUP_TIMES_ID_A_minutes
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_A_minutes, "label_GROUP_TIMES_ID_A_minutes");
			this.label_GROUP_TIMES_ID_A_minutes.Name = "label_GROUP_TIMES_ID_A_minutes";
			// 
			// label_GROUP_TIMES_ID_A_hours
			// 
			resources.ApplyResources(this.label_GROUP_TIMES_ID_A_hours, "label_GROUP_TIMES_ID_A_hours");
			this.label_GROUP_TIMES_ID_A_hours.Name = "label_GROUP_TIMES_ID_A_hours";
			// 
			// numericUpDown_GROUP_TIMES_ID_A_minutes
			// 
			resources.ApplyResources(this.numericUpDown_GROUP_TIMES_ID_A_minutes, "numericUpDown_GROUP_TIMES_ID_A_minutes");
			this.numericUpDown_GROUP_TIMES_ID_A_minutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_GROUP_TIMES_ID_A_minutes.Name = "numericUpDown_GROUP_TIMES_ID_A_minutes";
			this.numericUpDown_GROUP_TIMES_ID_A_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_GROUP_TIMES_ID_A_ValueChanged);
			// 
			// numericUpDown_GROUP_TIMES_ID_B_minutes
			// 
			resources.ApplyResources(this.numericUpDown_GROUP_TIMES_ID_B_minutes, "numericUpDown_GROUP_TIMES_ID_B_minutes");
			this.numericUpDown_GROUP_TIMES_ID_B_minutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_GROUP_TIMES_ID_B_minutes.Name = "numericUpDown_GROUP_TIMES_ID_B_minutes";
			this.numericUpDown_GROUP_TIMES_ID_B_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_GROUP_TIMES_ID_B_ValueChanged);
			// 
			// numericUpDown_GROUP_TIMES_ID_A_hours
			// 
			resources.ApplyResources(this.numericUpDown_GROUP_TIMES_ID_A_hours, "numericUpDown_GROUP_TIMES_ID_A_hours");
			this.numericUpDown_GROUP_TIMES_ID_A_hours.Name = "numericUpDown_GROUP_TIMES_ID_A_hours";
			this.numericUpDown_GROUP_TIMES_ID_A_hours.ValueChanged += new System.EventHandler(this.numericUpDown_GROUP_TIMES_ID_A_ValueChanged);
			// 
			// label_GROUP_ID_ZoneA
			// 
			resources.ApplyResources(this.label_GROUP_ID_ZoneA, "label_GROUP_ID_ZoneA");
			this.label_GROUP_ID_ZoneA.Name = "label_GROUP_ID_ZoneA";
			// 
			// numericUpDown_GROUP_TIMES_ID_B_hours
			// 
			resources.ApplyResources(this.numericUpDown_GROUP_TIMES_ID_B_hours, "numericUpDown_GROUP_TIMES_ID_B_hours");
			this.numericUpDown_GROUP_TIMES_ID_B_hours.Name = "numericUpDown_GROUP_TIMES_ID_B_hours";
			this.numericUpDown_GROUP_TIMES_ID_B_hours.ValueChanged += new System.EventHandler(this.numericUpDown_GROUP_TIMES_ID_B_ValueChanged);
			// 
			// checkedListBox_GROUP_ID_ZoneB
			// 
			this.checkedListBox_GROUP_ID_ZoneB.CheckOnClick = true;
			resources.ApplyResources(this.checkedListBox_GROUP_ID_ZoneB, "checkedListBox_GROUP_ID_ZoneB");
			this.checkedListBox_GROUP_ID_ZoneB.FormattingEnabled = true;
			this.checkedListBox_GROUP_ID_ZoneB.MultiColumn = true;
			this.checkedListBox_GROUP_ID_ZoneB.Name = "checkedListBox_GROUP_ID_ZoneB";
			this.checkedListBox_GROUP_ID_ZoneB.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_GROUP_ID_ZoneB_ItemCheck);
			// 
			// checkedListBox_GROUP_ID_ZoneA
			// 
			this.checkedListBox_GROUP_ID_ZoneA.CheckOnClick = true;
			resources.ApplyResources(this.checkedListBox_GROUP_ID_ZoneA, "checkedListBox_GROUP_ID_ZoneA");
			this.checkedListBox_GROUP_ID_ZoneA.FormattingEnabled = true;
			this.checkedListBox_GROUP_ID_ZoneA.MultiColumn = true;
			this.checkedListBox_GROUP_ID_ZoneA.Name = "checkedListBox_GROUP_ID_ZoneA";
			this.checkedListBox_GROUP_ID_ZoneA.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_GROUP_ID_ZoneA_ItemCheck);
			// 
			// label_GROUP_ID_ZoneB
			// 
			resources.ApplyResources(this.label_GROUP_ID_ZoneB, "label_GROUP_ID_ZoneB");
			this.label_GROUP_ID_ZoneB.Name = "label_GROUP_ID_ZoneB";
			// 
			// label_SLAVECANINS_ID
			// 
			resources.ApplyResources(this.label_SLAVECANINS_ID, "label_SLAVECANINS_ID");
			this.label_SLAVECANINS_ID.Name = "label_SLAVECANINS_ID";
			// 
			// tableLayoutPanel6
			// 
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.Controls.Add(this.panel4, 1, 0);
			this.tableLayoutPanel6.Controls.Add(this.panel9, 0, 0);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.checkBox3);
			this.panel4.Controls.Add(this.checkBox2);
			this.panel4.Controls.Add(this.checkBox1);
			this.panel4.Controls.Add(this.textBox_PROG_NAMES_ID);
			this.panel4.Controls.Add(this.label_PROG_NAMES_ID);
			this.panel4.Controls.Add(this.comboBox_PROGSIRENA_ID);
			this.panel4.Controls.Add(this.label_PROGSIRENA_ID);
			this.panel4.Controls.Add(this.comboBox_PROG_TIED_ID);
			this.panel4.Controls.Add(this.label_PROG_TIED_ID);
			this.panel4.Controls.Add(this.label_PROGRAMS_ID);
			this.panel4.Controls.Add(this.checkedListBox_PROGRAMS_ID);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// textBox_PROG_NAMES_ID
			// 
			resources.ApplyResources(this.textBox_PROG_NAMES_ID, "textBox_PROG_NAMES_ID");
			this.textBox_PROG_NAMES_ID.Name = "textBox_PROG_NAMES_ID";
			this.textBox_PROG_NAMES_ID.TextChanged += new System.EventHandler(this.textBox_PROG_NAMES_ID_TextChanged);
			// 
			// label_PROG_NAMES_ID
			// 
			resources.ApplyResources(this.label_PROG_NAMES_ID, "label_PROG_NAMES_ID");
			this.label_PROG_NAMES_ID.Name = "label_PROG_NAMES_ID";
			// 
			// comboBox_PROGSIRENA_ID
			// 
			this.comboBox_PROGSIRENA_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PROGSIRENA_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_PROGSIRENA_ID, "comboBox_PROGSIRENA_ID");
			this.comboBox_PROGSIRENA_ID.Name = "comboBox_PROGSIRENA_ID";
			this.comboBox_PROGSIRENA_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_PROGSIRENA_ID_SelectedIndexChanged);
			// 
			// label_PROGSIRENA_ID
			// 
			resources.ApplyResources(this.label_PROGSIRENA_ID, "label_PROGSIRENA_ID");
			this.label_PROGSIRENA_ID.Name = "label_PROGSIRENA_ID";
			// 
			// comboBox_PROG_TIED_ID
			// 
			this.comboBox_PROG_TIED_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_PROG_TIED_ID.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_PROG_TIED_ID, "comboBox_PROG_TIED_ID");
			this.comboBox_PROG_TIED_ID.Name = "comboBox_PROG_TIED_ID";
			this.comboBox_PROG_TIED_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_PROG_TIED_ID_SelectedIndexChanged);
			// 
			// label_PROG_TIED_ID
			// 
			resources.ApplyResources(this.label_PROG_TIED_ID, "label_PROG_TIED_ID");
			this.label_PROG_TIED_ID.Name = "label_PROG_TIED_ID";
			// 
			// label_PROGRAMS_ID
			// 
			resources.ApplyResources(this.label_PROGRAMS_ID, "label_PROGRAMS_ID");
			this.label_PROGRAMS_ID.Name = "label_PROGRAMS_ID";
			// 
			// checkedListBox_PROGRAMS_ID
			// 
			this.checkedListBox_PROGRAMS_ID.CheckOnClick = true;
			resources.ApplyResources(this.checkedListBox_PROGRAMS_ID, "checkedListBox_PROGRAMS_ID");
			this.checkedListBox_PROGRAMS_ID.FormattingEnabled = true;
			this.checkedListBox_PROGRAMS_ID.MultiColumn = true;
			this.checkedListBox_PROGRAMS_ID.Name = "checkedListBox_PROGRAMS_ID";
			this.checkedListBox_PROGRAMS_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_PROGRAMS_ID_ItemCheck);
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.groupBox_listBoxPrograms);
			this.panel9.Controls.Add(this.groupBox_comboBoxAreas);
			resources.ApplyResources(this.panel9, "panel9");
			this.panel9.Name = "panel9";
			// 
			// groupBox_listBoxPrograms
			// 
			this.groupBox_listBoxPrograms.Controls.Add(this.buttonCopyConfPrograms);
			this.groupBox_listBoxPrograms.Controls.Add(this.listBoxPrograms);
			resources.ApplyResources(this.groupBox_listBoxPrograms, "groupBox_listBoxPrograms");
			this.groupBox_listBoxPrograms.Name = "groupBox_listBoxPrograms";
			this.groupBox_listBoxPrograms.TabStop = false;
			// 
			// buttonCopyConfPrograms
			// 
			resources.ApplyResources(this.buttonCopyConfPrograms, "buttonCopyConfPrograms");
			this.buttonCopyConfPrograms.Name = "buttonCopyConfPrograms";
			this.buttonCopyConfPrograms.UseVisualStyleBackColor = true;
			this.buttonCopyConfPrograms.Click += new System.EventHandler(this.buttonCopyConfPrograms_Click);
			// 
			// listBoxPrograms
			// 
			this.listBoxPrograms.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.listBoxPrograms.FormattingEnabled = true;
			resources.ApplyResources(this.listBoxPrograms, "listBoxPrograms");
			this.listBoxPrograms.Name = "listBoxPrograms";
			this.listBoxPrograms.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxPrograms_DrawItem);
			this.listBoxPrograms.SelectedIndexChanged += new System.EventHandler(this.listBoxPrograms_SelectedIndexChanged);
			// 
			// groupBox_comboBoxAreas
			// 
			this.groupBox_comboBoxAreas.Controls.Add(this.comboBoxAreas);
			resources.ApplyResources(this.groupBox_comboBoxAreas, "groupBox_comboBoxAreas");
			this.groupBox_comboBoxAreas.Name = "groupBox_comboBoxAreas";
			this.groupBox_comboBoxAreas.TabStop = false;
			// 
			// comboBoxAreas
			// 
			this.comboBoxAreas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBoxAreas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAreas.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxAreas, "comboBoxAreas");
			this.comboBoxAreas.Name = "comboBoxAreas";
			this.comboBoxAreas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxAreas_DrawItem);
			this.comboBoxAreas.SelectedIndexChanged += new System.EventHandler(this.comboBoxAreas_SelectedIndexChanged);
			// 
			// tabPageDateTime
			// 
			this.tabPageDateTime.Controls.Add(this.DateTimeUp);
			this.tabPageDateTime.Controls.Add(this.DateTimeDown);
			this.tabPageDateTime.Controls.Add(this.label_TIMECORRECT_ID_Seconds);
			this.tabPageDateTime.Controls.Add(this.label_TIMECORRECT_ID_Minutes);
			this.tabPageDateTime.Controls.Add(this.label_TIMECORRECT_ID);
			this.tabPageDateTime.Controls.Add(this.numericUpDown_TIMECORRECT_ID_Seconds);
			this.tabPageDateTime.Controls.Add(this.numericUpDown_TIMECORRECT_ID_Minutes);
			this.tabPageDateTime.Controls.Add(this.groupBox_TIME_ID);
			resources.ApplyResources(this.tabPageDateTime, "tabPageDateTime");
			this.tabPageDateTime.Name = "tabPageDateTime";
			this.tabPageDateTime.UseVisualStyleBackColor = true;
			// 
			// DateTimeUp
			// 
			resources.ApplyResources(this.DateTimeUp, "DateTimeUp");
			this.DateTimeUp.Name = "DateTimeUp";
			this.DateTimeUp.UseVisualStyleBackColor = true;
			this.DateTimeUp.Click += new System.EventHandler(this.DateTimeUp_Click);
			// 
			// DateTimeDown
			// 
			resources.ApplyResources(this.DateTimeDown, "DateTimeDown");
			this.DateTimeDown.Name = "DateTimeDown";
			this.DateTimeDown.UseVisualStyleBackColor = true;
			this.DateTimeDown.Click += new System.EventHandler(this.DateTimeDown_Click);
			// 
			// label_TIMECORRECT_ID_Seconds
			// 
			resources.ApplyResources(this.label_TIMECORRECT_ID_Seconds, "label_TIMECORRECT_ID_Seconds");
			this.label_TIMECORRECT_ID_Seconds.Name = "label_TIMECORRECT_ID_Seconds";
			// 
			// label_TIMECORRECT_ID_Minutes
			// 
			resources.ApplyResources(this.label_TIMECORRECT_ID_Minutes, "label_TIMECORRECT_ID_Minutes");
			this.label_TIMECORRECT_ID_Minutes.Name = "label_TIMECORRECT_ID_Minutes";
			// 
			// label_TIMECORRECT_ID
			// 
			resources.ApplyResources(this.label_TIMECORRECT_ID, "label_TIMECORRECT_ID");
			this.label_TIMECORRECT_ID.Name = "label_TIMECORRECT_ID";
			// 
			// numericUpDown_TIMECORRECT_ID_Seconds
			// 
			resources.ApplyResources(this.numericUpDown_TIMECORRECT_ID_Seconds, "numericUpDown_TIMECORRECT_ID_Seconds");
			this.numericUpDown_TIMECORRECT_ID_Seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_TIMECORRECT_ID_Seconds.Name = "numericUpDown_TIMECORRECT_ID_Seconds";
			this.numericUpDown_TIMECORRECT_ID_Seconds.ValueChanged += new System.EventHandler(this.numericUpDown_TIMECORRECT_ID_ValueChanged);
			// 
			// numericUpDown_TIMECORRECT_ID_Minutes
			// 
			resources.ApplyResources(this.numericUpDown_TIMECORRECT_ID_Minutes, "numericUpDown_TIMECORRECT_ID_Minutes");
			this.numericUpDown_TIMECORRECT_ID_Minutes.Name = "numericUpDown_TIMECORRECT_ID_Minutes";
			this.numericUpDown_TIMECORRECT_ID_Minutes.ValueChanged += new System.EventHandler(this.numericUpDown_TIMECORRECT_ID_ValueChanged);
			// 
			// groupBox_TIME_ID
			// 
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_DayOfWeek);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Years);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Seconds);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Months);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Minutes);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Days);
			this.groupBox_TIME_ID.Controls.Add(this.label_TIME_ID_Hours);
			this.groupBox_TIME_ID.Controls.Add(this.comboBox_TIME_ID_DayOfWeek);
			this.groupBox_TIME_ID.Controls.Add(this.textBox_DateTimefromPC);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Months);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Days);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Years);
			this.groupBox_TIME_ID.Controls.Add(this.radioButton_DateTime);
			this.groupBox_TIME_ID.Controls.Add(this.radioButton_DateTimefromPC);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Minutes);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Hours);
			this.groupBox_TIME_ID.Controls.Add(this.numericUpDown_TIME_ID_Seconds);
			resources.ApplyResources(this.groupBox_TIME_ID, "groupBox_TIME_ID");
			this.groupBox_TIME_ID.Name = "groupBox_TIME_ID";
			this.groupBox_TIME_ID.TabStop = false;
			// 
			// label_TIME_ID_DayOfWeek
			// 
			resources.ApplyResources(this.label_TIME_ID_DayOfWeek, "label_TIME_ID_DayOfWeek");
			this.label_TIME_ID_DayOfWeek.Name = "label_TIME_ID_DayOfWeek";
			// 
			// label_TIME_ID_Years
			// 
			resources.ApplyResources(this.label_TIME_ID_Years, "label_TIME_ID_Years");
			this.label_TIME_ID_Years.Name = "label_TIME_ID_Years";
			// 
			// label_TIME_ID_Seconds
			// 
			resources.ApplyResources(this.label_TIME_ID_Seconds, "label_TIME_ID_Seconds");
			this.label_TIME_ID_Seconds.Name = "label_TIME_ID_Seconds";
			// 
			// label_TIME_ID_Months
			// 
			resources.ApplyResources(this.label_TIME_ID_Months, "label_TIME_ID_Months");
			this.label_TIME_ID_Months.Name = "label_TIME_ID_Months";
			// 
			// label_TIME_ID_Minutes
			// 
			resources.ApplyResources(this.label_TIME_ID_Minutes, "label_TIME_ID_Minutes");
			this.label_TIME_ID_Minutes.Name = "label_TIME_ID_Minutes";
			// 
			// label_TIME_ID_Days
			// 
			resources.ApplyResources(this.label_TIME_ID_Days, "label_TIME_ID_Days");
			this.label_TIME_ID_Days.Name = "label_TIME_ID_Days";
			// 
			// label_TIME_ID_Hours
			// 
			resources.ApplyResources(this.label_TIME_ID_Hours, "label_TIME_ID_Hours");
			this.label_TIME_ID_Hours.Name = "label_TIME_ID_Hours";
			// 
			// comboBox_TIME_ID_DayOfWeek
			// 
			this.comboBox_TIME_ID_DayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_TIME_ID_DayOfWeek.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_TIME_ID_DayOfWeek, "comboBox_TIME_ID_DayOfWeek");
			this.comboBox_TIME_ID_DayOfWeek.Name = "comboBox_TIME_ID_DayOfWeek";
			this.comboBox_TIME_ID_DayOfWeek.SelectedIndexChanged += new System.EventHandler(this.comboBox_TIME_ID_DayOfWeek_SelectedIndexChanged);
			// 
			// textBox_DateTimefromPC
			// 
			resources.ApplyResources(this.textBox_DateTimefromPC, "textBox_DateTimefromPC");
			this.textBox_DateTimefromPC.Name = "textBox_DateTimefromPC";
			// 
			// numericUpDown_TIME_ID_Months
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Months, "numericUpDown_TIME_ID_Months");
			this.numericUpDown_TIME_ID_Months.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Months.Name = "numericUpDown_TIME_ID_Months";
			this.numericUpDown_TIME_ID_Months.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Months_ValueChanged);
			// 
			// numericUpDown_TIME_ID_Days
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Days, "numericUpDown_TIME_ID_Days");
			this.numericUpDown_TIME_ID_Days.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Days.Name = "numericUpDown_TIME_ID_Days";
			this.numericUpDown_TIME_ID_Days.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Days_ValueChanged);
			// 
			// numericUpDown_TIME_ID_Years
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Years, "numericUpDown_TIME_ID_Years");
			this.numericUpDown_TIME_ID_Years.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Years.Name = "numericUpDown_TIME_ID_Years";
			this.numericUpDown_TIME_ID_Years.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Years_ValueChanged);
			// 
			// radioButton_DateTime
			// 
			resources.ApplyResources(this.radioButton_DateTime, "radioButton_DateTime");
			this.radioButton_DateTime.Name = "radioButton_DateTime";
			this.radioButton_DateTime.TabStop = true;
			this.radioButton_DateTime.UseVisualStyleBackColor = true;
			// 
			// radioButton_DateTimefromPC
			// 
			resources.ApplyResources(this.radioButton_DateTimefromPC, "radioButton_DateTimefromPC");
			this.radioButton_DateTimefromPC.Name = "radioButton_DateTimefromPC";
			this.radioButton_DateTimefromPC.TabStop = true;
			this.radioButton_DateTimefromPC.UseVisualStyleBackColor = true;
			// 
			// numericUpDown_TIME_ID_Minutes
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Minutes, "numericUpDown_TIME_ID_Minutes");
			this.numericUpDown_TIME_ID_Minutes.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Minutes.Name = "numericUpDown_TIME_ID_Minutes";
			this.numericUpDown_TIME_ID_Minutes.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Minutes_ValueChanged);
			// 
			// numericUpDown_TIME_ID_Hours
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Hours, "numericUpDown_TIME_ID_Hours");
			this.numericUpDown_TIME_ID_Hours.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Hours.Name = "numericUpDown_TIME_ID_Hours";
			this.numericUpDown_TIME_ID_Hours.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Hours_ValueChanged);
			// 
			// numericUpDown_TIME_ID_Seconds
			// 
			resources.ApplyResources(this.numericUpDown_TIME_ID_Seconds, "numericUpDown_TIME_ID_Seconds");
			this.numericUpDown_TIME_ID_Seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.numericUpDown_TIME_ID_Seconds.Name = "numericUpDown_TIME_ID_Seconds";
			this.numericUpDown_TIME_ID_Seconds.ValueChanged += new System.EventHandler(this.numericUpDown_TIME_ID_Seconds_ValueChanged);
			// 
			// tabPageTimers
			// 
			this.tabPageTimers.Controls.Add(this.tableLayoutPanel7);
			resources.ApplyResources(this.tabPageTimers, "tabPageTimers");
			this.tabPageTimers.Name = "tabPageTimers";
		}
	}
}
