/*
 * Copies the in-memory configuration into the form's controls, one loader per tab.
 * loadConfiguration runs all the loaders in a fixed order. Each loader builds
 * BindingList<KeyValueItem> lists, with display text from the resource manager rm for the current
 * culture and a number or enum as the value. It binds them to combo boxes and checked list boxes,
 * then sets selections and numeric fields from the configuration. Most loaders set the shared
 * refresh field to true while they fill controls and set it back to false in a finally block.
 * Numbered items such as systems, programs, keyboards and users are 1-based, so they map to array
 * index number - 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller {
	public partial class MainForm : Form {
        /// <summary>
        /// Fills the general settings tab: system-dependent exit time, alarm time, siren, mode
        /// flags, tamper input mode, counters and the two-line device logo.
        /// </summary>
        private void loadConfigurationSettings() {
            try {
                // Raised before any control is touched and lowered in the finally block, so it is
                // false again even if a lookup below throws.
                refresh = true;

                BindingList<KeyValueItem> areasItem = new BindingList<KeyValueItem>();

                // Adds one entry per system from 0 to MAX_SYSTEMS - 1, reading Areas.Area[i], so
                // the Area array needs at least MAX_SYSTEMS elements. Each item shows the
                // localized word plus the area number and stores the area number as its value.
                for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++) {
                    areasItem.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + configuration.Areas.Area[i].number, configuration.Areas.Area[i].number));
                }

                comboBox_OUT_TIME_ID_Areas.DataSource = areasItem;
                comboBox_OUT_TIME_ID_Areas.DisplayMember = "displayName";
                comboBox_OUT_TIME_ID_Areas.ValueMember = "value";
                // Forces the first system so that the per-area fields read below come from
                // Area[0].
                comboBox_OUT_TIME_ID_Areas.SelectedIndex = 0;

                // The stored value is split with integer division and remainder by 60; for example
                // 125 gives 2 in the minutes control and 5 in the seconds control.
                numericUpDown_OUT_TIME_ID_minutes.Value = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].OUT_TIME_ID / 60;
                numericUpDown_OUT_TIME_ID_seconds.Value = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].OUT_TIME_ID % 60;

                // Same split as the exit time: ALARM_TIME_ID 90 gives 1 and 30.
                numericUpDown_ALARM_TIME_ID_minutes.Value = configuration.Settings.ALARM_TIME_ID / 60;
                numericUpDown_ALARM_TIME_ID_seconds.Value = configuration.Settings.ALARM_TIME_ID % 60;

                numericUpDown_SIRENATODO_ID.Value = configuration.Settings.SIRENATODO_ID;
                checkBox_TEST_MODE_ID.Checked = configuration.Settings.TEST_MODE_ID;
                checkBox_NOINSONBATT_ID.Checked = configuration.Settings.NOINSONBATT_ID;
                // Unlike the two times above, NO220_DELAY_ID is put into the minutes control
                // without any conversion.
                numericUpDown_NO220_DELAY_ID_minutes.Value = configuration.Settings.NO220_DELAY_ID;

                BindingList<KeyValueItem> inModesItem = new BindingList<KeyValueItem>();
                // The order of these five names must match the integer values of IN_MODES_ID,
                // because the loop below looks up each name with namesList[(int)element]. An enum
                // value of 5 or more would throw ArgumentOutOfRangeException.
                List<string> namesList = new List<string>();
                namesList.Add(rm.GetString("NC", culture));
                namesList.Add(rm.GetString("NA", culture));
                namesList.Add(rm.GetString("FILTERED", culture));
                namesList.Add(rm.GetString("BALANCED", culture));
                namesList.Add(rm.GetString("DISABLED", culture));

                foreach (IN_MODES_ID element in Enum.GetValues(typeof(IN_MODES_ID))) {
                    inModesItem.Add(new KeyValueItem(namesList[(int)element], element));
                }

                comboBox_TAMPER_ON_ID.DataSource = inModesItem;
                comboBox_TAMPER_ON_ID.DisplayMember = "displayName";
                comboBox_TAMPER_ON_ID.ValueMember = "value";
                // SelectedValue is matched against the enum value stored in each KeyValueItem, so
                // TAMPER_ON_ID picks the item whose value equals it.
                comboBox_TAMPER_ON_ID.SelectedValue = configuration.Settings.TAMPER_ON_ID;

                numericUpDown_IN_COUNTER_ID.Value = configuration.Settings.IN_COUNTER_ID;

                // The value -1 marks the cycle count as absent. In that case the label and the
                // numeric control are hidden and the control keeps whatever value it had before.
                if (configuration.Settings.SWITCH_ALARM_CICLES != -1) {
                    numericUpDown_SWITCH_ALARM_CICLES.Value = configuration.Settings.SWITCH_ALARM_CICLES;
                    label_SWITCH_ALARM_CICLES.Visible = true;
                    numericUpDown_SWITCH_ALARM_CICLES.Visible = true;
                }
                else {
                    label_SWITCH_ALARM_CICLES.Visible = false;
                    numericUpDown_SWITCH_ALARM_CICLES.Visible = false;
                }

                // The tamper-area checkbox appears only when both conditions hold: configuration
                // version 4 or later and the model string exactly "R400". Otherwise it and its
                // label are hidden and its checked state is left as it was.
                if ((configuration.Config.NUM_VERSION >= 4) && (configuration.MODEL_ID == "R400")) {
                    cBTamperArea.Checked = configuration.Settings.R400_SIRENA_ID;
                    lbTamperArea.Visible = true;
                    cBTamperArea.Visible = true;
                }
                else {
                    lbTamperArea.Visible = false;
                    cBTamperArea.Visible = false;
                }
                numericUpDown_EXC_TIMES_ID.Value = configuration.Settings.EXC_TIMES_ID;
                checkBox_NO_DEFAULT_ID.Checked = configuration.Settings.NO_DEFAULT_ID;

                // These per-area flags use the combo's selected index, which was set to 0 above,
                // so they always come from the first system during this load.
                checkBox_FASTINSERT_ID.Checked = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].FASTINSERT_ID;
                checkBox_TAMPERAREA_ID.Checked = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].TAMPERAREA_ID;

                // The logo is shown as two 16-character lines. A 20-character logo puts characters
                // 0–15 in the first box and characters 16–19 in the second. A 10-character logo
                // fills only the first box and clears the second. Characters past position 32 are
                // not shown.
                textBox_DEVICELOGO_ID_1.Text = configuration.Settings.DEVICELOGO_ID.Substring(0, Math.Min(16, configuration.Settings.DEVICELOGO_ID.Length));
                if (configuration.Settings.DEVICELOGO_ID.Length > 16) {
                    textBox_DEVICELOGO_ID_2.Text = configuration.Settings.DEVICELOGO_ID.Substring(16, Math.Min(16, configuration.Settings.DEVICELOGO_ID.Length - 16));
                }
                else {
                    textBox_DEVICELOGO_ID_2.Text = "";
                }
                                
            }
            finally {
                refresh = false;
            }
        }	

        /// <summary>
        /// Enables the tab control and refreshes every tab from the current configuration, with
        /// some loaders run only when the configuration version, its wireless part or the
        /// translator's radio flag call for them. The status is cleared at the end.
        /// </summary>
        private void loadConfiguration(){

			tabControl1.Enabled = true;

            // Inputs, outputs and users are each loaded twice: once with no argument and once with
            // the argument 1.
            loadConfigurationInputs();
            loadConfigurationInputs(1);
            loadConfigurationOutputs();
            loadConfigurationOutputs(1);
            loadConfigurationUsers();
            loadConfigurationUsers(1);
            // The parameterless overload fills only the system combo and selects index 0; the
            // program details come from the area/program overload.
            loadConfigurationPrograms();
            loadConfigurationPeriferic();
            loadConfigurationSettings();
            loadConfigurationTimer();
            loadConfigurationModem();
			loadConfigurationEvent();
            loadConfigurationVocalSynthesis();
            // SMS settings exist only from configuration version 4 onward, the same threshold used
            // for the R400 tamper checkbox.
            if (configuration.Config.NUM_VERSION >= 4) {
                loadConfigurationSmS();
            }
		    loadConfigurationDateTime();
            // Wireless settings are loaded only when the configuration has a wireless part,
            // starting with the indices 0, 0.
            if (configuration.WirelessConfiguration != null) {
                loadConfigurationWireless(0, 0);
            }
            // When the translator version reports radio support, the R400 selection state is reset
            // before the R400 views are rebuilt. The three selected-node references become null
            // and the selected input index becomes -1. Then resetR400ComboInput(false) and
            // loadConfigurationR400(true) run, so no selection from the previous configuration
            // carries over.
            if (translator.version.Radio) {
                nodoSelezionato = null;
                nodoSelezionatoInput = null;
                nodoSelezionatoExprDisp = null;
                inputR400Selezionato = -1;
                resetR400ComboInput(false);
                loadConfigurationR400(true);
            }

            // Runs only after every loader above has returned without throwing.
            clearStatus();			
		}

        /// <summary>
        /// Fills the timer tab. It lists the systems and user timers with 1-based labels, selects
        /// the first of each, then loads the excluded times, timers, user timers and automatic
        /// partials for that selection.
        /// </summary>
        private void loadConfigurationTimer() {
            try {
                refresh = true;
                comboBoxTimerAreas.Items.Clear();
                for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++) {
                    comboBoxTimerAreas.Items.Add(rm.GetString("SYSTEM", culture) + " " + (i + 1));
                }
                comboBoxUserTimerNum.Items.Clear();
                for (int i = 0; i < configuration.Config.MAX_USER_TIMERS; i++) {
                    comboBoxUserTimerNum.Items.Add(rm.GetString("USER_TIMER", culture) + " " + (i + 1));
                }                
                // The four loaders below take 1-based numbers, so index 0 becomes system 1 and
                // user timer 1.
                comboBoxTimerAreas.SelectedIndex=0;
                comboBoxUserTimerNum.SelectedIndex = 0;
                load_TIME_EXCLUDE_ID_ListBox(comboBoxTimerAreas.SelectedIndex + 1);
                load_TIMER_ID_DataGRidView(comboBoxTimerAreas.SelectedIndex + 1);
                load_U_TIMERS_ID_DataGRidView(comboBoxTimerAreas.SelectedIndex + 1, comboBoxUserTimerNum.SelectedIndex + 1);
                load_AUTO_PART_ID_checkedListBox(comboBoxTimerAreas.SelectedIndex + 1);
            }
            finally {
                refresh = false;
            }            
        }

        /// <summary>
        /// Fills the peripherals tab. It lists keyboards and remote keys, binds the partial,
        /// system, extension-input and extension-output lists and the baud-rate combo, and sets the
        /// system number and baud rate from the Devices section.
        /// </summary>
        private void loadConfigurationPeriferic(){
            try {
                refresh = true;
                comboBoxKeyboards.Items.Clear();
                for (int i = 0; i < configuration.Config.MAX_KEYBOARDS; i++) {
					comboBoxKeyboards.Items.Add(rm.GetString("KEYBOARD", culture) + " " + (i + 1));
				}

				comboBoxRemoteKeys.Items.Clear();
                for (int i = 0; i < configuration.Config.MAX_REMKEYS; i++) {
					comboBoxRemoteKeys.Items.Add(rm.GetString("REMOTE_KEY", culture) + " " + (i + 1));
				}

                //RKEY_PART_ID
                BindingList<KeyValueItem> rkeyPartItem = new BindingList<KeyValueItem>();				
				// Partials are numbered 1 to MAX_PROGRAMS, and the item's value is the same number
				// i.
				for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++) {
					rkeyPartItem.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));
				}
				
				checkedListBox_RKEY_PART_ID.DataSource = rkeyPartItem;
                checkedListBox_RKEY_PART_ID.DisplayMember = "displayName";
				checkedListBox_RKEY_PART_ID.ValueMember = "value";

				//REMKEY_SYS_ID
                BindingList<KeyValueItem> remkeyAreaItem = new BindingList<KeyValueItem>();
				// The "----" item with value 0 comes first so that "no system" can be selected as
				// well as any real area number.
				remkeyAreaItem.Add(new KeyValueItem("----", 0));
				
				foreach(AREA _area in configuration.Areas.Area) {
					remkeyAreaItem.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + _area.number, _area.number));
				}

                comboBox_REMKEY_SYS_ID.DataSource = remkeyAreaItem;
				comboBox_REMKEY_SYS_ID.DisplayMember = "displayName";
				comboBox_REMKEY_SYS_ID.ValueMember = "value";
												
				//EXTINPUT_IDs
                {
                    BindingList<KeyValueItem> extinputItem = new BindingList<KeyValueItem>();
                    foreach (EXTINPUT_ID _extinput in configuration.Devices.EXTINPUT_IDs.EXTINPUT_ID) {
                        extinputItem.Add(new KeyValueItem(rm.GetString("EXTENSION", culture) + " " + _extinput.number, _extinput.number));
                    }

                    checkedListBox_EXTINPUT_ID.DataSource = extinputItem;
                    checkedListBox_EXTINPUT_ID.DisplayMember = "displayName";
                    checkedListBox_EXTINPUT_ID.ValueMember = "value";


                    // Each extension's enabled flag is read at array index value - 1. This assumes
                    // the extension numbers run from 1 and match their array positions: the item
                    // with value 3 reads EXTINPUT_ID[2]. A number of 0 or one beyond the array
                    // length would throw.
                    for (int i = 0; i < checkedListBox_EXTINPUT_ID.Items.Count; i++) {
                        if (configuration.Devices.EXTINPUT_IDs.EXTINPUT_ID[(int)((KeyValueItem)checkedListBox_EXTINPUT_ID.Items[i]).value - 1].enabled) {
                            checkedListBox_EXTINPUT_ID.SetItemCheckState(i, CheckState.Checked);
                        }
                        else {
                            checkedListBox_EXTINPUT_ID.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }

                    //EXTOUTPUT_IDs
                    BindingList<KeyValueItem> extoutputItem = new BindingList<KeyValueItem>();
                    foreach (EXTOUTPUT_ID _extoutput in configuration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID) {
                        extoutputItem.Add(new KeyValueItem(rm.GetString("EXTENSION", culture) + " " + _extoutput.number, _extoutput.number));
                    }

                    checkedListBox_EXTOUTPUT_ID.DataSource = extoutputItem;
                    checkedListBox_EXTOUTPUT_ID.DisplayMember = "displayName";
                    checkedListBox_EXTOUTPUT_ID.ValueMember = "value";

                    // Same value - 1 lookup as for the extension inputs, applied to EXTOUTPUT_ID.
                    for (int i = 0; i < checkedListBox_EXTOUTPUT_ID.Items.Count; i++) {
                        if (configuration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[(int)((KeyValueItem)checkedListBox_EXTOUTPUT_ID.Items[i]).value - 1].enabled) {
                            checkedListBox_EXTOUTPUT_ID.SetItemCheckState(i, CheckState.Checked);
                        }
                        else {
                            checkedListBox_EXTOUTPUT_ID.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }

                    numericUpDown_SYSTEM_ID.Value = configuration.Devices.SYSTEM_ID;

                    comboBox_RKEY_PROG_ID_Areas.Items.Clear();
                    foreach (AREA element in configuration.Areas.Area) {
                        comboBox_RKEY_PROG_ID_Areas.Items.Add(rm.GetString("SYSTEM", culture) + " " + element.number);
                    }

                    BindingList<KeyValueItem> baudrateItem = new BindingList<KeyValueItem>();

                    // Each baud rate's label comes from the resource key "BAUDRATE_ID." followed
                    // by the enum member's name, so every member needs a matching resource string.
                    foreach (BAUDRATE_ID element in Enum.GetValues(typeof(BAUDRATE_ID))) {
                        baudrateItem.Add(new KeyValueItem(rm.GetString("BAUDRATE_ID." + element, culture), element));
                    }

                    comboBox_BAUDRATE_ID.DataSource = baudrateItem;
                    comboBox_BAUDRATE_ID.DisplayMember = "displayName";
                    comboBox_BAUDRATE_ID.ValueMember = "value";
                    comboBox_BAUDRATE_ID.SelectedValue = configuration.Devices.BAUDRATE_ID;
                }

            }
            finally {
                refresh = false;
            }
            // These three selections are made after the finally block, so refresh is already false
            // when they change the combos and raise any SelectedIndexChanged handling.
            comboBoxKeyboards.SelectedIndex = 0;
			comboBoxRemoteKeys.SelectedIndex = 0;
			comboBox_RKEY_PROG_ID_Areas.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows which systems the keyboard numbered keyboardNumber (1-based) belongs to, and its
        /// sound flag.
        /// </summary>
        private void loadConfigurationPerifericKeyboard(int keyboardNumber) {
            try {
                refresh = true;
                comboBoxKeyboards.Refresh();
                
                //KEYB_SYS_ID
                BindingList<KeyValueItem> keybAreaItem = new BindingList<KeyValueItem>();
                foreach (AREA _area in configuration.Areas.Area) {
                    keybAreaItem.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + _area.number, _area.number));
                }

                checkedListBox_KEYB_SYS_ID.DataSource = keybAreaItem;
                checkedListBox_KEYB_SYS_ID.DisplayMember = "displayName";
                checkedListBox_KEYB_SYS_ID.ValueMember = "value";

                // First every system is unchecked. Then each item is checked if its area number
                // appears in the keyboard's KEYB_SYS_ID.Area list. A null list leaves every item
                // unchecked.
                for (int i = 0; i < checkedListBox_KEYB_SYS_ID.Items.Count; i++) {
                    checkedListBox_KEYB_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);
                }
                // Becomes true as soon as any system matches. It is used to enable the sound
                // option.
                bool almenoUnaSelezionata = false;

                for (int i = 0; i < checkedListBox_KEYB_SYS_ID.Items.Count; i++) {
                    if (configuration.Devices.Keyboards.Keyboard[keyboardNumber - 1].KEYB_SYS_ID.Area == null) {
                        checkedListBox_KEYB_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);
                        continue;
                    }
                    foreach (int area in configuration.Devices.Keyboards.Keyboard[keyboardNumber - 1].KEYB_SYS_ID.Area) {
                        if ((int)((KeyValueItem)checkedListBox_KEYB_SYS_ID.Items[i]).value == area) {
                            checkedListBox_KEYB_SYS_ID.SetItemCheckState(i, CheckState.Checked);
                            almenoUnaSelezionata = true;
                            break;
                        }
                    }
                }

                checkBox_KEYB_SOUND_ID.Checked = configuration.Devices.Keyboards.Keyboard[keyboardNumber - 1].KEYB_SOUND_ID;
                // Sound can be edited only when the keyboard is assigned to at least one system;
                // the checked state is shown either way.
                checkBox_KEYB_SOUND_ID.Enabled = almenoUnaSelezionata;
                label_KEYB_SOUND_ID.Enabled = almenoUnaSelezionata;
            }
            finally {
                refresh = false;
            }
        }

        /// <summary>
        /// Lists systems 1 to MAX_SYSTEMS in the program tab's area combo and selects the first.
        /// </summary>
        private void loadConfigurationPrograms() {
			comboBoxAreas.Items.Clear();
            for (int i = 1; i <= configuration.Config.MAX_SYSTEMS; i++) {
                comboBoxAreas.Items.Add(rm.GetString("SYSTEM", culture) + " " + i);
			}
            comboBoxAreas.SelectedIndex = 0;
		}

        /// <summary>
        /// Loads one program of one area (both 1-based). It fills the program list, the program's
        /// input selection, the tied-output and siren combos, the name, and the area's two slave
        /// zones with their times.
        /// </summary>
        private void loadConfigurationPrograms(int areaNumber, int programNumber) {
            try {
                refresh = true;
                comboBoxAreas.Refresh();
                // Painting of the three checked lists is suspended until the EndUpdate calls in
                // the finally block, so the many SetItemCheckState calls below are not redrawn one
                // by one.
                checkedListBox_PROGRAMS_ID.BeginUpdate();
                checkedListBox_GROUP_ID_ZoneA.BeginUpdate();
                checkedListBox_GROUP_ID_ZoneB.BeginUpdate();

                BindingList<KeyValueItem> programItem = new BindingList<KeyValueItem>();
                foreach (PROGRAM _program in configuration.Areas.Area[areaNumber - 1].Programs.Program) {
                    // Each program is labelled "number. name" and stores its number, which
                    // SelectedValue then matches against programNumber.
                    programItem.Add(new KeyValueItem(_program.number + ". " + _program.PROG_NAMES_ID, _program.number));
                }


                listBoxPrograms.DataSource = programItem;				
				listBoxPrograms.DisplayMember = "displayName";
				listBoxPrograms.ValueMember = "value";
                listBoxPrograms.SelectedValue = programNumber;

                //PROGRAMS_ID check
                BindingList<KeyValueItem> inputItem = new BindingList<KeyValueItem>();
                foreach (INPUT _input in configuration.InputsConfiguration.Input) {
                    inputItem.Add(new KeyValueItem(_input.number + ". " + _input.IN_NAMES_ID, _input.number));
                }
                checkedListBox_PROGRAMS_ID.DataSource = inputItem;
                checkedListBox_PROGRAMS_ID.DisplayMember = "displayName";
                checkedListBox_PROGRAMS_ID.ValueMember = "value";

                //inizializzo
                for (int i = 0; i < checkedListBox_PROGRAMS_ID.Items.Count; i++) {
                    checkedListBox_PROGRAMS_ID.SetItemCheckState(i, CheckState.Unchecked);
                }
                
                bool almenoUnaSelezionata = false;
                for (int i = 0; i < checkedListBox_PROGRAMS_ID.Items.Count; i++) {
                    // With a null input list the loop stops at once. The earlier pass has already
                    // unchecked every item, so the list shows no inputs.
                    if (configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROGRAMS_ID.Input == null) {
                        checkedListBox_PROGRAMS_ID.SetItemCheckState(i, CheckState.Unchecked);
                        break;
                    }
                    // An item is checked when its input number appears anywhere in the program's
                    // input list; duplicates in the list have no further effect.
                    foreach (int input in configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROGRAMS_ID.Input) {
                        if ((int)((KeyValueItem)checkedListBox_PROGRAMS_ID.Items[i]).value == input) {
                            checkedListBox_PROGRAMS_ID.SetItemCheckState(i, CheckState.Checked);
                            almenoUnaSelezionata = true;
                            break;
                        }
                    }
                }
                // The tied output, siren and name are editable only when the program uses at least
                // one input.
                comboBox_PROG_TIED_ID.Enabled = almenoUnaSelezionata;
                comboBox_PROGSIRENA_ID.Enabled = almenoUnaSelezionata;
                textBox_PROG_NAMES_ID.Enabled = almenoUnaSelezionata;

                
                //PROG_TIED_ID
                BindingList<KeyValueItem> outputItem = new BindingList<KeyValueItem>();
                // Value 0 on the "----" item stands for "no output" and is selected when the
                // optional value is absent.
                outputItem.Add(new KeyValueItem("----", 0)); 
                
                foreach (OUTPUT _output in configuration.OutputsConfiguration.Output) {
                    outputItem.Add(new KeyValueItem(_output.number + ". " + _output.OUT_NAMES_ID, _output.number));
                }
                comboBox_PROG_TIED_ID.DataSource = outputItem;
                comboBox_PROG_TIED_ID.DisplayMember = "displayName";
                comboBox_PROG_TIED_ID.ValueMember = "value";
                // The Specified flag tells whether the optional PROG_TIED_ID is present. Without
                // it the combo falls back to the "----" item.
                if (configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROG_TIED_IDSpecified) {
                    comboBox_PROG_TIED_ID.SelectedValue = configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROG_TIED_ID;
                }
                else {
                    comboBox_PROG_TIED_ID.SelectedValue = 0;
                }

                //PROGSIRENA_ID
                BindingList<KeyValueItem> sirenaItem = new BindingList<KeyValueItem>();
                sirenaItem.Add(new KeyValueItem("----", 0));
                foreach (OUTPUT _output in configuration.OutputsConfiguration.Output) {
                    sirenaItem.Add(new KeyValueItem(_output.number + ". " + _output.OUT_NAMES_ID, _output.number));
                }
                comboBox_PROGSIRENA_ID.DataSource = sirenaItem;
                comboBox_PROGSIRENA_ID.DisplayMember = "displayName";
                comboBox_PROGSIRENA_ID.ValueMember = "value";
                // Same Specified fallback as for PROG_TIED_ID, here for the siren output.
                if (configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROGSIRENA_IDSpecified) {
                    comboBox_PROGSIRENA_ID.SelectedValue = configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROGSIRENA_ID;
                }
                else {
                    comboBox_PROGSIRENA_ID.SelectedValue = 0;
                }

                //PROG_NAMES_ID
                textBox_PROG_NAMES_ID.Text = configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROG_NAMES_ID;			
										
				// This flag is read from the area at the combo's selected index, not from
				// areaNumber. It matches the other fields only while the combo index equals
				// areaNumber - 1.
				checkBox_SLAVECANINS_ID.Checked=configuration.Areas.Area[comboBoxAreas.SelectedIndex].SLAVECANINS_ID;
				//GROUP_ID_ZoneA
                BindingList<KeyValueItem> slavezone0Item = new BindingList<KeyValueItem>();
                foreach (INPUT _input in configuration.InputsConfiguration.Input) {
                    slavezone0Item.Add(new KeyValueItem(_input.number + ". " + _input.IN_NAMES_ID, _input.number));
                }
                checkedListBox_GROUP_ID_ZoneA.DataSource = slavezone0Item;
                checkedListBox_GROUP_ID_ZoneA.DisplayMember = "displayName";
                checkedListBox_GROUP_ID_ZoneA.ValueMember = "value";

                //inizializzo
                for (int i = 0; i < checkedListBox_GROUP_ID_ZoneA.Items.Count; i++) {
                    checkedListBox_GROUP_ID_ZoneA.SetItemCheckState(i, CheckState.Unchecked);
                }
                
                for (int i = 0; i < checkedListBox_GROUP_ID_ZoneA.Items.Count;i++ ) {
                    // Slave zone A is SlaveZone[0] and zone B is SlaveZone[1]. A null input list
                    // stops the loop and leaves the zone's list fully unchecked.
                    if (configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[0].Input == null) {
                        checkedListBox_GROUP_ID_ZoneA.SetItemCheckState(i, CheckState.Unchecked);
                        break;
                    }
                    foreach (int input in configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[0].Input) {
                        if ((int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneA.Items[i]).value == input) {
                            checkedListBox_GROUP_ID_ZoneA.SetItemCheckState(i, CheckState.Checked);
                            break;
                        }
                    }                
                }

                //GROUP_ID_ZoneB
                BindingList<KeyValueItem> slavezone1Item = new BindingList<KeyValueItem>();
                foreach (INPUT _input in configuration.InputsConfiguration.Input) {
                    slavezone1Item.Add(new KeyValueItem(_input.number + ". " + _input.IN_NAMES_ID, _input.number));
                }
                checkedListBox_GROUP_ID_ZoneB.DataSource = slavezone1Item;
                checkedListBox_GROUP_ID_ZoneB.DisplayMember = "displayName";
                checkedListBox_GROUP_ID_ZoneB.ValueMember = "value";

                //inizializzo
                for (int i = 0; i < checkedListBox_GROUP_ID_ZoneB.Items.Count; i++) {
                    checkedListBox_GROUP_ID_ZoneB.SetItemCheckState(i, CheckState.Unchecked);
                }
                for (int i = 0; i < checkedListBox_GROUP_ID_ZoneB.Items.Count; i++) {
                    
                    // Same null handling as zone A: break, leaving every item unchecked.
                    if (configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[1].Input == null) {
                        checkedListBox_GROUP_ID_ZoneB.SetItemCheckState(i, CheckState.Unchecked);
                        break;
                    }
                    foreach (int input in configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[1].Input) {
                        if ((int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneB.Items[i]).value == input) {
                            checkedListBox_GROUP_ID_ZoneB.SetItemCheckState(i, CheckState.Checked);
                            break;
                        }
                    }	               	
				}
								
				// Group times are split by 60 into the hours and minutes controls; 90 gives 1 and
				// 30.
				numericUpDown_GROUP_TIMES_ID_A_hours.Value = configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[0].GROUP_TIMES_ID / 60;
				numericUpDown_GROUP_TIMES_ID_A_minutes.Value = configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[0].GROUP_TIMES_ID % 60;

				numericUpDown_GROUP_TIMES_ID_B_hours.Value = configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[1].GROUP_TIMES_ID / 60;
				numericUpDown_GROUP_TIMES_ID_B_minutes.Value = configuration.Areas.Area[areaNumber - 1].SlaveZones.SlaveZone[1].GROUP_TIMES_ID % 60;
            }
            finally {
                // Painting resumes and refresh is cleared even if reading the configuration threw
                // partway through.
                checkedListBox_PROGRAMS_ID.EndUpdate();
                checkedListBox_GROUP_ID_ZoneA.EndUpdate();
                checkedListBox_GROUP_ID_ZoneB.EndUpdate();
                refresh = false;
            }
		}

        /// <summary>
        /// Empties the user list by binding a new empty BindingList. refresh is set to true and is
        /// still true when the method returns.
        /// </summary>
        private void unLoadConfigurationUsers() {
            refresh = true;
            listBoxUsers.BeginUpdate();
            BindingList<KeyValueItem> listNames = new BindingList<KeyValueItem>();
            listBoxUsers.DataSource = listNames;
            listBoxUsers.DisplayMember = "displayName";
            listBoxUsers.ValueMember = "value";
            listBoxUsers.EndUpdate();			
		}

        /// <summary>
        /// Fills the users tab: the user list, the system choices, the access levels, the output
        /// choice and the user-timer choice. It sets no selections.
        /// </summary>
        private void loadConfigurationUsers() {
            try {
                refresh = true;
                listBoxUsers.BeginUpdate();

                BindingList<KeyValueItem> usersItem = new BindingList<KeyValueItem>();
                // One entry per user from 0 to MAX_USERS - 1. The user's name is the display text
                // and the user's number is the value, so Users.User needs at least MAX_USERS
                // entries.
                for (int i = 0; i < configuration.Config.MAX_USERS; i++) {
                    usersItem.Add(new KeyValueItem(configuration.Users.User[i].USER_NAMES_ID, configuration.Users.User[i].number));
                }

                listBoxUsers.DataSource = usersItem;
                listBoxUsers.DisplayMember = "displayName";
                listBoxUsers.ValueMember = "value";
                // EndUpdate is called here inside the try block, before the remaining lists are
                // bound; it is not repeated in the finally block.
                listBoxUsers.EndUpdate();

                //USERS_SYS_ID
                BindingList<KeyValueItem> areasItem = new BindingList<KeyValueItem>();
                foreach (AREA _area in configuration.Areas.Area) {
                    areasItem.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + _area.number, _area.number));
                }

                checkedListBox_USERS_SYS_ID.DataSource = areasItem;
                checkedListBox_USERS_SYS_ID.DisplayMember = "displayName";
                checkedListBox_USERS_SYS_ID.ValueMember = "value";

                //USERS_LEV_ID
                BindingList<KeyValueItem> levelItem = new BindingList<KeyValueItem>();

                foreach (USERS_LEV_ID element in Enum.GetValues(typeof(USERS_LEV_ID))) {
                    // Level labels come from the resource key "USERS_LEV_ID." followed by the enum
                    // member's name, and the enum value is stored as the item's value.
                    levelItem.Add(new KeyValueItem(rm.GetString("USERS_LEV_ID." + element, culture), element));
                }

                comboBox_USERS_LEV_ID.DataSource = levelItem;
                comboBox_USERS_LEV_ID.DisplayMember = "displayName";
                comboBox_USERS_LEV_ID.ValueMember = "value";

                //USERS_OUT_ID
                BindingList<KeyValueItem> useroutputItem = new BindingList<KeyValueItem>();
                // "----" with value 0 means no output. Real outputs are shown as the localized
                // word, the number, a colon and the output's name.
                useroutputItem.Add(new KeyValueItem("----", 0));
                foreach (OUTPUT _output in configuration.OutputsConfiguration.Output) {
                    useroutputItem.Add(new KeyValueItem(rm.GetString("OUTPUT", culture) + " " + _output.number + ": " + _output.OUT_NAMES_ID, _output.number));
                }

                comboBox_USERS_OUT_ID.DataSource = useroutputItem;
                comboBox_USERS_OUT_ID.DisplayMember = "displayName";
                comboBox_USERS_OUT_ID.ValueMember = "value";

                //USER_TIMERS_ID
                BindingList<KeyValueItem> usertimersItem = new BindingList<KeyValueItem>();
                // "----" with value 0 means no user timer. Timers 1 to MAX_USER_TIMERS follow,
                // each storing its number.
                usertimersItem.Add(new KeyValueItem("----", 0));
                for (int i = 1; i <= configuration.Config.MAX_USER_TIMERS; i++) {
                    usertimersItem.Add(new KeyValueItem(rm.GetString("USER_TIMER", culture) + " " + i, i));
                }

                comboBox_USER_TIMERS_ID.DataSource = usertimersItem;
                comboBox_USER_TIMERS_ID.DisplayMember = "displayName";
                comboBox_USER_TIMERS_ID.ValueMember = "value";
            }
            finally {
                // Runs whether or not the user lists were filled completely, so refresh is false
                // again afterwards.
                refresh = false;
            }                
		}		
	}
}
