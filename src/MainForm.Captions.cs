/*
 * Sets the display text of the main window's menus, tabs, labels, group boxes, buttons and list
 * view columns, and handles the menu commands that connect to the device by modem or by serial
 * port. Captions come from the shared resource manager rm for the shared culture field, so the
 * text shown follows whatever culture that field holds when the captioning method runs. Both
 * connect handlers first validate the configured serial port, then refuse if a connection is
 * already active, and only then call the connect routine. The SMS and vocal synthesis loaders copy
 * values from the shared configuration object into the tab controls. The vocal loader raises the
 * shared refresh flag while it fills controls and lowers it in a finally block; the SMS loader
 * only lowers it.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {
            #region language components

            /// <summary>
            /// Each control's caption is looked up by key through rm.GetString with the current
            /// culture. Many keys are shared across controls: MINUTES_LABEL, SECONDS_LABEL,
            /// HOURS_LABEL, SYSTEM, UPLOAD, DOWNLOAD and COPY_CONFIGURATION_BUTTON appear many
            /// times, so changing one resource entry changes every control that uses it.
            /// ResourceManager.GetString returns null for a key it cannot find, and the assignment
            /// then goes ahead with that null. Several lines index into Columns or TabPages by
            /// position, so those collections must already hold the indexed entries, or an
            /// ArgumentOutOfRangeException ends the method partway through.
            /// </summary>
            private void initializeComponentLanguage()
            {
                // menu file
                this.fileToolStripMenuItem.Text = rm.GetString("MENU_FILE", culture);
                this.customerBaseToolStripMenuItem.Text = rm.GetString("MENU_FILE_CUSTOMER_BASE", culture);
                this.saveCurrentToolStripMenuItem.Text = rm.GetString("MENU_FILE_SAVECURRENT", culture);
                this.exitToolStripMenuItem.Text = rm.GetString("MENU_FILE_EXIT", culture);
                // menu device
                this.deviceToolStripMenuItem.Text = rm.GetString("MENU_DEV", culture);
                // The device menu captions cover both connection routes, waiting for a callback,
                // disconnecting, and loading or saving the configuration.
                this.connectBySerialPortToolStripMenuItem.Text = rm.GetString("MENU_DEV_CONNECT_SERIAL", culture);
                this.connectByModemToolStripMenuItem.Text = rm.GetString("MENU_DEV_CONNECT_MODEM", culture);
                this.waitcallbackToolStripMenuItem.Text = rm.GetString("MENU_DEV_WAIT_CALLBACK", culture);
                this.disconnectToolStripMenuItem.Text = rm.GetString("MENU_DEV_DISCONNECT", culture);
                this.loadFromDeviceToolStripMenuItem.Text = rm.GetString("MENU_DEV_LOAD_CONF", culture);
                this.saveToDeviceToolStripMenuItem.Text = rm.GetString("MENU_DEV_SAVE_CONF", culture);
                // menu tools
                this.ssToolStripMenuItem.Text = rm.GetString("MENU_TOOLS", culture);
                this.opzioniToolStripMenuItem.Text = rm.GetString("MENU_TOOLS_OPTIONS", culture);
                // window title
                this.Text = rm.GetString("APPLICATION_WND_TITLE", culture);
                // language
                this.linguaToolStripMenuItem.Text = rm.GetString("MENU_LINGUA", culture);
                this.selezionaLinguaToolStripMenuItem.Text = rm.GetString("MENU_LINGUA_SELEZIONALINGUA", culture);
                // Each language choice has its own key, so the language names are themselves
                // translated into the active culture.
                this.italianoToolStripMenuItem.Text = rm.GetString("MENU_LINGUA_SEL_ITALIANO", culture);
                this.ingleseToolStripMenuItem.Text = rm.GetString("MENU_LINGUA_SEL_INGLESE", culture);
                // tabPage names
                this.tabPageInputs.Text = rm.GetString("TAB_INPUTS", culture);
                this.tabPageOutput.Text = rm.GetString("TAB_OUTPUTS", culture);
                this.tabPageUsers.Text = rm.GetString("TAB_USERS", culture);
                this.tabPagePrograms.Text = rm.GetString("TAB_PROGRAMS", culture);
                this.tabPageDateTime.Text = rm.GetString("TAB_DATETIME", culture);
                this.tabPageTimers.Text = rm.GetString("TAB_TIMERS", culture);
                this.tabPageSettings.Text = rm.GetString("TAB_SETTINGS", culture);
                this.tabPagePeriferic.Text = rm.GetString("TAB_PERIFERIC", culture);
                this.tabPageModem.Text = rm.GetString("TAB_MODEM", culture);
                this.tabPageVocal.Text = rm.GetString("TAB_VOCAL", culture);
                this.tabPageStatus.Text = rm.GetString("TAB_STATUS", culture);
                this.tabPageEventManagement.Text = rm.GetString("TAB_EVENTS", culture);
                // input tab
                this.buttonCopyConfInputs.Text = rm.GetString("COPY_CONFIGURATION_BUTTON", culture);
                // input config
                this.label_IN_SYS_ID.Text = rm.GetString("IN_SYS_ID_LABEL", culture);
                this.label_IN_FUNCTION_ID.Text = rm.GetString("IN_FUNCTION_ID_LABEL", culture);
                this.label_IN_MODES_ID.Text = rm.GetString("IN_MODES_ID_LABEL", culture);
                this.label_IN_NAMES_ID.Text = rm.GetString("IN_NAMES_ID_LABEL", culture);
                this.label_REMOTE_EXC_ID.Text = rm.GetString("REMOTE_EXC_ID_LABEL", culture);
                this.label_REMOTE_AUTOX_ID.Text = rm.GetString("REMOTE_AUTOX_ID_LABEL", culture);
                this.label_IN_INSPROG_ID.Text = rm.GetString("IN_INSPROG_ID_LABEL", culture);
                this.label_IN_TIED_ID.Text = rm.GetString("IN_TIED_ID_LABEL", culture);
                this.label_IN_TIMES_ID.Text = rm.GetString("IN_TIMES_ID_LABEL", culture);
                this.label_IN_ANDS_ID.Text = rm.GetString("IN_ANDS_ID_LABEL", culture);
                this.label_IN_ANDTIME_ID.Text = rm.GetString("IN_ANDTIME_ID_LABEL", culture);
                // One unit key feeds both time fields of the panel, so the minutes and seconds
                // captions always match between them.
                this.label_IN_TIMES_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_IN_ANDTIME_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_IN_TIMES_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                this.label_IN_ANDTIME_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // input copy
                this.label_IN_SYS_IDR.Text = rm.GetString("IN_SYS_ID_LABEL", culture);
                this.label_IN_FUNCTION_IDR.Text = rm.GetString("IN_FUNCTION_ID_LABEL", culture);
                this.label_IN_MODES_IDR.Text = rm.GetString("IN_MODES_ID_LABEL", culture);
                this.label_IN_NAMES_IDR.Text = rm.GetString("IN_NAMES_ID_LABEL", culture);
                this.label_REMOTE_EXC_IDR.Text = rm.GetString("REMOTE_EXC_ID_LABEL", culture);
                this.label_REMOTE_AUTOX_IDR.Text = rm.GetString("REMOTE_AUTOX_ID_LABEL", culture);
                this.label_IN_INSPROG_IDR.Text = rm.GetString("IN_INSPROG_ID_LABEL", culture);
                this.label_IN_TIED_IDR.Text = rm.GetString("IN_TIED_ID_LABEL", culture);
                this.label_IN_TIMES_IDR.Text = rm.GetString("IN_TIMES_ID_LABEL", culture);
                this.label_IN_ANDS_IDR.Text = rm.GetString("IN_ANDS_ID_LABEL", culture);
                this.label_IN_ANDTIME_IDR.Text = rm.GetString("IN_ANDTIME_ID_LABEL", culture);
                this.label_IN_TIMES_ID_minutesR.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_IN_ANDTIME_ID_minutesR.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_IN_TIMES_ID_secondsR.Text = rm.GetString("SECONDS_LABEL", culture);
                this.label_IN_ANDTIME_ID_secondsR.Text = rm.GetString("SECONDS_LABEL", culture);
                // output tab
                this.buttonCopyConfOutputs.Text = rm.GetString("COPY_CONFIGURATION_BUTTON", culture);
                // output config
                this.label_OUT_SYS_ID.Text = rm.GetString("OUT_SYS_ID_LABEL", culture);
                this.label_OUT_FUNCT_ID.Text = rm.GetString("OUT_FUNCT_ID_LABEL", culture);
                this.label_OUT_MODE_ID.Text = rm.GetString("OUT_MODE_ID_LABEL", culture);
                this.label_OUT_POL_ID.Text = rm.GetString("OUT_POL_ID_LABEL", culture);
                this.label_OUT_DELAY_ID.Text = rm.GetString("OUT_DELAY_ID_LABEL", culture);
                this.label_OUT_LASTING_ID.Text = rm.GetString("OUT_LASTING_ID_LABEL", culture);
                this.label_OUT_NAMES_ID.Text = rm.GetString("OUT_NAMES_ID_LABEL", culture);
                this.label_OUT_INPUT_ID.Text = rm.GetString("OUT_INPUT_ID_LABEL", culture);
                this.label_OUT_LASTING_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_OUT_DELAY_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_OUT_LASTING_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // The output delay takes an hours caption, not a seconds caption, unlike the
                // lasting field next to it.
                this.label_OUT_DELAY_ID_hours.Text = rm.GetString("HOURS_LABEL", culture);
                this.label_OUT_WHEN_ID.Text = rm.GetString("OUT_WHEN_ID_LABEL", culture);
                // users tab
                this.buttonCopyConfUsers.Text = rm.GetString("COPY_CONFIGURATION_BUTTON", culture);
                // user config
                this.label_USERS_SYS_ID.Text = rm.GetString("USERS_SYS_ID_LABEL", culture);
                this.label_USERS_LEV_ID.Text = rm.GetString("USERS_LEV_ID_LABEL", culture);
                this.label_USER_NAMES_ID.Text = rm.GetString("USER_NAMES_ID_LABEL", culture);
                this.label_USERS_OUT_ID.Text = rm.GetString("USERS_OUT_ID_LABEL", culture);
                this.label_USER_TIMERS_ID.Text = rm.GetString("USER_TIMERS_ID_LABEL", culture);
                this.label_USERS_PART_ID.Text = rm.GetString("USERS_PART_ID_LABEL", culture);
                // The eight partition labels are built by joining the SYSTEM caption, a space and
                // the number. If SYSTEM resolved to "System", label_USERS_PART_ID_3 would read
                // "System 3". The number is appended as fixed text and is not translated.
                this.label_USERS_PART_ID_1.Text = rm.GetString("SYSTEM", culture) + " " + 1;
                this.label_USERS_PART_ID_2.Text = rm.GetString("SYSTEM", culture) + " " + 2;
                this.label_USERS_PART_ID_3.Text = rm.GetString("SYSTEM", culture) + " " + 3;
                this.label_USERS_PART_ID_4.Text = rm.GetString("SYSTEM", culture) + " " + 4;
                this.label_USERS_PART_ID_5.Text = rm.GetString("SYSTEM", culture) + " " + 5;
                this.label_USERS_PART_ID_6.Text = rm.GetString("SYSTEM", culture) + " " + 6;
                this.label_USERS_PART_ID_7.Text = rm.GetString("SYSTEM", culture) + " " + 7;
                this.label_USERS_PART_ID_8.Text = rm.GetString("SYSTEM", culture) + " " + 8;
                // programs tab
                this.buttonCopyConfPrograms.Text = rm.GetString("COPY_CONFIGURATION_BUTTON", culture);
                // Group boxes of the programs tab.
                this.groupBox_comboBoxAreas.Text = rm.GetString("PRG_GRP_AREAS", culture);
                this.groupBox_listBoxPrograms.Text = rm.GetString("PRG_GRP_PROGRAMS", culture);
                this.groupBox_SlaveInputs.Text = rm.GetString("PRG_GRP_SLAVE", culture);
                // programs config
                this.label_PROGRAMS_ID.Text = rm.GetString("PROGRAMS_ID_LABEL", culture);
                this.label_PROG_TIED_ID.Text = rm.GetString("PROG_TIED_ID_LABEL", culture);
                this.label_PROGSIRENA_ID.Text = rm.GetString("PROGSIRENA_ID_LABEL", culture);
                this.label_PROG_NAMES_ID.Text = rm.GetString("PROG_NAMES_ID_LABEL", culture);
                this.label_SLAVECANINS_ID.Text = rm.GetString("SLAVECANINS_ID_LABEL", culture);
                // Zone letters A and B are appended as fixed text after the translated
                // GROUP_ID_LABEL caption.
                this.label_GROUP_ID_ZoneA.Text = rm.GetString("GROUP_ID_LABEL", culture) + " A";
                this.label_GROUP_ID_ZoneB.Text = rm.GetString("GROUP_ID_LABEL", culture) + " B";
                this.label_GROUP_TIMES_ID_A.Text = rm.GetString("GROUP_TIMES_ID_LABEL", culture);
                this.label_GROUP_TIMES_ID_B.Text = rm.GetString("GROUP_TIMES_ID_LABEL", culture);
                this.label_GROUP_TIMES_ID_A_hours.Text = rm.GetString("HOURS_LABEL", culture);
                this.label_GROUP_TIMES_ID_A_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_GROUP_TIMES_ID_B_hours.Text = rm.GetString("HOURS_LABEL", culture);
                this.label_GROUP_TIMES_ID_B_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                // DateTime
                // datetime config
                // config of date time
                this.groupBox_TIME_ID.Text = rm.GetString("TIME_ID_GROUP_LABEL", culture);
                // config of day of week
                this.label_TIME_ID_DayOfWeek.Text = rm.GetString("DAY_OF_WEEK_LABEL", culture);
                // config of day
                this.label_TIME_ID_Days.Text = rm.GetString("DAY_LABEL", culture);
                // config of month
                this.label_TIME_ID_Months.Text = rm.GetString("MONTH_LABEL", culture);
                // config of year
                this.label_TIME_ID_Years.Text = rm.GetString("YEAR_LABEL", culture);
                // config of hour
                this.label_TIME_ID_Hours.Text = rm.GetString("HOURS_LABEL", culture);
                // config of minute
                this.label_TIME_ID_Minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                // config of second
                this.label_TIME_ID_Seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // type of date time update
                this.radioButton_DateTime.Text = rm.GetString("TIME_ID_RADIO_MANUAL", culture);
                // The two radio buttons choose between a manually entered date and time and one
                // taken from the PC.
                this.radioButton_DateTimefromPC.Text = rm.GetString("TIME_ID_RADIO_PC", culture);
                // TIMERS
                // timers config
                // TIMECORRECT_ID
                this.label_TIMECORRECT_ID.Text = rm.GetString("TIMECORRECT_ID_LABEL", culture);
                this.label_TIMECORRECT_ID_Minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_TIMECORRECT_ID_Seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // TIMER_AREAS_ID
                this.groupBoxTimerAreas.Text = rm.GetString("GRP_TIMER_AREAS", culture);
                // DELAY_IN_AND_ID
                this.groupBoxUserTimerNum.Text = rm.GetString("GRP_TIMER_USERS", culture);
                // AUTO_PART_ID
                this.groupBox_AUTO_PART_ID.Text = rm.GetString("AUTO_PART_ID_LABEL", culture);
                // TIME_EXCLUDE_ID
                this.button_TIME_EXCLUDE_ID_Modify.Text = rm.GetString("BUTTON_TIME_EXCLUDE_ID", culture);
                this.groupBox_TIME_EXCLUDE_ID.Text = rm.GetString("GRP_TIME_EXCLUDE_ID", culture);
                // OUT_TIME_ID
                this.label_OUT_TIME_ID_Areas.Text = rm.GetString("SYSTEM", culture);
                this.label_OUT_TIME_ID.Text = rm.GetString("OUT_TIME_ID_LABEL", culture);
                this.label_OUT_TIME_ID_Minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_OUT_TIME_ID_Seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // FASTINSERT_ID
                this.label_FASTINSERT_ID.Text = rm.GetString("FASTINSERT_ID_LABEL", culture);
                // TAMPERAREA_ID
                this.label_TAMPERAREA_ID.Text = rm.GetString("TAMPERAREA_ID_LABEL", culture);
                // ALARM_TIME_ID
                this.label_ALARM_TIME_ID.Text = rm.GetString("ALARM_TIME_ID_LABEL", culture);
                this.label_ALARM_TIME_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_ALARM_TIME_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // lbTamperArea takes its text from the R400_SIRENA_ID key, not from a TAMPERAREA
                // key.
                this.lbTamperArea.Text = rm.GetString("R400_SIRENA_ID", culture);
                this.label_SIRENATODO_ID.Text = rm.GetString("SIRENATODO_ID_LABEL", culture);
                this.label_TEST_MODE_ID.Text = rm.GetString("TEST_MODE_ID_LABEL", culture);
                this.label_NOINSONBATT_ID.Text = rm.GetString("NOINSONBATT_ID_LABEL", culture);
                this.label_NO220_DELAY_ID.Text = rm.GetString("NO220_DELAY_ID_LABEL", culture);
                this.label_NO220_DELAY_ID_minutes.Text = rm.GetString("MINUTES_LABEL", culture);
                this.label_TAMPER_ON_ID.Text = rm.GetString("TAMPER_ON_ID_LABEL", culture);
                this.label_IN_COUNTER_ID.Text = rm.GetString("IN_COUNTER_ID_LABEL", culture);
                this.label_EXC_TIMES_ID.Text = rm.GetString("EXC_TIMES_ID_LABEL", culture);
                // Periferics
                // periferics config
                this.label_NO_DEFAULT_ID.Text = rm.GetString("NO_DEFAULT_ID_LABEL", culture);
                // Captions for the peripheral devices tab, including the keyboard and remote key
                // groups, the external input and output groups, and the baud rate.
                this.button_TECNO_PSWD_ID.Text = rm.GetString("BUTTON_TECNO_PSWD_ID", culture);
                this.label_DEVICELOGO_ID.Text = rm.GetString("DEVICELOGO_ID_LABEL", culture);
                this.label_SWITCH_ALARM_CICLES.Text = rm.GetString("SWITCH_ALARM_CICLES", culture);
                this.label_KEYB_SYS_ID.Text = rm.GetString("KEYB_SYS_ID_LABEL", culture);
                this.label_KEYB_SOUND_ID.Text = rm.GetString("KEYB_SOUND_ID_LABEL", culture);
                this.label_REMKEY_SYS_ID.Text = rm.GetString("REMKEY_SYS_ID_LABEL", culture);
                this.label_RKEY_SOUND_ID.Text = rm.GetString("RKEY_SOUND_ID_LABEL", culture);
                this.label_RKEY_PROG_ID_Areas.Text = rm.GetString("SYSTEM", culture);
                this.label_RKEY_PROG_ID.Text = rm.GetString("RKEY_PROG_ID_LABEL", culture);
                this.groupBox_RKEY_PROG_ID.Text = rm.GetString("DEV_GRP_RKEY_PROG_ID", culture);
                this.groupBox_Keyboards.Text = rm.GetString("DEV_GRP_KEYBOARDS", culture);
                this.groupBox_RemoteKeys.Text = rm.GetString("DEV_GRP_REMOTEKEYS", culture);
                this.groupBox_EXTOUTPUT_ID.Text = rm.GetString("DEV_GRP_EXTOUTPUT_ID", culture);
                this.groupBox_EXTINPUT_ID.Text = rm.GetString("DEV_GRP_EXTINPUT_ID", culture);
                this.label_SYSTEM_ID.Text = rm.GetString("SYSTEM_ID_LABEL", culture);
                this.label_BAUDRATE_ID.Text = rm.GetString("BAUDRATE_ID_LABEL", culture);
                this.button_NEWKEYCODE_EXE.Text = rm.GetString("NEWKEYCODE_EXE_BUTTON", culture);
                // Modems
                // modem config
                this.groupBox_ADEMCO.Text = rm.GetString("GRP_ADEMCO", culture);
                // Captions for the modem tab, covering the ADEMCO group, the life and line tests,
                // the ring count and the callback settings.
                this.label_ADEMCO_ON_ID.Text = rm.GetString("ADEMCO_ON_ID_LABEL", culture);
                this.label_ADEMCO_ID_ID.Text = rm.GetString("ADEMCO_ID_ID_LABEL", culture);
                this.label_ADEMCO_TEL_ID.Text = rm.GetString("ADEMCO_TEL_ID_LABEL", culture);
                this.label_ADEMCO_TRYES_ID.Text = rm.GetString("ADEMCO_TRYES_ID_LABEL", culture);
                this.label_ADEMCO_ZONERES_ID.Text = rm.GetString("ADEMCO_ZONERES_ID_LABEL", culture);
                this.label_LIFE_TEST_ID.Text = rm.GetString("LIFE_TEST_ID_LABEL", culture);
                this.label_LIFE_MASK_ID.Text = rm.GetString("LIFE_MASK_ID_LABEL", culture);
                this.label_V_WAITREPLY_ID.Text = rm.GetString("V_WAITREPLY_ID_LABEL", culture);
                this.label_V_CALLDELAY_ID.Text = rm.GetString("V_CALLDELAY_ID_LABEL", culture);
                this.label_V_WAITREPLY_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                this.label_V_CALLDELAY_ID_seconds.Text = rm.GetString("SECONDS_LABEL", culture);
                // These two keys are written exactly like the label field names, in mixed case,
                // unlike most keys here, which are upper case.
                this.label_ADEMCO_MODE_ID_EventName.Text = rm.GetString("label_ADEMCO_MODE_ID_EventName", culture);
                this.label_ADEMCO_MODE_ID.Text = rm.GetString("label_ADEMCO_MODE_ID", culture);
                this.label_LINE_TEST_ID.Text = rm.GetString("LINE_TEST_ID_LABEL", culture);
                this.label_LINE_MASK_ID.Text = rm.GetString("LINE_MASK_ID_LABEL", culture);
                this.label_RINGS_ID.Text = rm.GetString("RINGS_ID_LABEL", culture);
                this.label_CALLBACK_ID.Text = rm.GetString("CALLBACK_ID_LABEL", culture);
                this.label_TELPROG_TEL_ID.Text = rm.GetString("TELPROG_TEL_ID_LABEL", culture);
                // Vocal-Fax
                // vocalsynth config
                this.VocalSettingsgroupBox.Text = rm.GetString("VOCAL_SETTING_GRP_BOX", culture);
                this.VocalEventPhonegroupBox.Text = rm.GetString("VOCAL_EVENT_PHONE_GRP_BOX", culture);
                this.PhoneVocalgroupBox.Text = rm.GetString("VOCAL_PHONE_GRP_BOX", culture);
                this.label_V_TELACK_ID.Text = rm.GetString("V_TELACK_ID_LABEL", culture);
                this.label_V_TELCLEAR_ID.Text = rm.GetString("V_TELCLEAR_ID_LABEL", culture);
                this.label_V_TELEFONI_ID.Text = rm.GetString("V_TELEFONI_ID_LABEL", culture);
                this.label_V_TELMENU_ID.Text = rm.GetString("V_TELMENU_ID_LABEL", culture);
                this.label_V_AREAONTEL_ID.Text = rm.GetString("V_AREAONTEL_ID_LABEL", culture);
                // The single column is widened to the list view's width minus 10 pixels, so it
                // nearly fills the control. For a list view 200 pixels wide the column becomes
                // 190. This needs column 0 to exist already.
                this.listView_V_AREAONTEL_ID.Columns[0].Width = this.listView_V_AREAONTEL_ID.Width - 10;
                this.listView_V_AREAONTEL_ID.Columns[0].Text = rm.GetString("SYSTEM", culture);
                this.label_V_TRYES_ID.Text = rm.GetString("V_TRYES_ID_LABEL", culture);
                this.label_V_DELAY_ID.Text = rm.GetString("V_DELAY_ID_LABEL", culture);
                this.label_V_OVRADM_ID.Text = rm.GetString("V_OVRADM_ID_LABEL", culture);
                this.label_V_REPEATS_ID.Text = rm.GetString("V_REPEATS_ID_LABEL", culture);
                this.label_V_PSWDCLR_ID.Text = rm.GetString("V_PSWDCLR_ID_LABEL", culture);
                this.label_V_EVTONVOX_ID.Text = rm.GetString("V_EVTONVOX_ID_LABEL", culture);
                // The event list views leave a 30-pixel margin instead of 10. A 250-pixel list
                // view gets a 220-pixel column. The same sizing is repeated for the SMS event list
                // below.
                this.listView_V_EVTONTEL_ID.Columns[0].Width = this.listView_V_EVTONTEL_ID.Width - 30;
                this.listView_V_EVTONTEL_ID.Columns[0].Text = rm.GetString("VOCALPHONE", culture);
                this.listView_V_EVSMSTEL_ID.Columns[0].Width = this.listView_V_EVSMSTEL_ID.Width - 30;
                this.listView_V_EVSMSTEL_ID.Columns[0].Text = rm.GetString("VOCALPHONE", culture);
                // Vocal-SMS
                // vocalsynthSMS config
                this.VocalEventSmsgroupBox.Text = rm.GetString("VOCAL_EVENT_SMS_GRP_BOX", culture);
                this.label_V_UTILSMS_ID.Text = rm.GetString("V_UTILSMS_ID", culture);
                this.btSetNumberSMS.Text = rm.GetString("GESTIONECREDITORESIDUO", culture);
                // Status
                this.buttonRetrieveStatus.Text = rm.GetString("buttonRetrieveStatus", culture);
                this.buttonStopRetrieveStatus.Text = rm.GetString("buttonStopRetrieveStatus", culture);
                this.tbCtrlStatus.TabPages[0].Text = rm.GetString("labelInputsStatus", culture);
                this.tbCtrlStatus.TabPages[1].Text = rm.GetString("labelOutputsStatus", culture);
                this.tbCtrlStatus.TabPages[2].Text = rm.GetString("labelProgramsStatus", culture);
                // Event Management
                this.groupBox_EVENT_ID.Text = rm.GetString("GRP_EVENT_ID", culture);
                this.groupBox_EVENTFLAGS_ID.Text = rm.GetString("GRP_EVENTFLAGS_ID", culture);
                this.buttonRetrieveEvents.Text = rm.GetString("BTN_RETRIEVE_EVENTS", culture);
                this.checkBox_EVENTFLAGS_ID_led.Text = rm.GetString("EVENTFLAGS_ID_led", culture);
                this.checkBox_EVENTFLAGS_ID_display.Text = rm.GetString("EVENTFLAGS_ID_display", culture);
                this.buttonExportEventToTextFile.Text = rm.GetString("BUTTON_EVENT_EXPORT", culture);
                // Wireless Config
                this.bLoadWConfig.Text = rm.GetString("CUST_CANCEL_BUTTON", culture);
                this.lbBatteria.Text = rm.GetString("BATTLEVEL", culture);
                this.lbSegnale.Text = rm.GetString("SIGNALLEVEL", culture);
                // Each configuration section has an upload and a download button, and every pair
                // reads the same two keys, UPLOAD and DOWNLOAD.
                this.UpInput.Text = rm.GetString("UPLOAD", culture);
                this.DownInput.Text = rm.GetString("DOWNLOAD", culture);
                this.OutUp.Text = rm.GetString("UPLOAD", culture);
                this.OutDown.Text = rm.GetString("DOWNLOAD", culture);
                this.UserUp.Text = rm.GetString("UPLOAD", culture);
                this.UserDown.Text = rm.GetString("DOWNLOAD", culture);
                this.ProgrammiUp.Text = rm.GetString("UPLOAD", culture);
                this.ProgrammiDown.Text = rm.GetString("DOWNLOAD", culture);
                this.DateTimeUp.Text = rm.GetString("UPLOAD", culture);
                this.DateTimeDown.Text = rm.GetString("DOWNLOAD", culture);
                this.TimerUp.Text = rm.GetString("UPLOAD", culture);
                this.TimerDown.Text = rm.GetString("DOWNLOAD", culture);
                this.ParametriVariUP.Text = rm.GetString("UPLOAD", culture);
                this.ParametriVariDown.Text = rm.GetString("DOWNLOAD", culture);
                this.PerifericheUp.Text = rm.GetString("UPLOAD", culture);
                this.PerifericheDown.Text = rm.GetString("DOWNLOAD", culture);
                this.ModemUp.Text = rm.GetString("UPLOAD", culture);
                this.ModemDown.Text = rm.GetString("DOWNLOAD", culture);
                this.ComicatoreUp.Text = rm.GetString("UPLOAD", culture);
                this.ComunicatoreDown.Text = rm.GetString("DOWNLOAD", culture);
                this.EventiUp.Text = rm.GetString("UPLOAD", culture);
                this.EventiDown.Text = rm.GetString("DOWNLOAD", culture);
                this.btSaveW.Text = rm.GetString("UPLOAD", culture);
                this.btLoadW.Text = rm.GetString("DOWNLOAD", culture);
                this.btUploadR400.Text = rm.GetString("UPLOAD", culture);
                this.btDownloadR400.Text = rm.GetString("DOWNLOAD", culture);
                this.UpInput400.Text = rm.GetString("UPLOAD", culture);
                this.DownInput400.Text = rm.GetString("DOWNLOAD", culture);

                // The "Wireless" tab text is a fixed literal, not a resource lookup, so it stays
                // the same in every culture. tabPage3 reuses the TAB_INPUTS key of the main inputs
                // tab.
                this.tabPage2.Text = "Wireless";
                this.tabPage3.Text = rm.GetString("TAB_INPUTS", culture);
            }

            /// <summary>
            /// Gives the tVWirelass tree view a new four-image list each time it is called. Tree
            /// nodes pick icons by index, so the order in which images are added here fixes what
            /// each index shows.
            /// </summary>
            private void initializeR400Tab()
            {
                // The index order is 0 for Rseries, 1 for device_firewire_hd, 2 for wire_less and
                // 3 for wire. Inserting or reordering images shifts every node's icon.
                ImageList imageList = new ImageList();
                imageList.Images.Add(global::com.braretec.SoftInstaller.Properties.Resources.Rseries);
                imageList.Images.Add(global::com.braretec.SoftInstaller.Properties.Resources.device_firewire_hd);
                imageList.Images.Add(global::com.braretec.SoftInstaller.Properties.Resources.wire_less);
                imageList.Images.Add(global::com.braretec.SoftInstaller.Properties.Resources.wire);
                this.tVWirelass.ImageList = imageList;

            }
        #endregion
            #region connect Device

            /// <summary>
            /// Menu handler for the modem connection. It stops at the first failed check, so a
            /// missing port is reported even when a connection is already active.
            /// </summary>
            private void connectByModemToolStripMenuItem_Click(object sender, EventArgs e)
            {
                // The port check runs before the active-connection test; without the port there is
                // nothing to connect through.
                if (!this.checkSerialPortExists())
                    return;
                // connectedToDevice is the shared flag that shows a session is already open. A
                // second connect attempt is turned away with a message, and no reconnect is
                // attempted.
                if (this.connectedToDevice)
                {
                    MessageBox.Show(this.rm.GetString("CONNECTION_ALREADY_ACTIVE", this.culture), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Reached only when the configured port is present and no connection is active.
                connectToDeviceByModem();
            }

            /// <summary>
            /// Reports a missing or absent serial port to the user through message boxes, and
            /// returns whether the configured port is there.
            /// </summary>
            private bool checkSerialPortExists()
            {
                // A null SerialPortName means no port has ever been chosen, or a previous check
                // cleared it.
                if (Properties.Settings.Default.SerialPortName == null)
                {
                    MessageBox.Show(this.rm.GetString("NO_SERIAL_PORT_SPECIFIED", this.culture), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }

                bool portFound = false;
                // SerialPort.GetPortNames lists the ports the system reports at this moment. The
                // match uses string.Equals, which is ordinal and case-sensitive. With the setting
                // "COM3" and ports {"COM1","COM3"}, the loop matches on the second entry and
                // stops.
                string[] serialPorts = SerialPort.GetPortNames();
                foreach (string serialPort in serialPorts)
                {
                    if (serialPort.Equals(Properties.Settings.Default.SerialPortName))
                    {
                        portFound = true;
                        break;
                    }
                }

                if (!portFound)
                {
                    // When the port has disappeared, the setting is cleared and saved straight
                    // away. The next check then takes the null branch and reports that no port is
                    // specified, not that the port was not found.
                    Properties.Settings.Default.SerialPortName = null;
                    Properties.Settings.Default.Save();
                    MessageBox.Show(this.rm.GetString("SPECIFIED_SERIAL_PORT_NOT_FOUND", culture), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // A true result means the named port was among those listed. A false result means
                // the user has already been shown a message.
                return portFound;
            }

            /// <summary>
            /// Serial connection handler. It applies the same port check and active-connection
            /// check, in the same order, as the modem handler.
            /// </summary>
            private void connectBySerialPortToolStripMenuItem_Click(object sender, EventArgs e)
            {
                // The port check runs before the active-connection test; without the port there is
                // nothing to connect through.
                if (!this.checkSerialPortExists())
                    return;
                if (this.connectedToDevice)
                {
                    MessageBox.Show(this.rm.GetString("CONNECTION_ALREADY_ACTIVE", this.culture), "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Reached only after both checks pass.
                connectToDeviceBySerialPort();
            }

        #endregion
            #region smsTab

            /// <summary>
            /// Fills the GSM mode combo box and the SMS event configuration from
            /// configuration.SMSConfiguration. The refresh flag is lowered in finally even if a
            /// step throws.
            /// </summary>
            private void loadConfigurationSmS()
            {
                try
                {
                    // loading GSM Mode configuration
                    comboBoxGSMMODE.Items.Clear();
                    // Items are added in the order NEVERUSED, ONLYFAILUREPSTN, ALWAYS, and each
                    // enum member's name is used as the resource key for its caption.
                    comboBoxGSMMODE.Items.Add(rm.GetString(GSM_MODE_ID.NEVERUSED.ToString(), culture));
                    comboBoxGSMMODE.Items.Add(rm.GetString(GSM_MODE_ID.ONLYFAILUREPSTN.ToString(), culture));
                    comboBoxGSMMODE.Items.Add(rm.GetString(GSM_MODE_ID.ALWAYS.ToString(), culture));
                    // The enum value is cast straight to a list index, so the GSM_MODE_ID numeric
                    // values must match the add order above. A value outside 0 to 2 makes the
                    // SelectedIndex assignment throw ArgumentOutOfRangeException.
                    comboBoxGSMMODE.SelectedIndex = (int)configuration.SMSConfiguration.GSM_MODE_ID;

                    // loading vocal synthesis events configurations
                    loadConfigurationVocalSynthesis_EventsSMS();

                    // loading events combobox items
                    comboBoxSmSEvents.SelectedIndex = 0;
                }
                finally
                {
                    // This loader lowers refresh but never raises it itself.
                    refresh = false;
                }
            }
            #endregion
            #region vocal sythesis

            /// <summary>
            /// Rebuilds the vocal synthesis tab from configuration.VocalSynthesis and
            /// configuration.Config. Lists are cleared before they are filled, so calling it again
            /// does not duplicate entries.
            /// </summary>
            private void loadConfigurationVocalSynthesis()
            {
                try
                {
                    // refresh stays true for the whole fill and is reset in finally, so an
                    // exception midway still leaves it false.
                    refresh = true;

                    // loading the phone numbers list box
                    comboBoxVocalPhones.Items.Clear();
                    // Phone entries are numbered from 1, so i = 0 yields the VOCALPHONE caption
                    // followed by " 1". There are MAX_VOCALPHONES entries in all.
                    for (int i = 0; i < configuration.Config.MAX_VOCALPHONES; i++)
                        comboBoxVocalPhones.Items.Add(rm.GetString("VOCALPHONE", culture) + " " + (i + 1));

                    // loading list of systems
                    listView_V_AREAONTEL_ID.Items.Clear();
                    // One list item per system, numbered from 1 in the same way as the phone
                    // entries.
                    for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
                    {
                        ListViewItem item =
                            new ListViewItem(rm.GetString("SYSTEM", culture) + " " + (i + 1));
                        listView_V_AREAONTEL_ID.Items.Add(item);
                    }


                    // loading some elements of the configuration
                    numericUpDown_V_TRYES_ID.Value = configuration.VocalSynthesis.V_TRYES_ID;
                    numericUpDown_V_REPEATS_ID.Value = configuration.VocalSynthesis.V_REPEATS_ID;
                    numericUpDown_V_DELAY_ID.Value = configuration.VocalSynthesis.V_DELAY_ID;
                    checkBox_V_OVRADM_ID.Checked = configuration.VocalSynthesis.V_OVRADM_ID;
                    textBox_V_PSWDCLR_ID.Text = configuration.VocalSynthesis.V_PSWDCLR_ID;

                    // load vocal synthesis events configurations
                    loadConfigurationVocalSynthesis_Events();

                    // loading telephone numbers and phone numbers events
                    loadConfigurationVocalSynthesis_V_EVTONTEL_ID();

                    // The SMS variant of the per-phone event loading runs right after the vocal
                    // one.
                    loadConfigurationVocalSynthesis_V_EVTONTEL_ID_SMS();
                }
                finally
                {
                    refresh = false;
                }

                // select the first phone number
                comboBoxVocalPhones.SelectedIndex = 0;
                // update the selected phone number events
                comboBoxVocalEvents.SelectedIndex = 0;
            }
            #endregion
        }
    }
