namespace com.braretec.SoftInstaller
{
    partial class MainForm
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.esportaInPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectBySerialPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectByModemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waitcallbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFromDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xmlToBinaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ssToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opzioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linguaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selezionaLinguaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.italianoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ingleseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.franceseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.slovenskýToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_CONNECTION_STATUS = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.tabPageInputs = new System.Windows.Forms.TabPage();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.tabPageUsers = new System.Windows.Forms.TabPage();
            this.tabPagePrograms = new System.Windows.Forms.TabPage();
            this.tabPageTimers = new System.Windows.Forms.TabPage();
            this.tabPagePeriferic = new System.Windows.Forms.TabPage();
            this.tabPageModem = new System.Windows.Forms.TabPage();
            this.tabPageVocal = new System.Windows.Forms.TabPage();
            this.tabPageEventManagement = new System.Windows.Forms.TabPage();
            this.tabPageDateTime = new System.Windows.Forms.TabPage();
            this.tabPageStatus = new System.Windows.Forms.TabPage();
            this.tabPageWireless = new System.Windows.Forms.TabPage();
            this.tabPageR400 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_IN_MODES_ID = new System.Windows.Forms.Label();
            this.label_IN_FUNCTION_ID = new System.Windows.Forms.Label();
            this.textBox_IN_NAMES_ID = new System.Windows.Forms.TextBox();
            this.label_IN_SYS_ID = new System.Windows.Forms.Label();
            this.comboBox_IN_FUNCTION_ID = new System.Windows.Forms.ComboBox();
            this.comboBox_IN_MODES_ID = new System.Windows.Forms.ComboBox();
            this.checkedListBox_IN_SYS_ID = new System.Windows.Forms.CheckedListBox();
            this.UpInput = new System.Windows.Forms.Button();
            this.DownInput = new System.Windows.Forms.Button();
            this.label_IN_ANDTIME_ID = new System.Windows.Forms.Label();
            this.label_IN_ANDTIME_ID_seconds = new System.Windows.Forms.Label();
            this.label_IN_ANDTIME_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_IN_ANDTIME_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IN_ANDTIME_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.comboBox_IN_ANDS_ID = new System.Windows.Forms.ComboBox();
            this.label_IN_ANDS_ID = new System.Windows.Forms.Label();
            this.label_IN_TIMES_ID_seconds = new System.Windows.Forms.Label();
            this.label_IN_TIMES_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_IN_TIMES_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IN_TIMES_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.label_IN_TIMES_ID = new System.Windows.Forms.Label();
            this.comboBox_IN_TIED_ID = new System.Windows.Forms.ComboBox();
            this.label_IN_TIED_ID = new System.Windows.Forms.Label();
            this.checkBox_REMOTE_AUTOX_ID = new System.Windows.Forms.CheckBox();
            this.label_REMOTE_AUTOX_ID = new System.Windows.Forms.Label();
            this.comboBox_IN_INSPROG_ID = new System.Windows.Forms.ComboBox();
            this.label_IN_INSPROG_ID = new System.Windows.Forms.Label();
            this.label_REMOTE_EXC_ID = new System.Windows.Forms.Label();
            this.checkBox_REMOTE_EXC_ID = new System.Windows.Forms.CheckBox();
            this.label_IN_NAMES_ID = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCopyConfInputs = new System.Windows.Forms.Button();
            this.listBoxInputs = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.OutUp = new System.Windows.Forms.Button();
            this.OutDown = new System.Windows.Forms.Button();
            this.label_OUT_DELAY_ID_hours = new System.Windows.Forms.Label();
            this.label_OUT_WHEN_ID = new System.Windows.Forms.Label();
            this.comboBox_OUT_WHEN_ID = new System.Windows.Forms.ComboBox();
            this.comboBox_OUT_INPUT_ID = new System.Windows.Forms.ComboBox();
            this.label_OUT_INPUT_ID = new System.Windows.Forms.Label();
            this.textBox_OUT_NAMES_ID = new System.Windows.Forms.TextBox();
            this.label_OUT_NAMES_ID = new System.Windows.Forms.Label();
            this.label_OUT_LASTING_ID_seconds = new System.Windows.Forms.Label();
            this.label_OUT_LASTING_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_OUT_LASTING_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_OUT_LASTING_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.label_OUT_LASTING_ID = new System.Windows.Forms.Label();
            this.label_OUT_DELAY_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_OUT_DELAY_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_OUT_DELAY_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.label_OUT_DELAY_ID = new System.Windows.Forms.Label();
            this.comboBox_OUT_POL_ID = new System.Windows.Forms.ComboBox();
            this.label_OUT_POL_ID = new System.Windows.Forms.Label();
            this.comboBox_OUT_MODE_ID = new System.Windows.Forms.ComboBox();
            this.label_OUT_MODE_ID = new System.Windows.Forms.Label();
            this.comboBox_OUT_FUNCT_ID = new System.Windows.Forms.ComboBox();
            this.label_OUT_FUNCT_ID = new System.Windows.Forms.Label();
            this.label_OUT_SYS_ID = new System.Windows.Forms.Label();
            this.checkedListBox_OUT_SYS_ID = new System.Windows.Forms.CheckedListBox();
            this.buttonCopyConfOutputs = new System.Windows.Forms.Button();
            this.listBoxOutputs = new System.Windows.Forms.ListBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.UserUp = new System.Windows.Forms.Button();
            this.UserDown = new System.Windows.Forms.Button();
            this.label_USERS_PART_ID_2 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_3 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_4 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_5 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_6 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_7 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_8 = new System.Windows.Forms.Label();
            this.label_USERS_PART_ID_1 = new System.Windows.Forms.Label();
            this.checkedListBox_USERS_PART_ID_8 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_7 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_6 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_5 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_4 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_3 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_2 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_USERS_PART_ID_1 = new System.Windows.Forms.CheckedListBox();
            this.label_USERS_PART_ID = new System.Windows.Forms.Label();
            this.comboBox_USER_TIMERS_ID = new System.Windows.Forms.ComboBox();
            this.label_USER_TIMERS_ID = new System.Windows.Forms.Label();
            this.comboBox_USERS_OUT_ID = new System.Windows.Forms.ComboBox();
            this.label_USERS_OUT_ID = new System.Windows.Forms.Label();
            this.textBox_USER_NAMES_ID = new System.Windows.Forms.TextBox();
            this.label_USER_NAMES_ID = new System.Windows.Forms.Label();
            this.label_USERS_LEV_ID = new System.Windows.Forms.Label();
            this.comboBox_USERS_LEV_ID = new System.Windows.Forms.ComboBox();
            this.label_USERS_SYS_ID = new System.Windows.Forms.Label();
            this.checkedListBox_USERS_SYS_ID = new System.Windows.Forms.CheckedListBox();
            this.buttonCopyConfUsers = new System.Windows.Forms.Button();
            this.listBoxUsers = new System.Windows.Forms.ListBox();
            this.ProgrammiUp = new System.Windows.Forms.Button();
            this.ProgrammiDown = new System.Windows.Forms.Button();
            this.checkBox_SLAVECANINS_ID = new System.Windows.Forms.CheckBox();
            this.groupBox_SlaveInputs = new System.Windows.Forms.GroupBox();
            this.label_SLAVECANINS_ID = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label_GROUP_TIMES_ID_A = new System.Windows.Forms.Label();
            this.label_GROUP_TIMES_ID_B = new System.Windows.Forms.Label();
            this.label_GROUP_TIMES_ID_B_minutes = new System.Windows.Forms.Label();
            this.label_GROUP_TIMES_ID_B_hours = new System.Windows.Forms.Label();
            this.label_GROUP_TIMES_ID_A_minutes = new System.Windows.Forms.Label();
            this.label_GROUP_TIMES_ID_A_hours = new System.Windows.Forms.Label();
            this.numericUpDown_GROUP_TIMES_ID_A_minutes = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_GROUP_TIMES_ID_B_minutes = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_GROUP_TIMES_ID_A_hours = new System.Windows.Forms.NumericUpDown();
            this.label_GROUP_ID_ZoneA = new System.Windows.Forms.Label();
            this.numericUpDown_GROUP_TIMES_ID_B_hours = new System.Windows.Forms.NumericUpDown();
            this.checkedListBox_GROUP_ID_ZoneB = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_GROUP_ID_ZoneA = new System.Windows.Forms.CheckedListBox();
            this.label_GROUP_ID_ZoneB = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox_PROG_NAMES_ID = new System.Windows.Forms.TextBox();
            this.label_PROG_NAMES_ID = new System.Windows.Forms.Label();
            this.comboBox_PROGSIRENA_ID = new System.Windows.Forms.ComboBox();
            this.label_PROGSIRENA_ID = new System.Windows.Forms.Label();
            this.comboBox_PROG_TIED_ID = new System.Windows.Forms.ComboBox();
            this.label_PROG_TIED_ID = new System.Windows.Forms.Label();
            this.label_PROGRAMS_ID = new System.Windows.Forms.Label();
            this.checkedListBox_PROGRAMS_ID = new System.Windows.Forms.CheckedListBox();
            this.groupBox_listBoxPrograms = new System.Windows.Forms.GroupBox();
            this.groupBox_comboBoxAreas = new System.Windows.Forms.GroupBox();
            this.buttonCopyConfPrograms = new System.Windows.Forms.Button();
            this.listBoxPrograms = new System.Windows.Forms.ListBox();
            this.comboBoxAreas = new System.Windows.Forms.ComboBox();
            this.DateTimeUp = new System.Windows.Forms.Button();
            this.DateTimeDown = new System.Windows.Forms.Button();
            this.label_TIMECORRECT_ID_Seconds = new System.Windows.Forms.Label();
            this.label_TIMECORRECT_ID_Minutes = new System.Windows.Forms.Label();
            this.label_TIMECORRECT_ID = new System.Windows.Forms.Label();
            this.numericUpDown_TIMECORRECT_ID_Seconds = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TIMECORRECT_ID_Minutes = new System.Windows.Forms.NumericUpDown();
            this.groupBox_TIME_ID = new System.Windows.Forms.GroupBox();
            this.label_TIME_ID_DayOfWeek = new System.Windows.Forms.Label();
            this.label_TIME_ID_Years = new System.Windows.Forms.Label();
            this.label_TIME_ID_Seconds = new System.Windows.Forms.Label();
            this.label_TIME_ID_Months = new System.Windows.Forms.Label();
            this.label_TIME_ID_Minutes = new System.Windows.Forms.Label();
            this.label_TIME_ID_Days = new System.Windows.Forms.Label();
            this.label_TIME_ID_Hours = new System.Windows.Forms.Label();
            this.comboBox_TIME_ID_DayOfWeek = new System.Windows.Forms.ComboBox();
            this.textBox_DateTimefromPC = new System.Windows.Forms.TextBox();
            this.numericUpDown_TIME_ID_Months = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TIME_ID_Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TIME_ID_Years = new System.Windows.Forms.NumericUpDown();
            this.radioButton_DateTime = new System.Windows.Forms.RadioButton();
            this.radioButton_DateTimefromPC = new System.Windows.Forms.RadioButton();
            this.numericUpDown_TIME_ID_Minutes = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TIME_ID_Hours = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_TIME_ID_Seconds = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.TimerUp = new System.Windows.Forms.Button();
            this.TimerDown = new System.Windows.Forms.Button();
            this.groupBox_AUTO_PART_ID = new System.Windows.Forms.GroupBox();
            this.groupBox_TIME_EXCLUDE_ID = new System.Windows.Forms.GroupBox();
            this.dataGridView_U_TIMERS_ID = new System.Windows.Forms.DataGridView();
            this.dataGridView_TIMER_ID = new System.Windows.Forms.DataGridView();
            this.checkedListBox_AUTO_PART_ID = new System.Windows.Forms.CheckedListBox();
            this.listBox_TIME_EXCLUDE_ID = new System.Windows.Forms.ListBox();
            this.button_TIME_EXCLUDE_ID_Modify = new System.Windows.Forms.Button();
            this.groupBoxUserTimerNum = new System.Windows.Forms.GroupBox();
            this.groupBoxTimerAreas = new System.Windows.Forms.GroupBox();
            this.comboBoxUserTimerNum = new System.Windows.Forms.ComboBox();
            this.comboBoxTimerAreas = new System.Windows.Forms.ComboBox();
            this.cBTamperArea = new System.Windows.Forms.CheckBox();
            this.lbTamperArea = new System.Windows.Forms.Label();
            this.numericUpDown_SWITCH_ALARM_CICLES = new System.Windows.Forms.NumericUpDown();
            this.label_SWITCH_ALARM_CICLES = new System.Windows.Forms.Label();
            this.ParametriVariUP = new System.Windows.Forms.Button();
            this.ParametriVariDown = new System.Windows.Forms.Button();
            this.textBox_DEVICELOGO_ID_2 = new System.Windows.Forms.TextBox();
            this.button_TECNO_PSWD_ID = new System.Windows.Forms.Button();
            this.label_DEVICELOGO_ID = new System.Windows.Forms.Label();
            this.textBox_DEVICELOGO_ID_1 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_TAMPER_ON_ID = new System.Windows.Forms.ComboBox();
            this.checkBox_NO_DEFAULT_ID = new System.Windows.Forms.CheckBox();
            this.label_NO_DEFAULT_ID = new System.Windows.Forms.Label();
            this.numericUpDown_EXC_TIMES_ID = new System.Windows.Forms.NumericUpDown();
            this.label_EXC_TIMES_ID = new System.Windows.Forms.Label();
            this.numericUpDown_IN_COUNTER_ID = new System.Windows.Forms.NumericUpDown();
            this.label_IN_COUNTER_ID = new System.Windows.Forms.Label();
            this.label_TAMPER_ON_ID = new System.Windows.Forms.Label();
            this.label_NO220_DELAY_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_NO220_DELAY_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.label_NO220_DELAY_ID = new System.Windows.Forms.Label();
            this.checkBox_NOINSONBATT_ID = new System.Windows.Forms.CheckBox();
            this.label_NOINSONBATT_ID = new System.Windows.Forms.Label();
            this.checkBox_TEST_MODE_ID = new System.Windows.Forms.CheckBox();
            this.label_TEST_MODE_ID = new System.Windows.Forms.Label();
            this.numericUpDown_SIRENATODO_ID = new System.Windows.Forms.NumericUpDown();
            this.label_SIRENATODO_ID = new System.Windows.Forms.Label();
            this.label_ALARM_TIME_ID_seconds = new System.Windows.Forms.Label();
            this.numericUpDown_ALARM_TIME_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.label_ALARM_TIME_ID_minutes = new System.Windows.Forms.Label();
            this.numericUpDown_ALARM_TIME_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.label_ALARM_TIME_ID = new System.Windows.Forms.Label();
            this.label_OUT_TIME_ID_Areas = new System.Windows.Forms.Label();
            this.comboBox_OUT_TIME_ID_Areas = new System.Windows.Forms.ComboBox();
            this.checkBox_TAMPERAREA_ID = new System.Windows.Forms.CheckBox();
            this.label_OUT_TIME_ID_Minutes = new System.Windows.Forms.Label();
            this.label_TAMPERAREA_ID = new System.Windows.Forms.Label();
            this.numericUpDown_OUT_TIME_ID_minutes = new System.Windows.Forms.NumericUpDown();
            this.checkBox_FASTINSERT_ID = new System.Windows.Forms.CheckBox();
            this.label_OUT_TIME_ID_Seconds = new System.Windows.Forms.Label();
            this.label_FASTINSERT_ID = new System.Windows.Forms.Label();
            this.numericUpDown_OUT_TIME_ID_seconds = new System.Windows.Forms.NumericUpDown();
            this.label_OUT_TIME_ID = new System.Windows.Forms.Label();
            this.PerifericheUp = new System.Windows.Forms.Button();
            this.PerifericheDown = new System.Windows.Forms.Button();
            this.button_NEWKEYCODE_EXE = new System.Windows.Forms.Button();
            this.comboBox_BAUDRATE_ID = new System.Windows.Forms.ComboBox();
            this.label_BAUDRATE_ID = new System.Windows.Forms.Label();
            this.groupBox_RKEY_PROG_ID = new System.Windows.Forms.GroupBox();
            this.label_SYSTEM_ID = new System.Windows.Forms.Label();
            this.numericUpDown_SYSTEM_ID = new System.Windows.Forms.NumericUpDown();
            this.groupBox_EXTOUTPUT_ID = new System.Windows.Forms.GroupBox();
            this.groupBox_EXTINPUT_ID = new System.Windows.Forms.GroupBox();
            this.groupBox_RemoteKeys = new System.Windows.Forms.GroupBox();
            this.groupBox_Keyboards = new System.Windows.Forms.GroupBox();
            this.comboBox_RKEY_PROG_ID = new System.Windows.Forms.ComboBox();
            this.label_RKEY_PROG_ID = new System.Windows.Forms.Label();
            this.label_RKEY_PROG_ID_Areas = new System.Windows.Forms.Label();
            this.comboBox_RKEY_PROG_ID_Areas = new System.Windows.Forms.ComboBox();
            this.checkedListBox_EXTOUTPUT_ID = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox_EXTINPUT_ID = new System.Windows.Forms.CheckedListBox();
            this.comboBox_REMKEY_SYS_ID = new System.Windows.Forms.ComboBox();
            this.checkedListBox_RKEY_PART_ID = new System.Windows.Forms.CheckedListBox();
            this.label_RKEY_SOUND_ID = new System.Windows.Forms.Label();
            this.checkBox_RKEY_SOUND_ID = new System.Windows.Forms.CheckBox();
            this.label_REMKEY_SYS_ID = new System.Windows.Forms.Label();
            this.comboBoxRemoteKeys = new System.Windows.Forms.ComboBox();
            this.label_KEYB_SOUND_ID = new System.Windows.Forms.Label();
            this.label_KEYB_SYS_ID = new System.Windows.Forms.Label();
            this.checkBox_KEYB_SOUND_ID = new System.Windows.Forms.CheckBox();
            this.checkedListBox_KEYB_SYS_ID = new System.Windows.Forms.CheckedListBox();
            this.comboBoxKeyboards = new System.Windows.Forms.ComboBox();
            this.ModemUp = new System.Windows.Forms.Button();
            this.ModemDown = new System.Windows.Forms.Button();
            this.label_V_WAITREPLY_ID_seconds = new System.Windows.Forms.Label();
            this.label_V_CALLDELAY_ID_seconds = new System.Windows.Forms.Label();
            this.numericUpDown_V_WAITREPLY_ID = new System.Windows.Forms.NumericUpDown();
            this.label_V_WAITREPLY_ID = new System.Windows.Forms.Label();
            this.label_V_CALLDELAY_ID = new System.Windows.Forms.Label();
            this.numericUpDown_V_CALLDELAY_ID = new System.Windows.Forms.NumericUpDown();
            this.groupBox_ADEMCO = new System.Windows.Forms.GroupBox();
            this.numericUpDown_LINE_TEST_ID = new System.Windows.Forms.NumericUpDown();
            this.label_LINE_TEST_ID = new System.Windows.Forms.Label();
            this.checkBox_CALLBACK_ID = new System.Windows.Forms.CheckBox();
            this.label_CALLBACK_ID = new System.Windows.Forms.Label();
            this.textBox_TELPROG_TEL_ID = new System.Windows.Forms.TextBox();
            this.label_TELPROG_TEL_ID = new System.Windows.Forms.Label();
            this.numericUpDown_RINGS_ID = new System.Windows.Forms.NumericUpDown();
            this.label_RINGS_ID = new System.Windows.Forms.Label();
            this.checkedListBox_LINE_MASK_ID = new System.Windows.Forms.CheckedListBox();
            this.label_LINE_MASK_ID = new System.Windows.Forms.Label();
            this.label_ADEMCO_MODE_ID = new System.Windows.Forms.Label();
            this.label_ADEMCO_MODE_ID_EventName = new System.Windows.Forms.Label();
            this.numericUpDown_ADEMCO_MODE_ID = new System.Windows.Forms.NumericUpDown();
            this.comboBox_ADEMCO_MODE_ID = new System.Windows.Forms.ComboBox();
            this.label_ADEMCO_ZONERES_ID = new System.Windows.Forms.Label();
            this.numericUpDown_ADEMCO_TRYES_ID = new System.Windows.Forms.NumericUpDown();
            this.checkedListBox_ADEMCO_ZONERES_ID = new System.Windows.Forms.CheckedListBox();
            this.label_ADEMCO_TRYES_ID = new System.Windows.Forms.Label();
            this.textBox_ADEMCO_ID_ID = new System.Windows.Forms.TextBox();
            this.label_ADEMCO_TEL_ID = new System.Windows.Forms.Label();
            this.textBox_ADEMCO_TEL_ID_1 = new System.Windows.Forms.TextBox();
            this.textBox_ADEMCO_TEL_ID_3 = new System.Windows.Forms.TextBox();
            this.textBox_ADEMCO_TEL_ID_2 = new System.Windows.Forms.TextBox();
            this.label_ADEMCO_ID_ID = new System.Windows.Forms.Label();
            this.checkedListBox_LIFE_MASK_ID = new System.Windows.Forms.CheckedListBox();
            this.label_LIFE_MASK_ID = new System.Windows.Forms.Label();
            this.label_ADEMCO_ON_ID = new System.Windows.Forms.Label();
            this.numericUpDown_LIFE_TEST_ID = new System.Windows.Forms.NumericUpDown();
            this.checkBox_ADEMCO_ON_ID = new System.Windows.Forms.CheckBox();
            this.label_LIFE_TEST_ID = new System.Windows.Forms.Label();
            this.VocalEventSmsgroupBox = new System.Windows.Forms.GroupBox();
            this.btSetNumberSMS = new System.Windows.Forms.Button();
            this.ComicatoreUp = new System.Windows.Forms.Button();
            this.ComunicatoreDown = new System.Windows.Forms.Button();
            this.VocalEventPhonegroupBox = new System.Windows.Forms.GroupBox();
            this.PhoneVocalgroupBox = new System.Windows.Forms.GroupBox();
            this.VocalSettingsgroupBox = new System.Windows.Forms.GroupBox();
            this.comboBoxSmSEvents = new System.Windows.Forms.ComboBox();
            this.listView_V_EVSMSTEL_ID = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label_V_EVTONVOX_ID = new System.Windows.Forms.Label();
            this.numericUpDown_V_EVTONVOX_ID = new System.Windows.Forms.NumericUpDown();
            this.listView_V_EVTONTEL_ID = new System.Windows.Forms.ListView();
            this.comboBoxVocalEvents = new System.Windows.Forms.ComboBox();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label_V_AREAONTEL_ID = new System.Windows.Forms.Label();
            this.listView_V_AREAONTEL_ID = new System.Windows.Forms.ListView();
            this.checkBox_V_TELACK_ID = new System.Windows.Forms.CheckBox();
            this.label_V_TELACK_ID = new System.Windows.Forms.Label();
            this.checkBox_V_TELCLEAR_ID = new System.Windows.Forms.CheckBox();
            this.label_V_TELCLEAR_ID = new System.Windows.Forms.Label();
            this.checkBox_V_TELMENU_ID = new System.Windows.Forms.CheckBox();
            this.label_V_TELMENU_ID = new System.Windows.Forms.Label();
            this.comboBoxVocalPhones = new System.Windows.Forms.ComboBox();
            this.label_V_TELEFONI_ID = new System.Windows.Forms.Label();
            this.textBox_V_TELEFONI_ID = new System.Windows.Forms.TextBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label_V_UTILSMS_ID = new System.Windows.Forms.Label();
            this.comboBoxGSMMODE = new System.Windows.Forms.ComboBox();
            this.label_V_PSWDCLR_ID = new System.Windows.Forms.Label();
            this.textBox_V_PSWDCLR_ID = new System.Windows.Forms.TextBox();
            this.numericUpDown_V_REPEATS_ID = new System.Windows.Forms.NumericUpDown();
            this.label_V_REPEATS_ID = new System.Windows.Forms.Label();
            this.checkBox_V_OVRADM_ID = new System.Windows.Forms.CheckBox();
            this.label_V_OVRADM_ID = new System.Windows.Forms.Label();
            this.label_V_TRYES_ID = new System.Windows.Forms.Label();
            this.numericUpDown_V_DELAY_ID = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_V_TRYES_ID = new System.Windows.Forms.NumericUpDown();
            this.label_V_DELAY_ID = new System.Windows.Forms.Label();
            this.tbCtrlStatus = new System.Windows.Forms.TabControl();
            this.buttonStopRetrieveStatus = new System.Windows.Forms.Button();
            this.buttonRetrieveStatus = new System.Windows.Forms.Button();
            this.tbInputsStatus = new System.Windows.Forms.TabPage();
            this.tbOutputsStatus = new System.Windows.Forms.TabPage();
            this.tbProgramsStatus = new System.Windows.Forms.TabPage();
            this.listViewInputsStatus4 = new System.Windows.Forms.ListView();
            this.listViewInputsStatus3 = new System.Windows.Forms.ListView();
            this.listViewInputsStatus2 = new System.Windows.Forms.ListView();
            this.listViewInputsStatus = new System.Windows.Forms.ListView();
            this.listViewOutputsStatus = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus8 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus7 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus6 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus5 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus4 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus3 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus2 = new System.Windows.Forms.ListView();
            this.listViewProgramsStatus = new System.Windows.Forms.ListView();
            this.EventiUp = new System.Windows.Forms.Button();
            this.EventiDown = new System.Windows.Forms.Button();
            this.groupBox_EVENTFLAGS_ID = new System.Windows.Forms.GroupBox();
            this.groupBox_EVENT_ID = new System.Windows.Forms.GroupBox();
            this.checkBox_EVENTFLAGS_ID_display = new System.Windows.Forms.CheckBox();
            this.checkBox_EVENTFLAGS_ID_led = new System.Windows.Forms.CheckBox();
            this.comboBox_EVENTFLAGS_ID = new System.Windows.Forms.ComboBox();
            this.buttonExportEventToTextFile = new System.Windows.Forms.Button();
            this.listViewEvents = new System.Windows.Forms.ListView();
            this.buttonRetrieveEvents = new System.Windows.Forms.Button();
            this.eventName = new System.Windows.Forms.ColumnHeader();
            this.eventDate = new System.Windows.Forms.ColumnHeader();
            this.bLoadWConfig = new System.Windows.Forms.Button();
            this.lbSegnale = new System.Windows.Forms.Label();
            this.lbBatteria = new System.Windows.Forms.Label();
            this.lLevelError = new System.Windows.Forms.Label();
            this.lBattError = new System.Windows.Forms.Label();
            this.lbinding5 = new System.Windows.Forms.Label();
            this.lbinding4 = new System.Windows.Forms.Label();
            this.lbinding3 = new System.Windows.Forms.Label();
            this.lbinding2 = new System.Windows.Forms.Label();
            this.lbinding1 = new System.Windows.Forms.Label();
            this.btSaveW = new System.Windows.Forms.Button();
            this.pBox5 = new System.Windows.Forms.PictureBox();
            this.pBox4 = new System.Windows.Forms.PictureBox();
            this.pBox3 = new System.Windows.Forms.PictureBox();
            this.pBox2 = new System.Windows.Forms.PictureBox();
            this.pBox1 = new System.Windows.Forms.PictureBox();
            this.btLoadW = new System.Windows.Forms.Button();
            this.lbDispositivo = new System.Windows.Forms.Label();
            this.tbBinding5 = new System.Windows.Forms.TextBox();
            this.tbBinding4 = new System.Windows.Forms.TextBox();
            this.tbBinding3 = new System.Windows.Forms.TextBox();
            this.tbBinding2 = new System.Windows.Forms.TextBox();
            this.tbBinding1 = new System.Windows.Forms.TextBox();
            this.prBarLevelSignal = new System.Windows.Forms.ProgressBar();
            this.prBarLevelBat = new System.Windows.Forms.ProgressBar();
            this.tNameDisp = new System.Windows.Forms.TextBox();
            this.ckDisp = new System.Windows.Forms.CheckedListBox();
            this.ckEXPRS = new System.Windows.Forms.CheckedListBox();
            this.tabR400 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lbBriciolaW = new System.Windows.Forms.Label();
            this.btUploadR400 = new System.Windows.Forms.Button();
            this.btDownloadR400 = new System.Windows.Forms.Button();
            this.tNameDispR = new System.Windows.Forms.TextBox();
            this.lbSegnaleR = new System.Windows.Forms.Label();
            this.cmBAssociazione5 = new System.Windows.Forms.ComboBox();
            this.cmBAssociazione4 = new System.Windows.Forms.ComboBox();
            this.cmBAssociazione3 = new System.Windows.Forms.ComboBox();
            this.cmBAssociazione2 = new System.Windows.Forms.ComboBox();
            this.cmBAssociazione1 = new System.Windows.Forms.ComboBox();
            this.lbBatteriaR = new System.Windows.Forms.Label();
            this.lLevelErrorR = new System.Windows.Forms.Label();
            this.lBattErrorR = new System.Windows.Forms.Label();
            this.lbinding5R = new System.Windows.Forms.Label();
            this.lbinding4R = new System.Windows.Forms.Label();
            this.lbinding3R = new System.Windows.Forms.Label();
            this.lbinding2R = new System.Windows.Forms.Label();
            this.lbinding1R = new System.Windows.Forms.Label();
            this.lbDispositivoR = new System.Windows.Forms.Label();
            this.prBarLevelSignalR = new System.Windows.Forms.ProgressBar();
            this.prBarLevelBatR = new System.Windows.Forms.ProgressBar();
            this.tVWirelass = new System.Windows.Forms.TreeView();
            this.UpInput400 = new System.Windows.Forms.Button();
            this.DownInput400 = new System.Windows.Forms.Button();
            this.lbBricioleINPUT = new System.Windows.Forms.Label();
            this.label_IN_ANDTIME_IDR = new System.Windows.Forms.Label();
            this.label_IN_ANDTIME_ID_secondsR = new System.Windows.Forms.Label();
            this.label_IN_ANDTIME_ID_minutesR = new System.Windows.Forms.Label();
            this.numericUpDown_IN_ANDTIME_ID_secondsR = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IN_ANDTIME_ID_minutesR = new System.Windows.Forms.NumericUpDown();
            this.comboBox_IN_ANDS_IDR = new System.Windows.Forms.ComboBox();
            this.label_IN_ANDS_IDR = new System.Windows.Forms.Label();
            this.label_IN_TIMES_ID_secondsR = new System.Windows.Forms.Label();
            this.label_IN_TIMES_ID_minutesR = new System.Windows.Forms.Label();
            this.numericUpDown_IN_TIMES_ID_secondsR = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_IN_TIMES_ID_minutesR = new System.Windows.Forms.NumericUpDown();
            this.label_IN_TIMES_IDR = new System.Windows.Forms.Label();
            this.comboBox_IN_TIED_IDR = new System.Windows.Forms.ComboBox();
            this.label_IN_TIED_IDR = new System.Windows.Forms.Label();
            this.checkBox_REMOTE_AUTOX_IDR = new System.Windows.Forms.CheckBox();
            this.label_REMOTE_AUTOX_IDR = new System.Windows.Forms.Label();
            this.comboBox_IN_INSPROG_IDR = new System.Windows.Forms.ComboBox();
            this.label_IN_INSPROG_IDR = new System.Windows.Forms.Label();
            this.label_REMOTE_EXC_IDR = new System.Windows.Forms.Label();
            this.checkBox_REMOTE_EXC_IDR = new System.Windows.Forms.CheckBox();
            this.label_IN_NAMES_IDR = new System.Windows.Forms.Label();
            this.label_IN_MODES_IDR = new System.Windows.Forms.Label();
            this.label_IN_FUNCTION_IDR = new System.Windows.Forms.Label();
            this.textBox_IN_NAMES_IDR = new System.Windows.Forms.TextBox();
            this.label_IN_SYS_IDR = new System.Windows.Forms.Label();
            this.comboBox_IN_FUNCTION_IDR = new System.Windows.Forms.ComboBox();
            this.comboBox_IN_MODES_IDR = new System.Windows.Forms.ComboBox();
            this.checkedListBox_IN_SYS_IDR = new System.Windows.Forms.CheckedListBox();
            this.tVInput = new System.Windows.Forms.TreeView();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.timer_DateTimeFromPC = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.backgroundWorkerChangePassword = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerConnection = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerDataExchange = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerRetrieveEvents = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageInputs.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPageOutput.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPageUsers.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPagePrograms.SuspendLayout();
            this.groupBox_SlaveInputs.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox_listBoxPrograms.SuspendLayout();
            this.groupBox_comboBoxAreas.SuspendLayout();
            this.tabPageDateTime.SuspendLayout();
            this.groupBox_TIME_ID.SuspendLayout();
            this.tabPageTimers.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox_AUTO_PART_ID.SuspendLayout();
            this.groupBox_TIME_EXCLUDE_ID.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBoxUserTimerNum.SuspendLayout();
            this.groupBoxTimerAreas.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPagePeriferic.SuspendLayout();
            this.groupBox_RKEY_PROG_ID.SuspendLayout();
            this.groupBox_EXTOUTPUT_ID.SuspendLayout();
            this.groupBox_EXTINPUT_ID.SuspendLayout();
            this.groupBox_RemoteKeys.SuspendLayout();
            this.groupBox_Keyboards.SuspendLayout();
            this.tabPageModem.SuspendLayout();
            this.groupBox_ADEMCO.SuspendLayout();
            this.tabPageVocal.SuspendLayout();
            this.VocalEventSmsgroupBox.SuspendLayout();
            this.VocalEventPhonegroupBox.SuspendLayout();
            this.PhoneVocalgroupBox.SuspendLayout();
            this.VocalSettingsgroupBox.SuspendLayout();
            this.tabPageStatus.SuspendLayout();
            this.tbCtrlStatus.SuspendLayout();
            this.tbInputsStatus.SuspendLayout();
            this.tbOutputsStatus.SuspendLayout();
            this.tbProgramsStatus.SuspendLayout();
            this.tabPageEventManagement.SuspendLayout();
            this.groupBox_EVENTFLAGS_ID.SuspendLayout();
            this.groupBox_EVENT_ID.SuspendLayout();
            this.tabPageWireless.SuspendLayout();
            this.tabPageR400.SuspendLayout();
            this.tabR400.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_ANDTIME_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_ANDTIME_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_TIMES_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_TIMES_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_LASTING_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_LASTING_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_DELAY_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_DELAY_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GROUP_TIMES_ID_A_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GROUP_TIMES_ID_B_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GROUP_TIMES_ID_A_hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GROUP_TIMES_ID_B_hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIMECORRECT_ID_Seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIMECORRECT_ID_Minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Months)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Years)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TIME_ID_Seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_U_TIMERS_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TIMER_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SWITCH_ALARM_CICLES)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_TIME_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OUT_TIME_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EXC_TIMES_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_COUNTER_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NO220_DELAY_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SIRENATODO_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ALARM_TIME_ID_seconds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ALARM_TIME_ID_minutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_SYSTEM_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_WAITREPLY_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_CALLDELAY_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ADEMCO_MODE_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ADEMCO_TRYES_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LIFE_TEST_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_LINE_TEST_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RINGS_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_EVTONVOX_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_REPEATS_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_DELAY_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_V_TRYES_ID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_ANDTIME_ID_secondsR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_ANDTIME_ID_minutesR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_TIMES_ID_secondsR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_IN_TIMES_ID_minutesR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_CONNECTION_STATUS});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel_CONNECTION_STATUS
            // 
            this.toolStripStatusLabel_CONNECTION_STATUS.Name = "toolStripStatusLabel_CONNECTION_STATUS";
            resources.ApplyResources(this.toolStripStatusLabel_CONNECTION_STATUS, "toolStripStatusLabel_CONNECTION_STATUS");
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.ssToolStripMenuItem,
            this.linguaToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerBaseToolStripMenuItem,
            this.saveCurrentToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.esportaInPDFToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // customerBaseToolStripMenuItem
            // 
            this.customerBaseToolStripMenuItem.Name = "customerBaseToolStripMenuItem";
            resources.ApplyResources(this.customerBaseToolStripMenuItem, "customerBaseToolStripMenuItem");
            this.customerBaseToolStripMenuItem.Click += new System.EventHandler(this.customerBaseToolStripMenuItem_Click);
            // 
            // saveCurrentToolStripMenuItem
            // 
            this.saveCurrentToolStripMenuItem.Name = "saveCurrentToolStripMenuItem";
            resources.ApplyResources(this.saveCurrentToolStripMenuItem, "saveCurrentToolStripMenuItem");
            this.saveCurrentToolStripMenuItem.Click += new System.EventHandler(this.saveCurrentToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // esportaInPDFToolStripMenuItem
            // 
            this.esportaInPDFToolStripMenuItem.Name = "esportaInPDFToolStripMenuItem";
            resources.ApplyResources(this.esportaInPDFToolStripMenuItem, "esportaInPDFToolStripMenuItem");
            this.esportaInPDFToolStripMenuItem.Click += new System.EventHandler(this.esportaInPDFToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectBySerialPortToolStripMenuItem,
            this.connectByModemToolStripMenuItem,
            this.waitcallbackToolStripMenuItem,
            this.disconnectToolStripMenuItem,
            this.loadFromDeviceToolStripMenuItem,
            this.saveToDeviceToolStripMenuItem,
            this.xmlToBinaryToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            resources.ApplyResources(this.deviceToolStripMenuItem, "deviceToolStripMenuItem");
            // 
            // connectBySerialPortToolStripMenuItem
            // 
            this.connectBySerialPortToolStripMenuItem.Name = "connectBySerialPortToolStripMenuItem";
            resources.ApplyResources(this.connectBySerialPortToolStripMenuItem, "connectBySerialPortToolStripMenuItem");
            this.connectBySerialPortToolStripMenuItem.Click += new System.EventHandler(this.connectBySerialPortToolStripMenuItem_Click);
            // 
            // connectByModemToolStripMenuItem
            // 
            this.connectByModemToolStripMenuItem.Name = "connectByModemToolStripMenuItem";
            resources.ApplyResources(this.connectByModemToolStripMenuItem, "connectByModemToolStripMenuItem");
            this.connectByModemToolStripMenuItem.Click += new System.EventHandler(this.connectByModemToolStripMenuItem_Click);
            // 
            // waitcallbackToolStripMenuItem
            // 
            this.waitcallbackToolStripMenuItem.Name = "waitcallbackToolStripMenuItem";
            resources.ApplyResources(this.waitcallbackToolStripMenuItem, "waitcallbackToolStripMenuItem");
            this.waitcallbackToolStripMenuItem.Click += new System.EventHandler(this.waitcallbackToolStripMenuItem_Click);
            // 
            // disconnectToolStripMenuItem
            // 
            this.disconnectToolStripMenuItem.Name = "disconnectToolStripMenuItem";
            resources.ApplyResources(this.disconnectToolStripMenuItem, "disconnectToolStripMenuItem");
            this.disconnectToolStripMenuItem.Click += new System.EventHandler(this.disconnectToolStripMenuItem_Click);
            // 
            // loadFromDeviceToolStripMenuItem
            // 
            this.loadFromDeviceToolStripMenuItem.Name = "loadFromDeviceToolStripMenuItem";
            resources.ApplyResources(this.loadFromDeviceToolStripMenuItem, "loadFromDeviceToolStripMenuItem");
            this.loadFromDeviceToolStripMenuItem.Click += new System.EventHandler(this.loadFromDeviceToolStripMenuItem_Click);
            // 
            // saveToDeviceToolStripMenuItem
            // 
            this.saveToDeviceToolStripMenuItem.Name = "saveToDeviceToolStripMenuItem";
            resources.ApplyResources(this.saveToDeviceToolStripMenuItem, "saveToDeviceToolStripMenuItem");
            this.saveToDeviceToolStripMenuItem.Click += new System.EventHandler(this.saveToDeviceToolStripMenuItem_Click);
            // 
            // xmlToBinaryToolStripMenuItem
            // 
            this.xmlToBinaryToolStripMenuItem.Name = "xmlToBinaryToolStripMenuItem";
            resources.ApplyResources(this.xmlToBinaryToolStripMenuItem, "xmlToBinaryToolStripMenuItem");
            this.xmlToBinaryToolStripMenuItem.Click += new System.EventHandler(this.xmlToBinaryToolStripMenuItem_Click);
            // 
            // ssToolStripMenuItem
            // 
            this.ssToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opzioniToolStripMenuItem});
            this.ssToolStripMenuItem.Name = "ssToolStripMenuItem";
            resources.ApplyResources(this.ssToolStripMenuItem, "ssToolStripMenuItem");
            // 
            // opzioniToolStripMenuItem
            // 
            this.opzioniToolStripMenuItem.Name = "opzioniToolStripMenuItem";
            resources.ApplyResources(this.opzioniToolStripMenuItem, "opzioniToolStripMenuItem");
            this.opzioniToolStripMenuItem.Click += new System.EventHandler(this.opzioniToolStripMenuItem_Click);
            // 
            // linguaToolStripMenuItem
            // 
            this.linguaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaLinguaToolStripMenuItem});
            this.linguaToolStripMenuItem.Name = "linguaToolStripMenuItem";
            resources.ApplyResources(this.linguaToolStripMenuItem, "linguaToolStripMenuItem");
            // 
            // selezionaLinguaToolStripMenuItem
            // 
            this.selezionaLinguaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.italianoToolStripMenuItem,
            this.ingleseToolStripMenuItem,
            this.franceseToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.deutschToolStripMenuItem,
            this.slovenskýToolStripMenuItem,
            this.russianToolStripMenuItem,
            this.greekToolStripMenuItem});
            this.selezionaLinguaToolStripMenuItem.Name = "selezionaLinguaToolStripMenuItem";
            resources.ApplyResources(this.selezionaLinguaToolStripMenuItem, "selezionaLinguaToolStripMenuItem");
            // 
            // italianoToolStripMenuItem
            // 
            this.italianoToolStripMenuItem.Name = "italianoToolStripMenuItem";
            resources.ApplyResources(this.italianoToolStripMenuItem, "italianoToolStripMenuItem");
            this.italianoToolStripMenuItem.Click += new System.EventHandler(this.italianoToolStripMenuItem_Click);
            // 
            // ingleseToolStripMenuItem
            // 
            this.ingleseToolStripMenuItem.Name = "ingleseToolStripMenuItem";
            resources.ApplyResources(this.ingleseToolStripMenuItem, "ingleseToolStripMenuItem");
            this.ingleseToolStripMenuItem.Click += new System.EventHandler(this.ingleseToolStripMenuItem_Click);
            // 
            // franceseToolStripMenuItem
            // 
            this.franceseToolStripMenuItem.Name = "franceseToolStripMenuItem";
            resources.ApplyResources(this.franceseToolStripMenuItem, "franceseToolStripMenuItem");
            this.franceseToolStripMenuItem.Click += new System.EventHandler(this.franceseToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            resources.ApplyResources(this.spanishToolStripMenuItem, "spanishToolStripMenuItem");
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            resources.ApplyResources(this.deutschToolStripMenuItem, "deutschToolStripMenuItem");
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.deutschToolStripMenuItem_Click);
            // 
            // slovenskýToolStripMenuItem
            // 
            this.slovenskýToolStripMenuItem.Name = "slovenskýToolStripMenuItem";
            resources.ApplyResources(this.slovenskýToolStripMenuItem, "slovenskýToolStripMenuItem");
            this.slovenskýToolStripMenuItem.Click += new System.EventHandler(this.slovenskýToolStripMenuItem_Click);
            // 
            // russianToolStripMenuItem
            // 
            this.russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            resources.ApplyResources(this.russianToolStripMenuItem, "russianToolStripMenuItem");
            this.russianToolStripMenuItem.Click += new System.EventHandler(this.russianToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.infoToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            resources.ApplyResources(this.manualToolStripMenuItem, "manualToolStripMenuItem");
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Controls.Add(this.tabPageInputs);
            this.tabControl1.Controls.Add(this.tabPageOutput);
            this.tabControl1.Controls.Add(this.tabPageUsers);
            this.tabControl1.Controls.Add(this.tabPagePrograms);
            this.tabControl1.Controls.Add(this.tabPageTimers);
            this.tabControl1.Controls.Add(this.tabPagePeriferic);
            this.tabControl1.Controls.Add(this.tabPageModem);
            this.tabControl1.Controls.Add(this.tabPageVocal);
            this.tabControl1.Controls.Add(this.tabPageEventManagement);
            this.tabControl1.Controls.Add(this.tabPageDateTime);
            this.tabControl1.Controls.Add(this.tabPageStatus);
            this.tabControl1.Controls.Add(this.tabPageWireless);
            this.tabControl1.Controls.Add(this.tabPageR400);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageInputs
            // 
            this.tabPageInputs.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.tabPageInputs, "tabPageInputs");
            this.tabPageInputs.Name = "tabPageInputs";
            this.tabPageInputs.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.UpInput);
            this.panel1.Controls.Add(this.DownInput);
            this.panel1.Controls.Add(this.label_IN_ANDTIME_ID);
            this.panel1.Controls.Add(this.label_IN_ANDTIME_ID_seconds);
            this.panel1.Controls.Add(this.label_IN_ANDTIME_ID_minutes);
            this.panel1.Controls.Add(this.numericUpDown_IN_ANDTIME_ID_seconds);
            this.panel1.Controls.Add(this.numericUpDown_IN_ANDTIME_ID_minutes);
            this.panel1.Controls.Add(this.comboBox_IN_ANDS_ID);
            this.panel1.Controls.Add(this.label_IN_ANDS_ID);
            this.panel1.Controls.Add(this.label_IN_TIMES_ID_seconds);
            this.panel1.Controls.Add(this.label_IN_TIMES_ID_minutes);
            this.panel1.Controls.Add(this.numericUpDown_IN_TIMES_ID_seconds);
            this.panel1.Controls.Add(this.numericUpDown_IN_TIMES_ID_minutes);
            this.panel1.Controls.Add(this.label_IN_TIMES_ID);
            this.panel1.Controls.Add(this.comboBox_IN_TIED_ID);
            this.panel1.Controls.Add(this.label_IN_TIED_ID);
            this.panel1.Controls.Add(this.checkBox_REMOTE_AUTOX_ID);
            this.panel1.Controls.Add(this.label_REMOTE_AUTOX_ID);
            this.panel1.Controls.Add(this.comboBox_IN_INSPROG_ID);
            this.panel1.Controls.Add(this.label_IN_INSPROG_ID);
            this.panel1.Controls.Add(this.label_REMOTE_EXC_ID);
            this.panel1.Controls.Add(this.checkBox_REMOTE_EXC_ID);
            this.panel1.Controls.Add(this.label_IN_NAMES_ID);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerBaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveCurrentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem esportaInPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectBySerialPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectByModemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waitcallbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFromDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xmlToBinaryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ssToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opzioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linguaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selezionaLinguaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem italianoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ingleseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem franceseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem slovenskýToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem greekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_CONNECTION_STATUS;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TabPage tabPageInputs;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.TabPage tabPageUsers;
        private System.Windows.Forms.TabPage tabPagePrograms;
        private System.Windows.Forms.TabPage tabPageTimers;
        private System.Windows.Forms.TabPage tabPagePeriferic;
        private System.Windows.Forms.TabPage tabPageModem;
        private System.Windows.Forms.TabPage tabPageVocal;
        private System.Windows.Forms.TabPage tabPageEventManagement;
        private System.Windows.Forms.TabPage tabPageDateTime;
        private System.Windows.Forms.TabPage tabPageStatus;
        private System.Windows.Forms.TabPage tabPageWireless;
        private System.Windows.Forms.TabPage tabPageR400;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_IN_MODES_ID;
        private System.Windows.Forms.Label label_IN_FUNCTION_ID;
        private System.Windows.Forms.Label label_IN_SYS_ID;
        private System.Windows.Forms.Button UpInput;
        private System.Windows.Forms.Button DownInput;
        private System.Windows.Forms.Label label_IN_ANDTIME_ID;
        private System.Windows.Forms.Label label_IN_ANDTIME_ID_seconds;
        private System.Windows.Forms.Label label_IN_ANDTIME_ID_minutes;
        private System.Windows.Forms.Label label_IN_ANDS_ID;
        private System.Windows.Forms.Label label_IN_TIMES_ID_seconds;
        private System.Windows.Forms.Label label_IN_TIMES_ID_minutes;
        private System.Windows.Forms.Label label_IN_TIMES_ID;
        private System.Windows.Forms.Label label_IN_TIED_ID;
        private System.Windows.Forms.Label label_REMOTE_AUTOX_ID;
        private System.Windows.Forms.Label label_IN_INSPROG_ID;
        private System.Windows.Forms.Label label_REMOTE_EXC_ID;
        private System.Windows.Forms.Label label_IN_NAMES_ID;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button buttonCopyConfInputs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button OutUp;
        private System.Windows.Forms.Button OutDown;
        private System.Windows.Forms.Label label_OUT_DELAY_ID_hours;
        private System.Windows.Forms.Label label_OUT_WHEN_ID;
        private System.Windows.Forms.ComboBox comboBox_OUT_WHEN_ID;
        private System.Windows.Forms.ComboBox comboBox_OUT_INPUT_ID;
        private System.Windows.Forms.Label label_OUT_INPUT_ID;
        private System.Windows.Forms.TextBox textBox_OUT_NAMES_ID;
        private System.Windows.Forms.Label label_OUT_NAMES_ID;
        private System.Windows.Forms.Label label_OUT_LASTING_ID_seconds;
        private System.Windows.Forms.Label label_OUT_LASTING_ID_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_LASTING_ID_seconds;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_LASTING_ID_minutes;
        private System.Windows.Forms.Label label_OUT_LASTING_ID;
        private System.Windows.Forms.Label label_OUT_DELAY_ID_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_DELAY_ID_seconds;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_DELAY_ID_minutes;
        private System.Windows.Forms.Label label_OUT_DELAY_ID;
        private System.Windows.Forms.ComboBox comboBox_OUT_POL_ID;
        private System.Windows.Forms.Label label_OUT_POL_ID;
        private System.Windows.Forms.ComboBox comboBox_OUT_MODE_ID;
        private System.Windows.Forms.Label label_OUT_MODE_ID;
        private System.Windows.Forms.Label label_OUT_FUNCT_ID;
        private System.Windows.Forms.Label label_OUT_SYS_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_OUT_SYS_ID;
        private System.Windows.Forms.Button buttonCopyConfOutputs;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button UserUp;
        private System.Windows.Forms.Button UserDown;
        private System.Windows.Forms.Label label_USERS_PART_ID_2;
        private System.Windows.Forms.Label label_USERS_PART_ID_3;
        private System.Windows.Forms.Label label_USERS_PART_ID_4;
        private System.Windows.Forms.Label label_USERS_PART_ID_5;
        private System.Windows.Forms.Label label_USERS_PART_ID_6;
        private System.Windows.Forms.Label label_USERS_PART_ID_7;
        private System.Windows.Forms.Label label_USERS_PART_ID_8;
        private System.Windows.Forms.Label label_USERS_PART_ID_1;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_8;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_7;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_6;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_5;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_4;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_3;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_2;
        private System.Windows.Forms.CheckedListBox checkedListBox_USERS_PART_ID_1;
        private System.Windows.Forms.Label label_USERS_PART_ID;
        private System.Windows.Forms.Label label_USER_TIMERS_ID;
        private System.Windows.Forms.Label label_USERS_OUT_ID;
        private System.Windows.Forms.Label label_USER_NAMES_ID;
        private System.Windows.Forms.Label label_USERS_LEV_ID;
        private System.Windows.Forms.Label label_USERS_SYS_ID;
        private System.Windows.Forms.Button buttonCopyConfUsers;
        private System.Windows.Forms.ListBox listBoxUsers;
        private System.Windows.Forms.Button ProgrammiUp;
        private System.Windows.Forms.Button ProgrammiDown;
        private System.Windows.Forms.CheckBox checkBox_SLAVECANINS_ID;
        private System.Windows.Forms.GroupBox groupBox_SlaveInputs;
        private System.Windows.Forms.Label label_SLAVECANINS_ID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_A;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_B;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_B_minutes;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_B_hours;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_A_minutes;
        private System.Windows.Forms.Label label_GROUP_TIMES_ID_A_hours;
        private System.Windows.Forms.NumericUpDown numericUpDown_GROUP_TIMES_ID_A_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_GROUP_TIMES_ID_B_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_GROUP_TIMES_ID_A_hours;
        private System.Windows.Forms.Label label_GROUP_ID_ZoneA;
        private System.Windows.Forms.NumericUpDown numericUpDown_GROUP_TIMES_ID_B_hours;
        private System.Windows.Forms.CheckedListBox checkedListBox_GROUP_ID_ZoneB;
        private System.Windows.Forms.CheckedListBox checkedListBox_GROUP_ID_ZoneA;
        private System.Windows.Forms.Label label_GROUP_ID_ZoneB;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox textBox_PROG_NAMES_ID;
        private System.Windows.Forms.Label label_PROG_NAMES_ID;
        private System.Windows.Forms.ComboBox comboBox_PROGSIRENA_ID;
        private System.Windows.Forms.Label label_PROGSIRENA_ID;
        private System.Windows.Forms.ComboBox comboBox_PROG_TIED_ID;
        private System.Windows.Forms.Label label_PROG_TIED_ID;
        private System.Windows.Forms.Label label_PROGRAMS_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_PROGRAMS_ID;
        private System.Windows.Forms.GroupBox groupBox_listBoxPrograms;
        private System.Windows.Forms.GroupBox groupBox_comboBoxAreas;
        private System.Windows.Forms.Button buttonCopyConfPrograms;
        private System.Windows.Forms.ListBox listBoxPrograms;
        private System.Windows.Forms.ComboBox comboBoxAreas;
        private System.Windows.Forms.Button DateTimeUp;
        private System.Windows.Forms.Button DateTimeDown;
        private System.Windows.Forms.Label label_TIMECORRECT_ID_Seconds;
        private System.Windows.Forms.Label label_TIMECORRECT_ID_Minutes;
        private System.Windows.Forms.Label label_TIMECORRECT_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIMECORRECT_ID_Seconds;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIMECORRECT_ID_Minutes;
        private System.Windows.Forms.GroupBox groupBox_TIME_ID;
        private System.Windows.Forms.Label label_TIME_ID_DayOfWeek;
        private System.Windows.Forms.Label label_TIME_ID_Years;
        private System.Windows.Forms.Label label_TIME_ID_Seconds;
        private System.Windows.Forms.Label label_TIME_ID_Months;
        private System.Windows.Forms.Label label_TIME_ID_Minutes;
        private System.Windows.Forms.Label label_TIME_ID_Days;
        private System.Windows.Forms.Label label_TIME_ID_Hours;
        private System.Windows.Forms.ComboBox comboBox_TIME_ID_DayOfWeek;
        private System.Windows.Forms.TextBox textBox_DateTimefromPC;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Months;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Days;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Years;
        private System.Windows.Forms.RadioButton radioButton_DateTime;
        private System.Windows.Forms.RadioButton radioButton_DateTimefromPC;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Hours;
        private System.Windows.Forms.NumericUpDown numericUpDown_TIME_ID_Seconds;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button TimerUp;
        private System.Windows.Forms.Button TimerDown;
        private System.Windows.Forms.GroupBox groupBox_AUTO_PART_ID;
        private System.Windows.Forms.GroupBox groupBox_TIME_EXCLUDE_ID;
        private System.Windows.Forms.DataGridView dataGridView_U_TIMERS_ID;
        private System.Windows.Forms.DataGridView dataGridView_TIMER_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_AUTO_PART_ID;
        private System.Windows.Forms.ListBox listBox_TIME_EXCLUDE_ID;
        private System.Windows.Forms.Button button_TIME_EXCLUDE_ID_Modify;
        private System.Windows.Forms.GroupBox groupBoxUserTimerNum;
        private System.Windows.Forms.GroupBox groupBoxTimerAreas;
        private System.Windows.Forms.ComboBox comboBoxUserTimerNum;
        private System.Windows.Forms.ComboBox comboBoxTimerAreas;
        private System.Windows.Forms.CheckBox cBTamperArea;
        private System.Windows.Forms.Label lbTamperArea;
        private System.Windows.Forms.NumericUpDown numericUpDown_SWITCH_ALARM_CICLES;
        private System.Windows.Forms.Label label_SWITCH_ALARM_CICLES;
        private System.Windows.Forms.Button ParametriVariUP;
        private System.Windows.Forms.Button ParametriVariDown;
        private System.Windows.Forms.TextBox textBox_DEVICELOGO_ID_2;
        private System.Windows.Forms.Button button_TECNO_PSWD_ID;
        private System.Windows.Forms.Label label_DEVICELOGO_ID;
        private System.Windows.Forms.TextBox textBox_DEVICELOGO_ID_1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox_TAMPER_ON_ID;
        private System.Windows.Forms.CheckBox checkBox_NO_DEFAULT_ID;
        private System.Windows.Forms.Label label_NO_DEFAULT_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_EXC_TIMES_ID;
        private System.Windows.Forms.Label label_EXC_TIMES_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_IN_COUNTER_ID;
        private System.Windows.Forms.Label label_IN_COUNTER_ID;
        private System.Windows.Forms.Label label_TAMPER_ON_ID;
        private System.Windows.Forms.Label label_NO220_DELAY_ID_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_NO220_DELAY_ID_minutes;
        private System.Windows.Forms.Label label_NO220_DELAY_ID;
        private System.Windows.Forms.CheckBox checkBox_NOINSONBATT_ID;
        private System.Windows.Forms.Label label_NOINSONBATT_ID;
        private System.Windows.Forms.CheckBox checkBox_TEST_MODE_ID;
        private System.Windows.Forms.Label label_TEST_MODE_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_SIRENATODO_ID;
        private System.Windows.Forms.Label label_SIRENATODO_ID;
        private System.Windows.Forms.Label label_ALARM_TIME_ID_seconds;
        private System.Windows.Forms.NumericUpDown numericUpDown_ALARM_TIME_ID_seconds;
        private System.Windows.Forms.Label label_ALARM_TIME_ID_minutes;
        private System.Windows.Forms.NumericUpDown numericUpDown_ALARM_TIME_ID_minutes;
        private System.Windows.Forms.Label label_ALARM_TIME_ID;
        private System.Windows.Forms.Label label_OUT_TIME_ID_Areas;
        private System.Windows.Forms.ComboBox comboBox_OUT_TIME_ID_Areas;
        private System.Windows.Forms.CheckBox checkBox_TAMPERAREA_ID;
        private System.Windows.Forms.Label label_OUT_TIME_ID_Minutes;
        private System.Windows.Forms.Label label_TAMPERAREA_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_TIME_ID_minutes;
        private System.Windows.Forms.CheckBox checkBox_FASTINSERT_ID;
        private System.Windows.Forms.Label label_OUT_TIME_ID_Seconds;
        private System.Windows.Forms.Label label_FASTINSERT_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_OUT_TIME_ID_seconds;
        private System.Windows.Forms.Label label_OUT_TIME_ID;
        private System.Windows.Forms.Button PerifericheUp;
        private System.Windows.Forms.Button PerifericheDown;
        private System.Windows.Forms.Button button_NEWKEYCODE_EXE;
        private System.Windows.Forms.ComboBox comboBox_BAUDRATE_ID;
        private System.Windows.Forms.Label label_BAUDRATE_ID;
        private System.Windows.Forms.GroupBox groupBox_RKEY_PROG_ID;
        private System.Windows.Forms.Label label_SYSTEM_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_SYSTEM_ID;
        private System.Windows.Forms.GroupBox groupBox_EXTOUTPUT_ID;
        private System.Windows.Forms.GroupBox groupBox_EXTINPUT_ID;
        private System.Windows.Forms.GroupBox groupBox_RemoteKeys;
        private System.Windows.Forms.GroupBox groupBox_Keyboards;
        private System.Windows.Forms.ComboBox comboBox_RKEY_PROG_ID;
        private System.Windows.Forms.Label label_RKEY_PROG_ID;
        private System.Windows.Forms.Label label_RKEY_PROG_ID_Areas;
        private System.Windows.Forms.ComboBox comboBox_RKEY_PROG_ID_Areas;
        private System.Windows.Forms.CheckedListBox checkedListBox_EXTOUTPUT_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_EXTINPUT_ID;
        private System.Windows.Forms.ComboBox comboBox_REMKEY_SYS_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_RKEY_PART_ID;
        private System.Windows.Forms.Label label_RKEY_SOUND_ID;
        private System.Windows.Forms.CheckBox checkBox_RKEY_SOUND_ID;
        private System.Windows.Forms.Label label_REMKEY_SYS_ID;
        private System.Windows.Forms.ComboBox comboBoxRemoteKeys;
        private System.Windows.Forms.Label label_KEYB_SOUND_ID;
        private System.Windows.Forms.Label label_KEYB_SYS_ID;
        private System.Windows.Forms.CheckBox checkBox_KEYB_SOUND_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_KEYB_SYS_ID;
        private System.Windows.Forms.ComboBox comboBoxKeyboards;
        private System.Windows.Forms.Button ModemUp;
        private System.Windows.Forms.Button ModemDown;
        private System.Windows.Forms.Label label_V_WAITREPLY_ID_seconds;
        private System.Windows.Forms.Label label_V_CALLDELAY_ID_seconds;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_WAITREPLY_ID;
        private System.Windows.Forms.Label label_V_WAITREPLY_ID;
        private System.Windows.Forms.Label label_V_CALLDELAY_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_CALLDELAY_ID;
        private System.Windows.Forms.GroupBox groupBox_ADEMCO;
        private System.Windows.Forms.NumericUpDown numericUpDown_LINE_TEST_ID;
        private System.Windows.Forms.Label label_LINE_TEST_ID;
        private System.Windows.Forms.CheckBox checkBox_CALLBACK_ID;
        private System.Windows.Forms.Label label_CALLBACK_ID;
        private System.Windows.Forms.TextBox textBox_TELPROG_TEL_ID;
        private System.Windows.Forms.Label label_TELPROG_TEL_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_RINGS_ID;
        private System.Windows.Forms.Label label_RINGS_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_LINE_MASK_ID;
        private System.Windows.Forms.Label label_LINE_MASK_ID;
        private System.Windows.Forms.Label label_ADEMCO_MODE_ID;
        private System.Windows.Forms.Label label_ADEMCO_MODE_ID_EventName;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADEMCO_MODE_ID;
        private System.Windows.Forms.ComboBox comboBox_ADEMCO_MODE_ID;
        private System.Windows.Forms.Label label_ADEMCO_ZONERES_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_ADEMCO_TRYES_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_ADEMCO_ZONERES_ID;
        private System.Windows.Forms.Label label_ADEMCO_TRYES_ID;
        private System.Windows.Forms.TextBox textBox_ADEMCO_ID_ID;
        private System.Windows.Forms.Label label_ADEMCO_TEL_ID;
        private System.Windows.Forms.TextBox textBox_ADEMCO_TEL_ID_1;
        private System.Windows.Forms.TextBox textBox_ADEMCO_TEL_ID_3;
        private System.Windows.Forms.TextBox textBox_ADEMCO_TEL_ID_2;
        private System.Windows.Forms.Label label_ADEMCO_ID_ID;
        private System.Windows.Forms.CheckedListBox checkedListBox_LIFE_MASK_ID;
        private System.Windows.Forms.Label label_LIFE_MASK_ID;
        private System.Windows.Forms.Label label_ADEMCO_ON_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_LIFE_TEST_ID;
        private System.Windows.Forms.CheckBox checkBox_ADEMCO_ON_ID;
        private System.Windows.Forms.Label label_LIFE_TEST_ID;
        private System.Windows.Forms.GroupBox VocalEventSmsgroupBox;
        private System.Windows.Forms.Button btSetNumberSMS;
        private System.Windows.Forms.Button ComicatoreUp;
        private System.Windows.Forms.Button ComunicatoreDown;
        private System.Windows.Forms.GroupBox VocalEventPhonegroupBox;
        private System.Windows.Forms.GroupBox PhoneVocalgroupBox;
        private System.Windows.Forms.GroupBox VocalSettingsgroupBox;
        private System.Windows.Forms.ComboBox comboBoxSmSEvents;
        private System.Windows.Forms.ListView listView_V_EVSMSTEL_ID;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Label label_V_EVTONVOX_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_EVTONVOX_ID;
        private System.Windows.Forms.ListView listView_V_EVTONTEL_ID;
        private System.Windows.Forms.ComboBox comboBoxVocalEvents;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label_V_AREAONTEL_ID;
        private System.Windows.Forms.ListView listView_V_AREAONTEL_ID;
        private System.Windows.Forms.CheckBox checkBox_V_TELACK_ID;
        private System.Windows.Forms.Label label_V_TELACK_ID;
        private System.Windows.Forms.CheckBox checkBox_V_TELCLEAR_ID;
        private System.Windows.Forms.Label label_V_TELCLEAR_ID;
        private System.Windows.Forms.CheckBox checkBox_V_TELMENU_ID;
        private System.Windows.Forms.Label label_V_TELMENU_ID;
        private System.Windows.Forms.ComboBox comboBoxVocalPhones;
        private System.Windows.Forms.Label label_V_TELEFONI_ID;
        private System.Windows.Forms.TextBox textBox_V_TELEFONI_ID;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label_V_UTILSMS_ID;
        private System.Windows.Forms.ComboBox comboBoxGSMMODE;
        private System.Windows.Forms.Label label_V_PSWDCLR_ID;
        private System.Windows.Forms.TextBox textBox_V_PSWDCLR_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_REPEATS_ID;
        private System.Windows.Forms.Label label_V_REPEATS_ID;
        private System.Windows.Forms.CheckBox checkBox_V_OVRADM_ID;
        private System.Windows.Forms.Label label_V_OVRADM_ID;
        private System.Windows.Forms.Label label_V_TRYES_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_DELAY_ID;
        private System.Windows.Forms.NumericUpDown numericUpDown_V_TRYES_ID;
        private System.Windows.Forms.Label label_V_DELAY_ID;
        private System.Windows.Forms.TabControl tbCtrlStatus;
        private System.Windows.Forms.Button buttonStopRetrieveStatus;
        private System.Windows.Forms.Button buttonRetrieveStatus;
        private System.Windows.Forms.TabPage tbInputsStatus;
        private System.Windows.Forms.TabPage tbOutputsStatus;
        private System.Windows.Forms.TabPage tbProgramsStatus;
        private System.Windows.Forms.ListView listViewInputsStatus4;
        private System.Windows.Forms.ListView listViewInputsStatus3;
        private System.Windows.Forms.ListView listViewInputsStatus2;
        private System.Windows.Forms.ListView listViewInputsStatus;
        private System.Windows.Forms.ListView listViewOutputsStatus;
        private System.Windows.Forms.ListView listViewProgramsStatus8;
        private System.Windows.Forms.ListView listViewProgramsStatus7;
        private System.Windows.Forms.ListView listViewProgramsStatus6;
        private System.Windows.Forms.ListView listViewProgramsStatus5;
        private System.Windows.Forms.ListView listViewProgramsStatus4;
        private System.Windows.Forms.ListView listViewProgramsStatus3;
        private System.Windows.Forms.ListView listViewProgramsStatus2;
        private System.Windows.Forms.ListView listViewProgramsStatus;
        private System.Windows.Forms.Button EventiUp;
        private System.Windows.Forms.Button EventiDown;
        private System.Windows.Forms.GroupBox groupBox_EVENTFLAGS_ID;
        private System.Windows.Forms.GroupBox groupBox_EVENT_ID;
        private System.Windows.Forms.CheckBox checkBox_EVENTFLAGS_ID_display;
        private System.Windows.Forms.CheckBox checkBox_EVENTFLAGS_ID_led;
        private System.Windows.Forms.ComboBox comboBox_EVENTFLAGS_ID;
        private System.Windows.Forms.Button buttonExportEventToTextFile;
        private System.Windows.Forms.ListView listViewEvents;
        private System.Windows.Forms.Button buttonRetrieveEvents;
        private System.Windows.Forms.ColumnHeader eventName;
        private System.Windows.Forms.ColumnHeader eventDate;
        private System.Windows.Forms.Button bLoadWConfig;
        private System.Windows.Forms.Label lbSegnale;
        private System.Windows.Forms.Label lbBatteria;
        private System.Windows.Forms.Label lLevelError;
        private System.Windows.Forms.Label lBattError;
        private System.Windows.Forms.Label lbinding5;
        private System.Windows.Forms.Label lbinding4;
        private System.Windows.Forms.Label lbinding3;
        private System.Windows.Forms.Label lbinding2;
        private System.Windows.Forms.Label lbinding1;
        private System.Windows.Forms.Button btSaveW;
        private System.Windows.Forms.PictureBox pBox5;
        private System.Windows.Forms.PictureBox pBox4;
        private System.Windows.Forms.PictureBox pBox3;
        private System.Windows.Forms.PictureBox pBox2;
        private System.Windows.Forms.PictureBox pBox1;
        private System.Windows.Forms.Button btLoadW;
        private System.Windows.Forms.Label lbDispositivo;
        private System.Windows.Forms.TextBox tbBinding5;
        private System.Windows.Forms.TextBox tbBinding4;
        private System.Windows.Forms.TextBox tbBinding3;
        private System.Windows.Forms.TextBox tbBinding2;
        private System.Windows.Forms.TextBox tbBinding1;
        private System.Windows.Forms.ProgressBar prBarLevelSignal;
        private System.Windows.Forms.ProgressBar prBarLevelBat;
        private System.Windows.Forms.TextBox tNameDisp;
        private System.Windows.Forms.CheckedListBox ckDisp;
        private System.Windows.Forms.CheckedListBox ckEXPRS;
        private System.Windows.Forms.TabControl tabR400;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btUploadR400;
        private System.Windows.Forms.Button btDownloadR400;
        private System.Windows.Forms.TextBox tNameDispR;
        private System.Windows.Forms.Label lbSegnaleR;
        private System.Windows.Forms.ComboBox cmBAssociazione5;
        private System.Windows.Forms.ComboBox cmBAssociazione4;
        private System.Windows.Forms.ComboBox cmBAssociazione3;
        private System.Windows.Forms.ComboBox cmBAssociazione2;
        private System.Windows.Forms.ComboBox cmBAssociazione1;
        private System.Windows.Forms.Label lbBatteriaR;
        private System.Windows.Forms.Label lLevelErrorR;
        private System.Windows.Forms.Label lBattErrorR;
        private System.Windows.Forms.Label lbinding5R;
        private System.Windows.Forms.Label lbinding4R;
        private System.Windows.Forms.Label lbinding3R;
        private System.Windows.Forms.Label lbinding2R;
        private System.Windows.Forms.Label lbinding1R;
        private System.Windows.Forms.Label lbDispositivoR;
        private System.Windows.Forms.ProgressBar prBarLevelSignalR;
        private System.Windows.Forms.ProgressBar prBarLevelBatR;
        private System.Windows.Forms.Button UpInput400;
        private System.Windows.Forms.Button DownInput400;
        private System.Windows.Forms.Label lbBricioleINPUT;
        private System.Windows.Forms.Label label_IN_ANDTIME_IDR;
        private System.Windows.Forms.Label label_IN_ANDTIME_ID_secondsR;
        private System.Windows.Forms.Label label_IN_ANDTIME_ID_minutesR;
        private System.Windows.Forms.NumericUpDown numericUpDown_IN_ANDTIME_ID_secondsR;
        private System.Windows.Forms.NumericUpDown numericUpDown_IN_ANDTIME_ID_minutesR;
        private System.Windows.Forms.ComboBox comboBox_IN_ANDS_IDR;
        private System.Windows.Forms.Label label_IN_ANDS_IDR;
        private System.Windows.Forms.Label label_IN_TIMES_ID_secondsR;
        private System.Windows.Forms.Label label_IN_TIMES_ID_minutesR;
        private System.Windows.Forms.NumericUpDown numericUpDown_IN_TIMES_ID_secondsR;
        private System.Windows.Forms.NumericUpDown numericUpDown_IN_TIMES_ID_minutesR;
        private System.Windows.Forms.Label label_IN_TIMES_IDR;
        private System.Windows.Forms.ComboBox comboBox_IN_TIED_IDR;
        private System.Windows.Forms.Label label_IN_TIED_IDR;
        private System.Windows.Forms.CheckBox checkBox_REMOTE_AUTOX_IDR;
        private System.Windows.Forms.Label label_REMOTE_AUTOX_IDR;
        private System.Windows.Forms.Label label_IN_INSPROG_IDR;
        private System.Windows.Forms.Label label_REMOTE_EXC_IDR;
        private System.Windows.Forms.CheckBox checkBox_REMOTE_EXC_IDR;
        private System.Windows.Forms.Label label_IN_NAMES_IDR;
        private System.Windows.Forms.Label label_IN_MODES_IDR;
        private System.Windows.Forms.Label label_IN_FUNCTION_IDR;
        private System.Windows.Forms.TextBox textBox_IN_NAMES_IDR;
        private System.Windows.Forms.Label label_IN_SYS_IDR;
        private System.Windows.Forms.ComboBox comboBox_IN_MODES_IDR;
        private System.Windows.Forms.CheckedListBox checkedListBox_IN_SYS_IDR;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Timer timer_DateTimeFromPC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.ComponentModel.BackgroundWorker backgroundWorkerChangePassword;
        private System.ComponentModel.BackgroundWorker backgroundWorkerConnection;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDataExchange;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRetrieveEvents;
    }
}
