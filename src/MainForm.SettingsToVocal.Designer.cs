#pragma warning disable 1591

namespace com.braretec.SoftInstaller
{
    partial class MainForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabPageTimers.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.panel5, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.TimerUp);
            this.panel5.Controls.Add(this.TimerDown);
            this.panel5.Controls.Add(this.groupBox_AUTO_PART_ID);
            this.panel5.Controls.Add(this.groupBox_TIME_EXCLUDE_ID);
            this.panel5.Controls.Add(this.dataGridView_U_TIMERS_ID);
            this.panel5.Controls.Add(this.dataGridView_TIMER_ID);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // TimerUp
            // 
            resources.ApplyResources(this.TimerUp, "TimerUp");
            this.TimerUp.Name = "TimerUp";
            this.TimerUp.UseVisualStyleBackColor = true;
            this.TimerUp.Click += new System.EventHandler(this.TimerUp_Click);
            // 
            // TimerDown
            // 
            resources.ApplyResources(this.TimerDown, "TimerDown");
            this.TimerDown.Name = "TimerDown";
            this.TimerDown.UseVisualStyleBackColor = true;
            this.TimerDown.Click += new System.EventHandler(this.TimerDown_Click);
            // 
            // groupBox_AUTO_PART_ID
            // 
            this.groupBox_AUTO_PART_ID.Controls.Add(this.checkedListBox_AUTO_PART_ID);
            resources.ApplyResources(this.groupBox_AUTO_PART_ID, "groupBox_AUTO_PART_ID");
            this.groupBox_AUTO_PART_ID.Name = "groupBox_AUTO_PART_ID";
            this.groupBox_AUTO_PART_ID.TabStop = false;
            // 
            // checkedListBox_AUTO_PART_ID
            // 
            this.checkedListBox_AUTO_PART_ID.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBox_AUTO_PART_ID, "checkedListBox_AUTO_PART_ID");
            this.checkedListBox_AUTO_PART_ID.FormattingEnabled = true;
            this.checkedListBox_AUTO_PART_ID.MultiColumn = true;
            this.checkedListBox_AUTO_PART_ID.Name = "checkedListBox_AUTO_PART_ID";
            this.checkedListBox_AUTO_PART_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_AUTO_PART_ID_ItemCheck);
            // 
            // groupBox_TIME_EXCLUDE_ID
            // 
            this.groupBox_TIME_EXCLUDE_ID.Controls.Add(this.listBox_TIME_EXCLUDE_ID);
            this.groupBox_TIME_EXCLUDE_ID.Controls.Add(this.button_TIME_EXCLUDE_ID_Modify);
            resources.ApplyResources(this.groupBox_TIME_EXCLUDE_ID, "groupBox_TIME_EXCLUDE_ID");
            this.groupBox_TIME_EXCLUDE_ID.Name = "groupBox_TIME_EXCLUDE_ID";
            this.groupBox_TIME_EXCLUDE_ID.TabStop = false;
            // 
            // listBox_TIME_EXCLUDE_ID
            // 
            this.listBox_TIME_EXCLUDE_ID.FormattingEnabled = true;
            resources.ApplyResources(this.listBox_TIME_EXCLUDE_ID, "listBox_TIME_EXCLUDE_ID");
            this.listBox_TIME_EXCLUDE_ID.Name = "listBox_TIME_EXCLUDE_ID";
            // 
            // button_TIME_EXCLUDE_ID_Modify
            // 
            resources.ApplyResources(this.button_TIME_EXCLUDE_ID_Modify, "button_TIME_EXCLUDE_ID_Modify");
            this.button_TIME_EXCLUDE_ID_Modify.Name = "button_TIME_EXCLUDE_ID_Modify";
            this.button_TIME_EXCLUDE_ID_Modify.UseVisualStyleBackColor = true;
            this.button_TIME_EXCLUDE_ID_Modify.Click += new System.EventHandler(this.button_TIME_EXCLUDE_ID_Modify_Click);
            // 
            // dataGridView_U_TIMERS_ID
            // 
            this.dataGridView_U_TIMERS_ID.AllowUserToAddRows = false;
            this.dataGridView_U_TIMERS_ID.AllowUserToDeleteRows = false;
            this.dataGridView_U_TIMERS_ID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_U_TIMERS_ID, "dataGridView_U_TIMERS_ID");
            this.dataGridView_U_TIMERS_ID.Name = "dataGridView_U_TIMERS_ID";
            this.dataGridView_U_TIMERS_ID.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_U_TIMERS_ID_CellValueChanged);
            // 
            // dataGridView_TIMER_ID
            // 
            this.dataGridView_TIMER_ID.AllowUserToAddRows = false;
            this.dataGridView_TIMER_ID.AllowUserToDeleteRows = false;
            this.dataGridView_TIMER_ID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridView_TIMER_ID, "dataGridView_TIMER_ID");
            this.dataGridView_TIMER_ID.Name = "dataGridView_TIMER_ID";
            this.dataGridView_TIMER_ID.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_TIMER_ID_CellValueChanged);
            this.dataGridView_TIMER_ID.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_TIMER_ID_CurrentCellDirtyStateChanged);
            this.dataGridView_TIMER_ID.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_TIMER_ID_DataError);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.groupBoxUserTimerNum);
            this.panel10.Controls.Add(this.groupBoxTimerAreas);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // groupBoxUserTimerNum
            // 
            this.groupBoxUserTimerNum.Controls.Add(this.comboBoxUserTimerNum);
            resources.ApplyResources(this.groupBoxUserTimerNum, "groupBoxUserTimerNum");
            this.groupBoxUserTimerNum.Name = "groupBoxUserTimerNum";
            this.groupBoxUserTimerNum.TabStop = false;
            // 
            // comboBoxUserTimerNum
            // 
            this.comboBoxUserTimerNum.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxUserTimerNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserTimerNum.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUserTimerNum, "comboBoxUserTimerNum");
            this.comboBoxUserTimerNum.Name = "comboBoxUserTimerNum";
            this.comboBoxUserTimerNum.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxUserTimerNum_DrawItem);
            this.comboBoxUserTimerNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserTimerNum_SelectedIndexChanged);
            // 
            // groupBoxTimerAreas
            // 
            this.groupBoxTimerAreas.Controls.Add(this.comboBoxTimerAreas);
            resources.ApplyResources(this.groupBoxTimerAreas, "groupBoxTimerAreas");
            this.groupBoxTimerAreas.Name = "groupBoxTimerAreas";
            this.groupBoxTimerAreas.TabStop = false;
            // 
            // comboBoxTimerAreas
            // 
            this.comboBoxTimerAreas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxTimerAreas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimerAreas.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxTimerAreas, "comboBoxTimerAreas");
            this.comboBoxTimerAreas.Name = "comboBoxTimerAreas";
            this.comboBoxTimerAreas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxTimerAreas_DrawItem);
            this.comboBoxTimerAreas.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimerAreas_SelectedIndexChanged);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.cBTamperArea);
            this.tabPageSettings.Controls.Add(this.lbTamperArea);
            this.tabPageSettings.Controls.Add(this.numericUpDown_SWITCH_ALARM_CICLES);
            this.tabPageSettings.Controls.Add(this.label_SWITCH_ALARM_CICLES);
            this.tabPageSettings.Controls.Add(this.ParametriVariUP);
            this.tabPageSettings.Controls.Add(this.ParametriVariDown);
            this.tabPageSettings.Controls.Add(this.textBox_DEVICELOGO_ID_2);
            this.tabPageSettings.Controls.Add(this.button_TECNO_PSWD_ID);
            this.tabPageSettings.Controls.Add(this.label_DEVICELOGO_ID);
            this.tabPageSettings.Controls.Add(this.textBox_DEVICELOGO_ID_1);
            this.tabPageSettings.Controls.Add(this.groupBox3);
            this.tabPageSettings.Controls.Add(this.comboBox_TAMPER_ON_ID);
            this.tabPageSettings.Controls.Add(this.checkBox_NO_DEFAULT_ID);
            this.tabPageSettings.Controls.Add(this.label_NO_DEFAULT_ID);
            this.tabPageSettings.Controls.Add(this.numericUpDown_EXC_TIMES_ID);
            this.tabPageSettings.Controls.Add(this.label_EXC_TIMES_ID);
            this.tabPageSettings.Controls.Add(this.numericUpDown_IN_COUNTER_ID);
            this.tabPageSettings.Controls.Add(this.label_IN_COUNTER_ID);
            this.tabPageSettings.Controls.Add(this.label_TAMPER_ON_ID);
            this.tabPageSettings.Controls.Add(this.label_NO220_DELAY_ID_minutes);
            this.tabPageSettings.Controls.Add(this.numericUpDown_NO220_DELAY_ID_minutes);
            this.tabPageSettings.Controls.Add(this.label_NO220_DELAY_ID);
            this.tabPageSettings.Controls.Add(this.checkBox_NOINSONBATT_ID);
            this.tabPageSettings.Controls.Add(this.label_NOINSONBATT_ID);
            this.tabPageSettings.Controls.Add(this.checkBox_TEST_MODE_ID);
            this.tabPageSettings.Controls.Add(this.label_TEST_MODE_ID);
            this.tabPageSettings.Controls.Add(this.numericUpDown_SIRENATODO_ID);
            this.tabPageSettings.Controls.Add(this.label_SIRENATODO_ID);
            this.tabPageSettings.Controls.Add(this.label_ALARM_TIME_ID_seconds);
            this.tabPageSettings.Controls.Add(this.numericUpDown_ALARM_TIME_ID_seconds);
            this.tabPageSettings.Controls.Add(this.label_ALARM_TIME_ID_minutes);
            this.tabPageSettings.Controls.Add(this.numericUpDown_ALARM_TIME_ID_minutes);
            this.tabPageSettings.Controls.Add(this.label_ALARM_TIME_ID);
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // cBTamperArea
            // 
            resources.ApplyResources(this.cBTamperArea, "cBTamperArea");
            this.cBTamperArea.Name = "cBTamperArea";
            this.cBTamperArea.UseVisualStyleBackColor = true;
            this.cBTamperArea.CheckedChanged += new System.EventHandler(this.cBTamperArea_CheckedChanged);
            // 
            // lbTamperArea
            // 
            resources.ApplyResources(this.lbTamperArea, "lbTamperArea");
            this.lbTamperArea.Name = "lbTamperArea";
            // 
            // numericUpDown_SWITCH_ALARM_CICLES
            // 
            resources.ApplyResources(this.numericUpDown_SWITCH_ALARM_CICLES, "numericUpDown_SWITCH_ALARM_CICLES");
            this.numericUpDown_SWITCH_ALARM_CICLES.Name = "numericUpDown_SWITCH_ALARM_CICLES";
            this.numericUpDown_SWITCH_ALARM_CICLES.ValueChanged += new System.EventHandler(this.numericUpDown_SWITCH_ALARM_CICLES_ValueChanged);
            // 
            // label_SWITCH_ALARM_CICLES
            // 
            resources.ApplyResources(this.label_SWITCH_ALARM_CICLES, "label_SWITCH_ALARM_CICLES");
            this.label_SWITCH_ALARM_CICLES.Name = "label_SWITCH_ALARM_CICLES";
            // 
            // ParametriVariUP
            // 
            resources.ApplyResources(this.ParametriVariUP, "ParametriVariUP");
            this.ParametriVariUP.Name = "ParametriVariUP";
            this.ParametriVariUP.UseVisualStyleBackColor = true;
            this.ParametriVariUP.Click += new System.EventHandler(this.ParametriVariUP_Click);
            // 
            // ParametriVariDown
            // 
            resources.ApplyResources(this.ParametriVariDown, "ParametriVariDown");
            this.ParametriVariDown.Name = "ParametriVariDown";
            this.ParametriVariDown.UseVisualStyleBackColor = true;
            this.ParametriVariDown.Click += new System.EventHandler(this.ParametriVariDown_Click);
            // 
            // textBox_DEVICELOGO_ID_2
            // 
            resources.ApplyResources(this.textBox_DEVICELOGO_ID_2, "textBox_DEVICELOGO_ID_2");
            this.textBox_DEVICELOGO_ID_2.Name = "textBox_DEVICELOGO_ID_2";
            this.textBox_DEVICELOGO_ID_2.TextChanged += new System.EventHandler(this.textBox_DEVICELOGO_ID_TextChanged);
            // 
            // button_TECNO_PSWD_ID
            // 
            resources.ApplyResources(this.button_TECNO_PSWD_ID, "button_TECNO_PSWD_ID");
            this.button_TECNO_PSWD_ID.Name = "button_TECNO_PSWD_ID";
            this.button_TECNO_PSWD_ID.UseVisualStyleBackColor = true;
            this.button_TECNO_PSWD_ID.Click += new System.EventHandler(this.button_TECNO_PSWD_ID_Click);
            // 
            // label_DEVICELOGO_ID
            // 
            resources.ApplyResources(this.label_DEVICELOGO_ID, "label_DEVICELOGO_ID");
            this.label_DEVICELOGO_ID.Name = "label_DEVICELOGO_ID";
            // 
            // textBox_DEVICELOGO_ID_1
            // 
            resources.ApplyResources(this.textBox_DEVICELOGO_ID_1, "textBox_DEVICELOGO_ID_1");
            this.textBox_DEVICELOGO_ID_1.Name = "textBox_DEVICELOGO_ID_1";
            this.textBox_DEVICELOGO_ID_1.TextChanged += new System.EventHandler(this.textBox_DEVICELOGO_ID_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_OUT_TIME_ID_Areas);
            this.groupBox3.Controls.Add(this.comboBox_OUT_TIME_ID_Areas);
            this.groupBox3.Controls.Add(this.checkBox_TAMPERAREA_ID);
            this.groupBox3.Controls.Add(this.label_OUT_TIME_ID_Minutes);
            this.groupBox3.Controls.Add(this.label_TAMPERAREA_ID);
            this.groupBox3.Controls.Add(this.numericUpDown_OUT_TIME_ID_minutes);
            this.groupBox3.Controls.Add(this.checkBox_FASTINSERT_ID);
            this.groupBox3.Controls.Add(this.label_OUT_TIME_ID_Seconds);
            this.groupBox3.Controls.Add(this.label_FASTINSERT_ID);
            this.groupBox3.Controls.Add(this.numericUpDown_OUT_TIME_ID_seconds);
            this.groupBox3.Controls.Add(this.label_OUT_TIME_ID);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label_OUT_TIME_ID_Areas
            // 
            resources.ApplyResources(this.label_OUT_TIME_ID_Areas, "label_OUT_TIME_ID_Areas");
            this.label_OUT_TIME_ID_Areas.Name = "label_OUT_TIME_ID_Areas";
            // 
            // comboBox_OUT_TIME_ID_Areas
            // 
            this.comboBox_OUT_TIME_ID_Areas.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox_OUT_TIME_ID_Areas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OUT_TIME_ID_Areas.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_OUT_TIME_ID_Areas, "comboBox_OUT_TIME_ID_Areas");
            this.comboBox_OUT_TIME_ID_Areas.Name = "comboBox_OUT_TIME_ID_Areas";
            this.comboBox_OUT_TIME_ID_Areas.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_OUT_TIME_ID_Areas_DrawItem);
            this.comboBox_OUT_TIME_ID_Areas.SelectedIndexChanged += new System.EventHandler(this.comboBox_OUT_TIME_ID_Areas_SelectedIndexChanged);
            // 
            // checkBox_TAMPERAREA_ID
            // 
            resources.ApplyResources(this.checkBox_TAMPERAREA_ID, "checkBox_TAMPERAREA_ID");
            this.checkBox_TAMPERAREA_ID.Name = "checkBox_TAMPERAREA_ID";
            this.checkBox_TAMPERAREA_ID.UseVisualStyleBackColor = true;
            this.checkBox_TAMPERAREA_ID.CheckedChanged += new System.EventHandler(this.checkBox_TAMPERAREA_ID_CheckedChanged);
            // 
            // label_OUT_TIME_ID_Minutes
            // 
            resources.ApplyResources(this.label_OUT_TIME_ID_Minutes, "label_OUT_TIME_ID_Minutes");
            this.label_OUT_TIME_ID_Minutes.Name = "label_OUT_TIME_ID_Minutes";
            // 
            // label_TAMPERAREA_ID
            // 
            resources.ApplyResources(this.label_TAMPERAREA_ID, "label_TAMPERAREA_ID");
            this.label_TAMPERAREA_ID.Name = "label_TAMPERAREA_ID";
            // 
            // numericUpDown_OUT_TIME_ID_minutes
            // 
            resources.ApplyResources(this.numericUpDown_OUT_TIME_ID_minutes, "numericUpDown_OUT_TIME_ID_minutes");
            this.numericUpDown_OUT_TIME_ID_minutes.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_OUT_TIME_ID_minutes.Name = "numericUpDown_OUT_TIME_ID_minutes";
            this.numericUpDown_OUT_TIME_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_TIME_ID_ValueChanged);
            // 
            // checkBox_FASTINSERT_ID
            // 
            resources.ApplyResources(this.checkBox_FASTINSERT_ID, "checkBox_FASTINSERT_ID");
            this.checkBox_FASTINSERT_ID.Name = "checkBox_FASTINSERT_ID";
            this.checkBox_FASTINSERT_ID.UseVisualStyleBackColor = true;
            this.checkBox_FASTINSERT_ID.CheckedChanged += new System.EventHandler(this.checkBox_FASTINSERT_ID_CheckedChanged);
            // 
            // label_OUT_TIME_ID_Seconds
            // 
            resources.ApplyResources(this.label_OUT_TIME_ID_Seconds, "label_OUT_TIME_ID_Seconds");
            this.label_OUT_TIME_ID_Seconds.Name = "label_OUT_TIME_ID_Seconds";
            // 
            // label_FASTINSERT_ID
            // 
            resources.ApplyResources(this.label_FASTINSERT_ID, "label_FASTINSERT_ID");
            this.label_FASTINSERT_ID.Name = "label_FASTINSERT_ID";
            // 
            // numericUpDown_OUT_TIME_ID_seconds
            // 
            resources.ApplyResources(this.numericUpDown_OUT_TIME_ID_seconds, "numericUpDown_OUT_TIME_ID_seconds");
            this.numericUpDown_OUT_TIME_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_OUT_TIME_ID_seconds.Name = "numericUpDown_OUT_TIME_ID_seconds";
            this.numericUpDown_OUT_TIME_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_OUT_TIME_ID_ValueChanged);
            // 
            // label_OUT_TIME_ID
            // 
            resources.ApplyResources(this.label_OUT_TIME_ID, "label_OUT_TIME_ID");
            this.label_OUT_TIME_ID.Name = "label_OUT_TIME_ID";
            // 
            // comboBox_TAMPER_ON_ID
            // 
            this.comboBox_TAMPER_ON_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TAMPER_ON_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_TAMPER_ON_ID, "comboBox_TAMPER_ON_ID");
            this.comboBox_TAMPER_ON_ID.Name = "comboBox_TAMPER_ON_ID";
            this.comboBox_TAMPER_ON_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_TAMPER_ON_ID_SelectedIndexChanged);
            // 
            // checkBox_NO_DEFAULT_ID
            // 
            resources.ApplyResources(this.checkBox_NO_DEFAULT_ID, "checkBox_NO_DEFAULT_ID");
            this.checkBox_NO_DEFAULT_ID.Name = "checkBox_NO_DEFAULT_ID";
            this.checkBox_NO_DEFAULT_ID.UseVisualStyleBackColor = true;
            this.checkBox_NO_DEFAULT_ID.CheckedChanged += new System.EventHandler(this.checkBox_NO_DEFAULT_ID_CheckedChanged);
            // 
            // label_NO_DEFAULT_ID
            // 
            resources.ApplyResources(this.label_NO_DEFAULT_ID, "label_NO_DEFAULT_ID");
            this.label_NO_DEFAULT_ID.Name = "label_NO_DEFAULT_ID";
            // 
            // numericUpDown_EXC_TIMES_ID
            // 
            resources.ApplyResources(this.numericUpDown_EXC_TIMES_ID, "numericUpDown_EXC_TIMES_ID");
            this.numericUpDown_EXC_TIMES_ID.Name = "numericUpDown_EXC_TIMES_ID";
            this.numericUpDown_EXC_TIMES_ID.ValueChanged += new System.EventHandler(this.numericUpDown_EXC_TIMES_ID_ValueChanged);
            // 
            // label_EXC_TIMES_ID
            // 
            resources.ApplyResources(this.label_EXC_TIMES_ID, "label_EXC_TIMES_ID");
            this.label_EXC_TIMES_ID.Name = "label_EXC_TIMES_ID";
            // 
            // numericUpDown_IN_COUNTER_ID
            // 
            resources.ApplyResources(this.numericUpDown_IN_COUNTER_ID, "numericUpDown_IN_COUNTER_ID");
            this.numericUpDown_IN_COUNTER_ID.Name = "numericUpDown_IN_COUNTER_ID";
            this.numericUpDown_IN_COUNTER_ID.ValueChanged += new System.EventHandler(this.numericUpDown_IN_COUNTER_ID_ValueChanged);
            // 
            // label_IN_COUNTER_ID
            // 
            resources.ApplyResources(this.label_IN_COUNTER_ID, "label_IN_COUNTER_ID");
            this.label_IN_COUNTER_ID.Name = "label_IN_COUNTER_ID";
            // 
            // label_TAMPER_ON_ID
            // 
            resources.ApplyResources(this.label_TAMPER_ON_ID, "label_TAMPER_ON_ID");
            this.label_TAMPER_ON_ID.Name = "label_TAMPER_ON_ID";
            // 
            // label_NO220_DELAY_ID_minutes
            // 
            resources.ApplyResources(this.label_NO220_DELAY_ID_minutes, "label_NO220_DELAY_ID_minutes");
            this.label_NO220_DELAY_ID_minutes.Name = "label_NO220_DELAY_ID_minutes";
            // 
            // numericUpDown_NO220_DELAY_ID_minutes
            // 
            resources.ApplyResources(this.numericUpDown_NO220_DELAY_ID_minutes, "numericUpDown_NO220_DELAY_ID_minutes");
            this.numericUpDown_NO220_DELAY_ID_minutes.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDown_NO220_DELAY_ID_minutes.Name = "numericUpDown_NO220_DELAY_ID_minutes";
            this.numericUpDown_NO220_DELAY_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_NO220_DELAY_ID_minutes_ValueChanged);
            // 
            // label_NO220_DELAY_ID
            // 
            resources.ApplyResources(this.label_NO220_DELAY_ID, "label_NO220_DELAY_ID");
            this.label_NO220_DELAY_ID.Name = "label_NO220_DELAY_ID";
            // 
            // checkBox_NOINSONBATT_ID
            // 
            resources.ApplyResources(this.checkBox_NOINSONBATT_ID, "checkBox_NOINSONBATT_ID");
            this.checkBox_NOINSONBATT_ID.Name = "checkBox_NOINSONBATT_ID";
            this.checkBox_NOINSONBATT_ID.UseVisualStyleBackColor = true;
            this.checkBox_NOINSONBATT_ID.CheckedChanged += new System.EventHandler(this.checkBox_NOINSONBATT_ID_CheckedChanged);
            // 
            // label_NOINSONBATT_ID
            // 
            resources.ApplyResources(this.label_NOINSONBATT_ID, "label_NOINSONBATT_ID");
            this.label_NOINSONBATT_ID.Name = "label_NOINSONBATT_ID";
            // 
            // checkBox_TEST_MODE_ID
            // 
            resources.ApplyResources(this.checkBox_TEST_MODE_ID, "checkBox_TEST_MODE_ID");
            this.checkBox_TEST_MODE_ID.Name = "checkBox_TEST_MODE_ID";
            this.checkBox_TEST_MODE_ID.UseVisualStyleBackColor = true;
            this.checkBox_TEST_MODE_ID.CheckedChanged += new System.EventHandler(this.checkBox_TEST_MODE_ID_CheckedChanged);
            // 
            // label_TEST_MODE_ID
            // 
            resources.ApplyResources(this.label_TEST_MODE_ID, "label_TEST_MODE_ID");
            this.label_TEST_MODE_ID.Name = "label_TEST_MODE_ID";
            // 
            // numericUpDown_SIRENATODO_ID
            // 
            resources.ApplyResources(this.numericUpDown_SIRENATODO_ID, "numericUpDown_SIRENATODO_ID");
            this.numericUpDown_SIRENATODO_ID.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_SIRENATODO_ID.Name = "numericUpDown_SIRENATODO_ID";
            this.numericUpDown_SIRENATODO_ID.ValueChanged += new System.EventHandler(this.numericUpDown_SIRENATODO_ID_ValueChanged);
            // 
            // label_SIRENATODO_ID
            // 
            resources.ApplyResources(this.label_SIRENATODO_ID, "label_SIRENATODO_ID");
            this.label_SIRENATODO_ID.Name = "label_SIRENATODO_ID";
            // 
            // label_ALARM_TIME_ID_seconds
            // 
            resources.ApplyResources(this.label_ALARM_TIME_ID_seconds, "label_ALARM_TIME_ID_seconds");
            this.label_ALARM_TIME_ID_seconds.Name = "label_ALARM_TIME_ID_seconds";
            // 
            // numericUpDown_ALARM_TIME_ID_seconds
            // 
            resources.ApplyResources(this.numericUpDown_ALARM_TIME_ID_seconds, "numericUpDown_ALARM_TIME_ID_seconds");
            this.numericUpDown_ALARM_TIME_ID_seconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDown_ALARM_TIME_ID_seconds.Name = "numericUpDown_ALARM_TIME_ID_seconds";
            this.numericUpDown_ALARM_TIME_ID_seconds.ValueChanged += new System.EventHandler(this.numericUpDown_ALARM_TIME_ID_ValueChanged);
            // 
            // label_ALARM_TIME_ID_minutes
            // 
            resources.ApplyResources(this.label_ALARM_TIME_ID_minutes, "label_ALARM_TIME_ID_minutes");
            this.label_ALARM_TIME_ID_minutes.Name = "label_ALARM_TIME_ID_minutes";
            // 
            // numericUpDown_ALARM_TIME_ID_minutes
            // 
            resources.ApplyResources(this.numericUpDown_ALARM_TIME_ID_minutes, "numericUpDown_ALARM_TIME_ID_minutes");
            this.numericUpDown_ALARM_TIME_ID_minutes.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_ALARM_TIME_ID_minutes.Name = "numericUpDown_ALARM_TIME_ID_minutes";
            this.numericUpDown_ALARM_TIME_ID_minutes.ValueChanged += new System.EventHandler(this.numericUpDown_ALARM_TIME_ID_ValueChanged);
            // 
            // label_ALARM_TIME_ID
            // 
            resources.ApplyResources(this.label_ALARM_TIME_ID, "label_ALARM_TIME_ID");
            this.label_ALARM_TIME_ID.Name = "label_ALARM_TIME_ID";
            // 
            // tabPagePeriferic
            // 
            this.tabPagePeriferic.Controls.Add(this.PerifericheUp);
            this.tabPagePeriferic.Controls.Add(this.PerifericheDown);
            this.tabPagePeriferic.Controls.Add(this.button_NEWKEYCODE_EXE);
            this.tabPagePeriferic.Controls.Add(this.comboBox_BAUDRATE_ID);
            this.tabPagePeriferic.Controls.Add(this.label_BAUDRATE_ID);
            this.tabPagePeriferic.Controls.Add(this.groupBox_RKEY_PROG_ID);
            this.tabPagePeriferic.Controls.Add(this.label_SYSTEM_ID);
            this.tabPagePeriferic.Controls.Add(this.numericUpDown_SYSTEM_ID);
            this.tabPagePeriferic.Controls.Add(this.groupBox_EXTOUTPUT_ID);
            this.tabPagePeriferic.Controls.Add(this.groupBox_EXTINPUT_ID);
            this.tabPagePeriferic.Controls.Add(this.groupBox_RemoteKeys);
            this.tabPagePeriferic.Controls.Add(this.groupBox_Keyboards);
            resources.ApplyResources(this.tabPagePeriferic, "tabPagePeriferic");
            this.tabPagePeriferic.Name = "tabPagePeriferic";
            this.tabPagePeriferic.UseVisualStyleBackColor = true;
            // 
            // PerifericheUp
            // 
            resources.ApplyResources(this.PerifericheUp, "PerifericheUp");
            this.PerifericheUp.Name = "PerifericheUp";
            this.PerifericheUp.UseVisualStyleBackColor = true;
            this.PerifericheUp.Click += new System.EventHandler(this.PerifericheUp_Click);
            // 
            // PerifericheDown
            // 
            resources.ApplyResources(this.PerifericheDown, "PerifericheDown");
            this.PerifericheDown.Name = "PerifericheDown";
            this.PerifericheDown.UseVisualStyleBackColor = true;
            this.PerifericheDown.Click += new System.EventHandler(this.PerifericheDown_Click);
            // 
            // button_NEWKEYCODE_EXE
            // 
            resources.ApplyResources(this.button_NEWKEYCODE_EXE, "button_NEWKEYCODE_EXE");
            this.button_NEWKEYCODE_EXE.Name = "button_NEWKEYCODE_EXE";
            this.button_NEWKEYCODE_EXE.UseVisualStyleBackColor = true;
            this.button_NEWKEYCODE_EXE.Click += new System.EventHandler(this.button_NEWKEYCODE_EXE_Click);
            // 
            // comboBox_BAUDRATE_ID
            // 
            this.comboBox_BAUDRATE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BAUDRATE_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_BAUDRATE_ID, "comboBox_BAUDRATE_ID");
            this.comboBox_BAUDRATE_ID.Name = "comboBox_BAUDRATE_ID";
            this.comboBox_BAUDRATE_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_BAUDRATE_ID_SelectedIndexChanged);
            // 
            // label_BAUDRATE_ID
            // 
            resources.ApplyResources(this.label_BAUDRATE_ID, "label_BAUDRATE_ID");
            this.label_BAUDRATE_ID.Name = "label_BAUDRATE_ID";
            // 
            // groupBox_RKEY_PROG_ID
            // 
            this.groupBox_RKEY_PROG_ID.Controls.Add(this.comboBox_RKEY_PROG_ID);
            this.groupBox_RKEY_PROG_ID.Controls.Add(this.label_RKEY_PROG_ID);
            this.groupBox_RKEY_PROG_ID.Controls.Add(this.label_RKEY_PROG_ID_Areas);
            this.groupBox_RKEY_PROG_ID.Controls.Add(this.comboBox_RKEY_PROG_ID_Areas);
            resources.ApplyResources(this.groupBox_RKEY_PROG_ID, "groupBox_RKEY_PROG_ID");
            this.groupBox_RKEY_PROG_ID.Name = "groupBox_RKEY_PROG_ID";
            this.groupBox_RKEY_PROG_ID.TabStop = false;
            // 
            // comboBox_RKEY_PROG_ID
            // 
            this.comboBox_RKEY_PROG_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RKEY_PROG_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RKEY_PROG_ID, "comboBox_RKEY_PROG_ID");
            this.comboBox_RKEY_PROG_ID.Name = "comboBox_RKEY_PROG_ID";
            this.comboBox_RKEY_PROG_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_RKEY_PROG_ID_SelectedIndexChanged);
            // 
            // label_RKEY_PROG_ID
            // 
            resources.ApplyResources(this.label_RKEY_PROG_ID, "label_RKEY_PROG_ID");
            this.label_RKEY_PROG_ID.Name = "label_RKEY_PROG_ID";
            // 
            // label_RKEY_PROG_ID_Areas
            // 
            resources.ApplyResources(this.label_RKEY_PROG_ID_Areas, "label_RKEY_PROG_ID_Areas");
            this.label_RKEY_PROG_ID_Areas.Name = "label_RKEY_PROG_ID_Areas";
            // 
            // comboBox_RKEY_PROG_ID_Areas
            // 
            this.comboBox_RKEY_PROG_ID_Areas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RKEY_PROG_ID_Areas.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_RKEY_PROG_ID_Areas, "comboBox_RKEY_PROG_ID_Areas");
            this.comboBox_RKEY_PROG_ID_Areas.Name = "comboBox_RKEY_PROG_ID_Areas";
            this.comboBox_RKEY_PROG_ID_Areas.SelectedIndexChanged += new System.EventHandler(this.comboBox_RKEY_PROG_ID_Areas_SelectedIndexChanged);
            // 
            // label_SYSTEM_ID
            // 
            resources.ApplyResources(this.label_SYSTEM_ID, "label_SYSTEM_ID");
            this.label_SYSTEM_ID.Name = "label_SYSTEM_ID";
            // 
            // numericUpDown_SYSTEM_ID
            // 
            resources.ApplyResources(this.numericUpDown_SYSTEM_ID, "numericUpDown_SYSTEM_ID");
            this.numericUpDown_SYSTEM_ID.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_SYSTEM_ID.Name = "numericUpDown_SYSTEM_ID";
            this.numericUpDown_SYSTEM_ID.ValueChanged += new System.EventHandler(this.numericUpDown_SYSTEM_ID_ValueChanged);
            // 
            // groupBox_EXTOUTPUT_ID
            // 
            this.groupBox_EXTOUTPUT_ID.Controls.Add(this.checkedListBox_EXTOUTPUT_ID);
            resources.ApplyResources(this.groupBox_EXTOUTPUT_ID, "groupBox_EXTOUTPUT_ID");
            this.groupBox_EXTOUTPUT_ID.Name = "groupBox_EXTOUTPUT_ID";
            this.groupBox_EXTOUTPUT_ID.TabStop = false;
            // 
            // checkedListBox_EXTOUTPUT_ID
            // 
            this.checkedListBox_EXTOUTPUT_ID.CheckOnClick = true;
            this.checkedListBox_EXTOUTPUT_ID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox_EXTOUTPUT_ID, "checkedListBox_EXTOUTPUT_ID");
            this.checkedListBox_EXTOUTPUT_ID.Name = "checkedListBox_EXTOUTPUT_ID";
            this.checkedListBox_EXTOUTPUT_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_EXTOUTPUT_ID_ItemCheck);
            // 
            // groupBox_EXTINPUT_ID
            // 
            this.groupBox_EXTINPUT_ID.Controls.Add(this.checkedListBox_EXTINPUT_ID);
            resources.ApplyResources(this.groupBox_EXTINPUT_ID, "groupBox_EXTINPUT_ID");
            this.groupBox_EXTINPUT_ID.Name = "groupBox_EXTINPUT_ID";
            this.groupBox_EXTINPUT_ID.TabStop = false;
            // 
            // checkedListBox_EXTINPUT_ID
            // 
            this.checkedListBox_EXTINPUT_ID.CheckOnClick = true;
            this.checkedListBox_EXTINPUT_ID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox_EXTINPUT_ID, "checkedListBox_EXTINPUT_ID");
            this.checkedListBox_EXTINPUT_ID.Name = "checkedListBox_EXTINPUT_ID";
            this.checkedListBox_EXTINPUT_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_EXTINPUT_ID_ItemCheck);
            // 
            // groupBox_RemoteKeys
            // 
            this.groupBox_RemoteKeys.Controls.Add(this.comboBox_REMKEY_SYS_ID);
            this.groupBox_RemoteKeys.Controls.Add(this.checkedListBox_RKEY_PART_ID);
            this.groupBox_RemoteKeys.Controls.Add(this.label_RKEY_SOUND_ID);
            this.groupBox_RemoteKeys.Controls.Add(this.checkBox_RKEY_SOUND_ID);
            this.groupBox_RemoteKeys.Controls.Add(this.label_REMKEY_SYS_ID);
            this.groupBox_RemoteKeys.Controls.Add(this.comboBoxRemoteKeys);
            resources.ApplyResources(this.groupBox_RemoteKeys, "groupBox_RemoteKeys");
            this.groupBox_RemoteKeys.Name = "groupBox_RemoteKeys";
            this.groupBox_RemoteKeys.TabStop = false;
            // 
            // comboBox_REMKEY_SYS_ID
            // 
            this.comboBox_REMKEY_SYS_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_REMKEY_SYS_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_REMKEY_SYS_ID, "comboBox_REMKEY_SYS_ID");
            this.comboBox_REMKEY_SYS_ID.Name = "comboBox_REMKEY_SYS_ID";
            this.comboBox_REMKEY_SYS_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_REMKEY_SYS_ID_SelectedIndexChanged);
            // 
            // checkedListBox_RKEY_PART_ID
            // 
            this.checkedListBox_RKEY_PART_ID.CheckOnClick = true;
            this.checkedListBox_RKEY_PART_ID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox_RKEY_PART_ID, "checkedListBox_RKEY_PART_ID");
            this.checkedListBox_RKEY_PART_ID.MultiColumn = true;
            this.checkedListBox_RKEY_PART_ID.Name = "checkedListBox_RKEY_PART_ID";
            this.checkedListBox_RKEY_PART_ID.SelectedIndexChanged += new System.EventHandler(this.checkedListBox_RKEY_PART_ID_SelectedIndexChanged);
            this.checkedListBox_RKEY_PART_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_RKEY_PART_ID_ItemCheck);
            this.checkedListBox_RKEY_PART_ID.Click += new System.EventHandler(this.checkedListBox_RKEY_PART_ID_Click);
            // 
            // label_RKEY_SOUND_ID
            // 
            resources.ApplyResources(this.label_RKEY_SOUND_ID, "label_RKEY_SOUND_ID");
            this.label_RKEY_SOUND_ID.Name = "label_RKEY_SOUND_ID";
            // 
            // checkBox_RKEY_SOUND_ID
            // 
            resources.ApplyResources(this.checkBox_RKEY_SOUND_ID, "checkBox_RKEY_SOUND_ID");
            this.checkBox_RKEY_SOUND_ID.Name = "checkBox_RKEY_SOUND_ID";
            this.checkBox_RKEY_SOUND_ID.UseVisualStyleBackColor = true;
            this.checkBox_RKEY_SOUND_ID.CheckedChanged += new System.EventHandler(this.checkBox_RKEY_SOUND_ID_CheckedChanged);
            // 
            // label_REMKEY_SYS_ID
            // 
            resources.ApplyResources(this.label_REMKEY_SYS_ID, "label_REMKEY_SYS_ID");
            this.label_REMKEY_SYS_ID.Name = "label_REMKEY_SYS_ID";
            // 
            // comboBoxRemoteKeys
            // 
            this.comboBoxRemoteKeys.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxRemoteKeys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRemoteKeys.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxRemoteKeys, "comboBoxRemoteKeys");
            this.comboBoxRemoteKeys.Name = "comboBoxRemoteKeys";
            this.comboBoxRemoteKeys.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxRemoteKeys_DrawItem);
            this.comboBoxRemoteKeys.SelectedIndexChanged += new System.EventHandler(this.comboBoxRemoteKeys_SelectedIndexChanged);
            // 
            // groupBox_Keyboards
            // 
            this.groupBox_Keyboards.Controls.Add(this.label_KEYB_SOUND_ID);
            this.groupBox_Keyboards.Controls.Add(this.label_KEYB_SYS_ID);
            this.groupBox_Keyboards.Controls.Add(this.checkBox_KEYB_SOUND_ID);
            this.groupBox_Keyboards.Controls.Add(this.checkedListBox_KEYB_SYS_ID);
            this.groupBox_Keyboards.Controls.Add(this.comboBoxKeyboards);
            resources.ApplyResources(this.groupBox_Keyboards, "groupBox_Keyboards");
            this.groupBox_Keyboards.Name = "groupBox_Keyboards";
            this.groupBox_Keyboards.TabStop = false;
            // 
            // label_KEYB_SOUND_ID
            // 
            resources.ApplyResources(this.label_KEYB_SOUND_ID, "label_KEYB_SOUND_ID");
            this.label_KEYB_SOUND_ID.Name = "label_KEYB_SOUND_ID";
            // 
            // label_KEYB_SYS_ID
            // 
            resources.ApplyResources(this.label_KEYB_SYS_ID, "label_KEYB_SYS_ID");
            this.label_KEYB_SYS_ID.Name = "label_KEYB_SYS_ID";
            // 
            // checkBox_KEYB_SOUND_ID
            // 
            resources.ApplyResources(this.checkBox_KEYB_SOUND_ID, "checkBox_KEYB_SOUND_ID");
            this.checkBox_KEYB_SOUND_ID.Name = "checkBox_KEYB_SOUND_ID";
            this.checkBox_KEYB_SOUND_ID.UseVisualStyleBackColor = true;
            this.checkBox_KEYB_SOUND_ID.CheckedChanged += new System.EventHandler(this.checkBox_KEYB_SOUND_ID_CheckedChanged);
            // 
            // checkedListBox_KEYB_SYS_ID
            // 
            this.checkedListBox_KEYB_SYS_ID.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBox_KEYB_SYS_ID, "checkedListBox_KEYB_SYS_ID");
            this.checkedListBox_KEYB_SYS_ID.FormattingEnabled = true;
            this.checkedListBox_KEYB_SYS_ID.MultiColumn = true;
            this.checkedListBox_KEYB_SYS_ID.Name = "checkedListBox_KEYB_SYS_ID";
            this.checkedListBox_KEYB_SYS_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_KEYB_SYS_ID_ItemCheck);
            // 
            // comboBoxKeyboards
            // 
            this.comboBoxKeyboards.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxKeyboards.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyboards.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxKeyboards, "comboBoxKeyboards");
            this.comboBoxKeyboards.Name = "comboBoxKeyboards";
            this.comboBoxKeyboards.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxKeyboards_DrawItem);
            this.comboBoxKeyboards.SelectedIndexChanged += new System.EventHandler(this.comboBoxKeyboards_SelectedIndexChanged);
            // 
            // tabPageModem
            // 
            this.tabPageModem.Controls.Add(this.ModemUp);
            this.tabPageModem.Controls.Add(this.ModemDown);
            this.tabPageModem.Controls.Add(this.label_V_WAITREPLY_ID_seconds);
            this.tabPageModem.Controls.Add(this.label_V_CALLDELAY_ID_seconds);
            this.tabPageModem.Controls.Add(this.numericUpDown_V_WAITREPLY_ID);
            this.tabPageModem.Controls.Add(this.label_V_WAITREPLY_ID);
            this.tabPageModem.Controls.Add(this.label_V_CALLDELAY_ID);
            this.tabPageModem.Controls.Add(this.numericUpDown_V_CALLDELAY_ID);
            this.tabPageModem.Controls.Add(this.groupBox_ADEMCO);
            this.tabPageModem.Controls.Add(this.numericUpDown_LINE_TEST_ID);
            this.tabPageModem.Controls.Add(this.label_LINE_TEST_ID);
            this.tabPageModem.Controls.Add(this.checkBox_CALLBACK_ID);
            this.tabPageModem.Controls.Add(this.label_CALLBACK_ID);
            this.tabPageModem.Controls.Add(this.textBox_TELPROG_TEL_ID);
            this.tabPageModem.Controls.Add(this.label_TELPROG_TEL_ID);
            this.tabPageModem.Controls.Add(this.numericUpDown_RINGS_ID);
            this.tabPageModem.Controls.Add(this.label_RINGS_ID);
            this.tabPageModem.Controls.Add(this.checkedListBox_LINE_MASK_ID);
            this.tabPageModem.Controls.Add(this.label_LINE_MASK_ID);
            resources.ApplyResources(this.tabPageModem, "tabPageModem");
            this.tabPageModem.Name = "tabPageModem";
            this.tabPageModem.UseVisualStyleBackColor = true;
            // 
            // ModemUp
            // 
            resources.ApplyResources(this.ModemUp, "ModemUp");
            this.ModemUp.Name = "ModemUp";
            this.ModemUp.UseVisualStyleBackColor = true;
            this.ModemUp.Click += new System.EventHandler(this.ModemUp_Click);
            // 
            // ModemDown
            // 
            resources.ApplyResources(this.ModemDown, "ModemDown");
            this.ModemDown.Name = "ModemDown";
            this.ModemDown.UseVisualStyleBackColor = true;
            this.ModemDown.Click += new System.EventHandler(this.ModemDown_Click);
            // 
            // label_V_WAITREPLY_ID_seconds
            // 
            resources.ApplyResources(this.label_V_WAITREPLY_ID_seconds, "label_V_WAITREPLY_ID_seconds");
            this.label_V_WAITREPLY_ID_seconds.Name = "label_V_WAITREPLY_ID_seconds";
            // 
            // label_V_CALLDELAY_ID_seconds
            // 
            resources.ApplyResources(this.label_V_CALLDELAY_ID_seconds, "label_V_CALLDELAY_ID_seconds");
            this.label_V_CALLDELAY_ID_seconds.Name = "label_V_CALLDELAY_ID_seconds";
            // 
            // numericUpDown_V_WAITREPLY_ID
            // 
            resources.ApplyResources(this.numericUpDown_V_WAITREPLY_ID, "numericUpDown_V_WAITREPLY_ID");
            this.numericUpDown_V_WAITREPLY_ID.Name = "numericUpDown_V_WAITREPLY_ID";
            this.numericUpDown_V_WAITREPLY_ID.ValueChanged += new System.EventHandler(this.numericUpDown_V_WAITREPLY_ID_ValueChanged);
            // 
            // label_V_WAITREPLY_ID
            // 
            resources.ApplyResources(this.label_V_WAITREPLY_ID, "label_V_WAITREPLY_ID");
            this.label_V_WAITREPLY_ID.Name = "label_V_WAITREPLY_ID";
            // 
            // label_V_CALLDELAY_ID
            // 
            resources.ApplyResources(this.label_V_CALLDELAY_ID, "label_V_CALLDELAY_ID");
            this.label_V_CALLDELAY_ID.Name = "label_V_CALLDELAY_ID";
            // 
            // numericUpDown_V_CALLDELAY_ID
            // 
            resources.ApplyResources(this.numericUpDown_V_CALLDELAY_ID, "numericUpDown_V_CALLDELAY_ID");
            this.numericUpDown_V_CALLDELAY_ID.Name = "numericUpDown_V_CALLDELAY_ID";
            this.numericUpDown_V_CALLDELAY_ID.ValueChanged += new System.EventHandler(this.numericUpDown_V_CALLDELAY_ID_ValueChanged);
            // 
            // groupBox_ADEMCO
            // 
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_MODE_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_MODE_ID_EventName);
            this.groupBox_ADEMCO.Controls.Add(this.numericUpDown_ADEMCO_MODE_ID);
            this.groupBox_ADEMCO.Controls.Add(this.comboBox_ADEMCO_MODE_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_ZONERES_ID);
            this.groupBox_ADEMCO.Controls.Add(this.numericUpDown_ADEMCO_TRYES_ID);
            this.groupBox_ADEMCO.Controls.Add(this.checkedListBox_ADEMCO_ZONERES_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_TRYES_ID);
            this.groupBox_ADEMCO.Controls.Add(this.textBox_ADEMCO_ID_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_TEL_ID);
            this.groupBox_ADEMCO.Controls.Add(this.textBox_ADEMCO_TEL_ID_1);
            this.groupBox_ADEMCO.Controls.Add(this.textBox_ADEMCO_TEL_ID_3);
            this.groupBox_ADEMCO.Controls.Add(this.textBox_ADEMCO_TEL_ID_2);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_ID_ID);
            this.groupBox_ADEMCO.Controls.Add(this.checkedListBox_LIFE_MASK_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_LIFE_MASK_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_ADEMCO_ON_ID);
            this.groupBox_ADEMCO.Controls.Add(this.numericUpDown_LIFE_TEST_ID);
            this.groupBox_ADEMCO.Controls.Add(this.checkBox_ADEMCO_ON_ID);
            this.groupBox_ADEMCO.Controls.Add(this.label_LIFE_TEST_ID);
            resources.ApplyResources(this.groupBox_ADEMCO, "groupBox_ADEMCO");
            this.groupBox_ADEMCO.Name = "groupBox_ADEMCO";
            this.groupBox_ADEMCO.TabStop = false;
            // 
            // label_ADEMCO_MODE_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_MODE_ID, "label_ADEMCO_MODE_ID");
            this.label_ADEMCO_MODE_ID.Name = "label_ADEMCO_MODE_ID";
            // 
            // label_ADEMCO_MODE_ID_EventName
            // 
            resources.ApplyResources(this.label_ADEMCO_MODE_ID_EventName, "label_ADEMCO_MODE_ID_EventName");
            this.label_ADEMCO_MODE_ID_EventName.Name = "label_ADEMCO_MODE_ID_EventName";
            // 
            // numericUpDown_ADEMCO_MODE_ID
            // 
            resources.ApplyResources(this.numericUpDown_ADEMCO_MODE_ID, "numericUpDown_ADEMCO_MODE_ID");
            this.numericUpDown_ADEMCO_MODE_ID.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown_ADEMCO_MODE_ID.Name = "numericUpDown_ADEMCO_MODE_ID";
            this.numericUpDown_ADEMCO_MODE_ID.ValueChanged += new System.EventHandler(this.numericUpDown_ADEMCO_MODE_ID_ValueChanged);
            // 
            // comboBox_ADEMCO_MODE_ID
            // 
            this.comboBox_ADEMCO_MODE_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ADEMCO_MODE_ID.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_ADEMCO_MODE_ID, "comboBox_ADEMCO_MODE_ID");
            this.comboBox_ADEMCO_MODE_ID.Name = "comboBox_ADEMCO_MODE_ID";
            this.comboBox_ADEMCO_MODE_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_ADEMCO_MODE_ID_SelectedIndexChanged);
            // 
            // label_ADEMCO_ZONERES_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_ZONERES_ID, "label_ADEMCO_ZONERES_ID");
            this.label_ADEMCO_ZONERES_ID.Name = "label_ADEMCO_ZONERES_ID";
            // 
            // numericUpDown_ADEMCO_TRYES_ID
            // 
            resources.ApplyResources(this.numericUpDown_ADEMCO_TRYES_ID, "numericUpDown_ADEMCO_TRYES_ID");
            this.numericUpDown_ADEMCO_TRYES_ID.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.numericUpDown_ADEMCO_TRYES_ID.Name = "numericUpDown_ADEMCO_TRYES_ID";
            this.numericUpDown_ADEMCO_TRYES_ID.ValueChanged += new System.EventHandler(this.numericUpDown_ADEMCO_TRYES_ID_ValueChanged);
            // 
            // checkedListBox_ADEMCO_ZONERES_ID
            // 
            this.checkedListBox_ADEMCO_ZONERES_ID.CheckOnClick = true;
            resources.ApplyResources(this.checkedListBox_ADEMCO_ZONERES_ID, "checkedListBox_ADEMCO_ZONERES_ID");
            this.checkedListBox_ADEMCO_ZONERES_ID.FormattingEnabled = true;
            this.checkedListBox_ADEMCO_ZONERES_ID.MultiColumn = true;
            this.checkedListBox_ADEMCO_ZONERES_ID.Name = "checkedListBox_ADEMCO_ZONERES_ID";
            this.checkedListBox_ADEMCO_ZONERES_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_ADEMCO_ZONERES_ID_ItemCheck);
            // 
            // label_ADEMCO_TRYES_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_TRYES_ID, "label_ADEMCO_TRYES_ID");
            this.label_ADEMCO_TRYES_ID.Name = "label_ADEMCO_TRYES_ID";
            // 
            // textBox_ADEMCO_ID_ID
            // 
            resources.ApplyResources(this.textBox_ADEMCO_ID_ID, "textBox_ADEMCO_ID_ID");
            this.textBox_ADEMCO_ID_ID.Name = "textBox_ADEMCO_ID_ID";
            this.textBox_ADEMCO_ID_ID.TextChanged += new System.EventHandler(this.textBox_ADEMCO_ID_ID_TextChanged);
            // 
            // label_ADEMCO_TEL_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_TEL_ID, "label_ADEMCO_TEL_ID");
            this.label_ADEMCO_TEL_ID.Name = "label_ADEMCO_TEL_ID";
            // 
            // textBox_ADEMCO_TEL_ID_1
            // 
            resources.ApplyResources(this.textBox_ADEMCO_TEL_ID_1, "textBox_ADEMCO_TEL_ID_1");
            this.textBox_ADEMCO_TEL_ID_1.Name = "textBox_ADEMCO_TEL_ID_1";
            this.textBox_ADEMCO_TEL_ID_1.TextChanged += new System.EventHandler(this.textBox_ADEMCO_TEL_ID_1_TextChanged);
            // 
            // textBox_ADEMCO_TEL_ID_3
            // 
            resources.ApplyResources(this.textBox_ADEMCO_TEL_ID_3, "textBox_ADEMCO_TEL_ID_3");
            this.textBox_ADEMCO_TEL_ID_3.Name = "textBox_ADEMCO_TEL_ID_3";
            this.textBox_ADEMCO_TEL_ID_3.TextChanged += new System.EventHandler(this.textBox_ADEMCO_TEL_ID_3_TextChanged);
            // 
            // textBox_ADEMCO_TEL_ID_2
            // 
            resources.ApplyResources(this.textBox_ADEMCO_TEL_ID_2, "textBox_ADEMCO_TEL_ID_2");
            this.textBox_ADEMCO_TEL_ID_2.Name = "textBox_ADEMCO_TEL_ID_2";
            this.textBox_ADEMCO_TEL_ID_2.TextChanged += new System.EventHandler(this.textBox_ADEMCO_TEL_ID_2_TextChanged);
            // 
            // label_ADEMCO_ID_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_ID_ID, "label_ADEMCO_ID_ID");
            this.label_ADEMCO_ID_ID.Name = "label_ADEMCO_ID_ID";
            // 
            // checkedListBox_LIFE_MASK_ID
            // 
            this.checkedListBox_LIFE_MASK_ID.CheckOnClick = true;
            this.checkedListBox_LIFE_MASK_ID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox_LIFE_MASK_ID, "checkedListBox_LIFE_MASK_ID");
            this.checkedListBox_LIFE_MASK_ID.MultiColumn = true;
            this.checkedListBox_LIFE_MASK_ID.Name = "checkedListBox_LIFE_MASK_ID";
            this.checkedListBox_LIFE_MASK_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_LIFE_MASK_ID_ItemCheck);
            // 
            // label_LIFE_MASK_ID
            // 
            resources.ApplyResources(this.label_LIFE_MASK_ID, "label_LIFE_MASK_ID");
            this.label_LIFE_MASK_ID.Name = "label_LIFE_MASK_ID";
            // 
            // label_ADEMCO_ON_ID
            // 
            resources.ApplyResources(this.label_ADEMCO_ON_ID, "label_ADEMCO_ON_ID");
            this.label_ADEMCO_ON_ID.Name = "label_ADEMCO_ON_ID";
            // 
            // numericUpDown_LIFE_TEST_ID
            // 
            resources.ApplyResources(this.numericUpDown_LIFE_TEST_ID, "numericUpDown_LIFE_TEST_ID");
            this.numericUpDown_LIFE_TEST_ID.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDown_LIFE_TEST_ID.Name = "numericUpDown_LIFE_TEST_ID";
            this.numericUpDown_LIFE_TEST_ID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_LIFE_TEST_ID.ValueChanged += new System.EventHandler(this.numericUpDown_LIFE_TEST_ID_ValueChanged);
            // 
            // checkBox_ADEMCO_ON_ID
            // 
            resources.ApplyResources(this.checkBox_ADEMCO_ON_ID, "checkBox_ADEMCO_ON_ID");
            this.checkBox_ADEMCO_ON_ID.Name = "checkBox_ADEMCO_ON_ID";
            this.checkBox_ADEMCO_ON_ID.UseVisualStyleBackColor = true;
            this.checkBox_ADEMCO_ON_ID.CheckedChanged += new System.EventHandler(this.checkBox_ADEMCO_ON_ID_CheckedChanged);
            // 
            // label_LIFE_TEST_ID
            // 
            resources.ApplyResources(this.label_LIFE_TEST_ID, "label_LIFE_TEST_ID");
            this.label_LIFE_TEST_ID.Name = "label_LIFE_TEST_ID";
            // 
            // numericUpDown_LINE_TEST_ID
            // 
            resources.ApplyResources(this.numericUpDown_LINE_TEST_ID, "numericUpDown_LINE_TEST_ID");
            this.numericUpDown_LINE_TEST_ID.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDown_LINE_TEST_ID.Name = "numericUpDown_LINE_TEST_ID";
            this.numericUpDown_LINE_TEST_ID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_LINE_TEST_ID.ValueChanged += new System.EventHandler(this.numericUpDown_LINE_TEST_ID_ValueChanged);
            // 
            // label_LINE_TEST_ID
            // 
            resources.ApplyResources(this.label_LINE_TEST_ID, "label_LINE_TEST_ID");
            this.label_LINE_TEST_ID.Name = "label_LINE_TEST_ID";
            // 
            // checkBox_CALLBACK_ID
            // 
            resources.ApplyResources(this.checkBox_CALLBACK_ID, "checkBox_CALLBACK_ID");
            this.checkBox_CALLBACK_ID.Name = "checkBox_CALLBACK_ID";
            this.checkBox_CALLBACK_ID.UseVisualStyleBackColor = true;
            this.checkBox_CALLBACK_ID.CheckedChanged += new System.EventHandler(this.checkBox_CALLBACK_ID_CheckedChanged);
            // 
            // label_CALLBACK_ID
            // 
            resources.ApplyResources(this.label_CALLBACK_ID, "label_CALLBACK_ID");
            this.label_CALLBACK_ID.Name = "label_CALLBACK_ID";
            // 
            // textBox_TELPROG_TEL_ID
            // 
            resources.ApplyResources(this.textBox_TELPROG_TEL_ID, "textBox_TELPROG_TEL_ID");
            this.textBox_TELPROG_TEL_ID.Name = "textBox_TELPROG_TEL_ID";
            this.textBox_TELPROG_TEL_ID.TextChanged += new System.EventHandler(this.textBox_TELPROG_TEL_ID_TextChanged);
            // 
            // label_TELPROG_TEL_ID
            // 
            resources.ApplyResources(this.label_TELPROG_TEL_ID, "label_TELPROG_TEL_ID");
            this.label_TELPROG_TEL_ID.Name = "label_TELPROG_TEL_ID";
            // 
            // numericUpDown_RINGS_ID
            // 
            resources.ApplyResources(this.numericUpDown_RINGS_ID, "numericUpDown_RINGS_ID");
            this.numericUpDown_RINGS_ID.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDown_RINGS_ID.Name = "numericUpDown_RINGS_ID";
            this.numericUpDown_RINGS_ID.ValueChanged += new System.EventHandler(this.numericUpDown_RINGS_ID_ValueChanged);
            // 
            // label_RINGS_ID
            // 
            resources.ApplyResources(this.label_RINGS_ID, "label_RINGS_ID");
            this.label_RINGS_ID.Name = "label_RINGS_ID";
            // 
            // checkedListBox_LINE_MASK_ID
            // 
            this.checkedListBox_LINE_MASK_ID.CheckOnClick = true;
            this.checkedListBox_LINE_MASK_ID.FormattingEnabled = true;
            resources.ApplyResources(this.checkedListBox_LINE_MASK_ID, "checkedListBox_LINE_MASK_ID");
            this.checkedListBox_LINE_MASK_ID.MultiColumn = true;
            this.checkedListBox_LINE_MASK_ID.Name = "checkedListBox_LINE_MASK_ID";
            this.checkedListBox_LINE_MASK_ID.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBox_LINE_MASK_ID_ItemCheck);
            // 
            // label_LINE_MASK_ID
            // 
            resources.ApplyResources(this.label_LINE_MASK_ID, "label_LINE_MASK_ID");
            this.label_LINE_MASK_ID.Name = "label_LINE_MASK_ID";
            // 
            // tabPageVocal
            // 
            this.tabPageVocal.Controls.Add(this.VocalEventSmsgroupBox);
            this.tabPageVocal.Controls.Add(this.btSetNumberSMS);
            this.tabPageVocal.Controls.Add(this.ComicatoreUp);
            this.tabPageVocal.Controls.Add(this.ComunicatoreDown);
            this.tabPageVocal.Controls.Add(this.VocalEventPhonegroupBox);
            this.tabPageVocal.Controls.Add(this.PhoneVocalgroupBox);
            this.tabPageVocal.Controls.Add(this.VocalSettingsgroupBox);
            resources.ApplyResources(this.tabPageVocal, "tabPageVocal");
            this.tabPageVocal.Name = "tabPageVocal";
            this.tabPageVocal.UseVisualStyleBackColor = true;
            // 
            // VocalEventSmsgroupBox
            // 
            this.VocalEventSmsgroupBox.Controls.Add(this.comboBoxSmSEvents);
            this.VocalEventSmsgroupBox.Controls.Add(this.listView_V_EVSMSTEL_ID);
            resources.ApplyResources(this.VocalEventSmsgroupBox, "VocalEventSmsgroupBox");
            this.VocalEventSmsgroupBox.Name = "VocalEventSmsgroupBox";
            this.VocalEventSmsgroupBox.TabStop = false;
            // 
            // comboBoxSmSEvents
            // 
            this.comboBoxSmSEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSmSEvents.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxSmSEvents, "comboBoxSmSEvents");
            this.comboBoxSmSEvents.Name = "comboBoxSmSEvents";
            this.comboBoxSmSEvents.SelectedIndexChanged += new System.EventHandler(this.comboBoxSmSEvents_SelectedIndexChanged);
            // 
            // listView_V_EVSMSTEL_ID
            // 
            this.listView_V_EVSMSTEL_ID.CheckBoxes = true;
            this.listView_V_EVSMSTEL_ID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listView_V_EVSMSTEL_ID.FullRowSelect = true;
            resources.ApplyResources(this.listView_V_EVSMSTEL_ID, "listView_V_EVSMSTEL_ID");
            this.listView_V_EVSMSTEL_ID.MultiSelect = false;
            this.listView_V_EVSMSTEL_ID.Name = "listView_V_EVSMSTEL_ID";
            this.listView_V_EVSMSTEL_ID.UseCompatibleStateImageBehavior = false;
            this.listView_V_EVSMSTEL_ID.View = System.Windows.Forms.View.Details;
            this.listView_V_EVSMSTEL_ID.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_V_EVSMSTEL_ID_ItemChecked);
            this.listView_V_EVSMSTEL_ID.SelectedIndexChanged += new System.EventHandler(this.listView_V_EVSMSTEL_ID_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // btSetNumberSMS
            // 
            resources.ApplyResources(this.btSetNumberSMS, "btSetNumberSMS");
            this.btSetNumberSMS.Name = "btSetNumberSMS";
            this.btSetNumberSMS.UseVisualStyleBackColor = true;
            this.btSetNumberSMS.Click += new System.EventHandler(this.btSetNumberSMS_Click);
            // 
            // ComicatoreUp
            // 
            resources.ApplyResources(this.ComicatoreUp, "ComicatoreUp");
            this.ComicatoreUp.Name = "ComicatoreUp";
            this.ComicatoreUp.UseVisualStyleBackColor = true;
            this.ComicatoreUp.Click += new System.EventHandler(this.ComicatoreUp_Click);
            // 
            // ComunicatoreDown
            // 
            resources.ApplyResources(this.ComunicatoreDown, "ComunicatoreDown");
            this.ComunicatoreDown.Name = "ComunicatoreDown";
            this.ComunicatoreDown.UseVisualStyleBackColor = true;
            this.ComunicatoreDown.Click += new System.EventHandler(this.ComunicatoreDown_Click);
            // 
            // VocalEventPhonegroupBox
            // 
            this.VocalEventPhonegroupBox.Controls.Add(this.label_V_EVTONVOX_ID);
            this.VocalEventPhonegroupBox.Controls.Add(this.numericUpDown_V_EVTONVOX_ID);
            this.VocalEventPhonegroupBox.Controls.Add(this.listView_V_EVTONTEL_ID);
            this.VocalEventPhonegroupBox.Controls.Add(this.comboBoxVocalEvents);
            resources.ApplyResources(this.VocalEventPhonegroupBox, "VocalEventPhonegroupBox");
            this.VocalEventPhonegroupBox.Name = "VocalEventPhonegroupBox";
            this.VocalEventPhonegroupBox.TabStop = false;
            // 
            // label_V_EVTONVOX_ID
            // 
            resources.ApplyResources(this.label_V_EVTONVOX_ID, "label_V_EVTONVOX_ID");
            this.label_V_EVTONVOX_ID.Name = "label_V_EVTONVOX_ID";
            // 
            // numericUpDown_V_EVTONVOX_ID
            // 
            resources.ApplyResources(this.numericUpDown_V_EVTONVOX_ID, "numericUpDown_V_EVTONVOX_ID");
            this.numericUpDown_V_EVTONVOX_ID.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_V_EVTONVOX_ID.Name = "numericUpDown_V_EVTONVOX_ID";
            this.numericUpDown_V_EVTONVOX_ID.ValueChanged += new System.EventHandler(this.numericUpDown_V_EVTONVOX_ID_ValueChanged);
            // 
            // listView_V_EVTONTEL_ID
            // 
            this.listView_V_EVTONTEL_ID.CheckBoxes = true;
            this.listView_V_EVTONTEL_ID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listView_V_EVTONTEL_ID.FullRowSelect = true;
            resources.ApplyResources(this.listView_V_EVTONTEL_ID, "listView_V_EVTONTEL_ID");
            this.listView_V_EVTONTEL_ID.MultiSelect = false;
            this.listView_V_EVTONTEL_ID.Name = "listView_V_EVTONTEL_ID";
            this.listView_V_EVTONTEL_ID.UseCompatibleStateImageBehavior = false;
            this.listView_V_EVTONTEL_ID.View = System.Windows.Forms.View.Details;
            this.listView_V_EVTONTEL_ID.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView_V_EVTONTEL_ID_ItemChecked);
            this.listView_V_EVTONTEL_ID.SelectedIndexChanged += new System.EventHandler(this.listView_V_EVTONTEL_ID_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // comboBoxVocalEvents
            // 
            this.comboBoxVocalEvents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVocalEvents.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxVocalEvents, "comboBoxVocalEvents");
            this.comboBoxVocalEvents.Name = "comboBoxVocalEvents";
            this.comboBoxVocalEvents.SelectedIndexChanged += new System.EventHandler(this.comboBoxVocalEvents_SelectedIndexChanged);
            // 
            // PhoneVocalgroupBox
            // 
            this.PhoneVocalgroupBox.Controls.Add(this.label_V_AREAONTEL_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.listView_V_AREAONTEL_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.checkBox_V_TELACK_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.label_V_TELACK_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.checkBox_V_TELCLEAR_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.label_V_TELCLEAR_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.checkBox_V_TELMENU_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.label_V_TELMENU_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.comboBoxVocalPhones);
            this.PhoneVocalgroupBox.Controls.Add(this.label_V_TELEFONI_ID);
            this.PhoneVocalgroupBox.Controls.Add(this.textBox_V_TELEFONI_ID);
            resources.ApplyResources(this.PhoneVocalgroupBox, "PhoneVocalgroupBox");
            this.PhoneVocalgroupBox.Name = "PhoneVocalgroupBox";
            this.PhoneVocalgroupBox.TabStop = false;
            // 
            // label_V_AREAONTEL_ID
            // 
            resources.ApplyResources(this.label_V_AREAONTEL_ID, "label_V_AREAONTEL_ID");
            this.label_V_AREAONTEL_ID.Name = "label_V_AREAONTEL_ID";
            // 
            // listView_V_AREAONTEL_ID
            // 
            this.listView_V_AREAONTEL_ID.CheckBoxes = true;
            this.listView_V_AREAONTEL_ID.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView_V_AREAONTEL_ID.FullRowSelect = true;
            resources.ApplyResources(this.listView_V_AREAONTEL_ID, "listView_V_AREAONTEL_ID");
            this.listView_V_AREAONTEL_ID.MultiSelect = false;
            this.listView_V_AREAONTEL_ID.Name = "listView_V_AREAONTEL_ID";
            this.listView_V_AREAONTEL_ID.UseCompatibleStateImageBehavior = false;
        }
    }
}

#pragma warning restore 1591
