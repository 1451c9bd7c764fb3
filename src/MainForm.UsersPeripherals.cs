/*
 * Edits an in-memory device configuration from Windows Forms controls covering outputs, users,
 * keyboards, remote keys, expansion inputs and outputs, the modem and area programs, and can write
 * that configuration to an XML file. Every handler that writes to `configuration` first checks the
 * shared `refresh` flag. The `loadConfiguration...` methods raise that flag while they set
 * controls from code, so those changes are not written back as user edits. List-valued settings
 * such as areas, programs and inputs are kept as int arrays that are set to null when they become
 * empty. Optional values use an XxxSpecified flag next to the value, cleared when the combo box
 * shows its "none" entry at index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Image = System.Drawing.Image;

namespace com.braretec.SoftInstaller {
    public partial class MainForm : Form {
        /// <summary>
        /// Stores the output delay as total seconds from the two spinners. For example, 2 minutes
        /// and 15 seconds gives 2*60+15 = 135. The output is chosen by the list box's 1-based
        /// SelectedValue, so one is subtracted to index the Output array.
        /// </summary>
        private void numericUpDown_OUT_DELAY_ID_ValueChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_DELAY_ID = (int) numericUpDown_OUT_DELAY_ID_minutes.Value*60 + (int) numericUpDown_OUT_DELAY_ID_seconds.Value;
            }
        }

        /// <summary>
        /// Stores the output duration in seconds, the same way as the delay. The mode combo is
        /// re-evaluated outside the `refresh` guard, so its enabled state also follows values
        /// loaded from code.
        /// </summary>
        private void numericUpDown_OUT_LASTING_ID_ValueChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_LASTING_ID = (int) numericUpDown_OUT_LASTING_ID_minutes.Value*60 + (int) numericUpDown_OUT_LASTING_ID_seconds.Value;
            }
            numericUpDown_OUT_LASTING_ID_Constraints(true);
        }

        /// <summary>
        /// Enables the mode combo only when the output is enabled and the stored duration is above
        /// zero. A duration of 0 or less, or a disabled output, greys the mode combo out.
        /// </summary>
        private void numericUpDown_OUT_LASTING_ID_Constraints(bool outputEnabled) {
            if (outputEnabled) {
                if (configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_LASTING_ID > 0) {
                    comboBox_OUT_MODE_ID.Enabled = true;
                    return;
                }
                comboBox_OUT_MODE_ID.Enabled = false;
                return;
            }
            comboBox_OUT_MODE_ID.Enabled = false;
        }

        /// <summary>
        /// Combo index 0 means no input is linked. Clearing OUT_INPUT_IDSpecified leaves
        /// OUT_INPUT_ID unchanged; XmlSerializer then omits that member when saving. Any other
        /// index is stored directly as the input ID, so the combo items must be in input-number
        /// order after the placeholder.
        /// </summary>
        private void comboBox_OUT_INPUT_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                if (comboBox_OUT_INPUT_ID.SelectedIndex == 0) {
                    configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_INPUT_IDSpecified = false;
                    return;
                }
                configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_INPUT_IDSpecified = true;
                configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_INPUT_ID = comboBox_OUT_INPUT_ID.SelectedIndex;
            }
        }

        /// <summary>
        /// Skipped during `refresh` because reloading the user list from code changes the
        /// selection. Otherwise it would recurse into the loader. The 0-based list index is passed
        /// to the loader as a 1-based user number.
        /// </summary>
        private void listBoxUsers_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// ItemCheck fires before the box changes state, so e.CurrentValue is the old state.
        /// Checked therefore means the area is being removed, and Unchecked means it is being
        /// added. Users are indexed by the list's 0-based SelectedIndex.
        /// </summary>
        private void checkedListBox_USERS_SYS_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                if (e.CurrentValue == CheckState.Checked) {
                    // A one-element array is replaced by null instead of an empty array, so "no
                    // areas" is always stored as null after a removal. The user list is repainted
                    // and the user's controls are reloaded because the area set has become empty.
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area.Length == 1) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area = null;
                        listBoxUsers.Refresh();
                        loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                        return;
                    }
                    // Rebuilds the array without the unchecked area's value. Every element equal
                    // to that value is dropped and the order of the rest is kept.
                    List<int> list = new List<int>();
                    foreach (int area in configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area) {
                        if (area != (int) ((KeyValueItem) checkedListBox_USERS_SYS_ID.Items[e.Index]).value) {
                            list.Add(area);
                        }
                    }
                    configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area = list.ToArray();
                    loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                } else if (e.CurrentValue == CheckState.Unchecked) {
                    // Both null and an empty array are treated as no areas, and each becomes a
                    // one-element array holding the newly checked area. Going from empty to
                    // non-empty repaints the user list, like the removal case.
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area == null) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area = new [] {(int) ((KeyValueItem) checkedListBox_USERS_SYS_ID.Items[e.Index]).value};
                        listBoxUsers.Refresh();
                        loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                        return;
                    }
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area.Length == 0) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area = new [] {(int) ((KeyValueItem) checkedListBox_USERS_SYS_ID.Items[e.Index]).value};
                        listBoxUsers.Refresh();
                        loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                        return;
                    }
                    // Appends the newly checked area by copying into an array one element longer.
                    // For example, {1, 3} plus area 2 gives {1, 3, 2}; the order follows when
                    // boxes were checked.
                    var array = new int[configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area.Length + 1];
                    for (int j = 0; j < array.Length - 1; j++) {
                        array[j] = configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area[j];
                    }
                    array[array.Length - 1] = (int) ((KeyValueItem) checkedListBox_USERS_SYS_ID.Items[e.Index]).value;
                    configuration.Users.User[listBoxUsers.SelectedIndex].USERS_SYS_ID.Area = array;
                    loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                }
            }
        }

        private void comboBox_USERS_LEV_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Users.User[listBoxUsers.SelectedIndex].USERS_LEV_ID = (USERS_LEV_ID) comboBox_USERS_LEV_ID.SelectedValue;
            }
        }

        /// <summary>
        /// Renaming reloads the whole user list so the new name shows. The loader resets the
        /// selection, so the index is saved first and restored afterward. Restoring it raises
        /// SelectedIndexChanged, which reloads the user's fields when `refresh` is clear.
        /// </summary>
        private void textBox_USER_NAMES_ID_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Users.User[listBoxUsers.SelectedIndex].USER_NAMES_ID = textBox_USER_NAMES_ID.Text;
                var selectedIndex = listBoxUsers.SelectedIndex;
                loadConfigurationUsers();
                listBoxUsers.SelectedIndex = selectedIndex;
            }
        }

        /// <summary>
        /// Outputs are identified by their 1-based SelectedValue, not by position. That value is
        /// restored after the list reload. The new name is then spread to the other tabs that show
        /// output names.
        /// </summary>
        private void textBox_OUT_NAMES_ID_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.OutputsConfiguration.Output[(int) listBoxOutputs.SelectedValue - 1].OUT_NAMES_ID = textBox_OUT_NAMES_ID.Text;
                var selectedValue = (int) listBoxOutputs.SelectedValue;
                loadConfigurationOutputs();
                listBoxOutputs.SelectedValue = selectedValue;
                refreshNamesInAllTab();
            }
        }

        /// <summary>
        /// Same reload-and-restore sequence as for output names, applied to the inputs list and the
        /// inputs array.
        /// </summary>
        private void textBox_IN_NAMES_ID_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.InputsConfiguration.Input[(int) listBoxInputs.SelectedValue - 1].IN_NAMES_ID = textBox_IN_NAMES_ID.Text;
                var selectedValue = (int) listBoxInputs.SelectedValue;
                loadConfigurationInputs();
                listBoxInputs.SelectedValue = selectedValue;
                refreshNamesInAllTab();
            }
        }

        /// <summary>
        /// Index 0 means no output is assigned to the user. Any other index is stored as the output
        /// number and marks it as specified.
        /// </summary>
        private void comboBox_USERS_OUT_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                if (comboBox_USERS_OUT_ID.SelectedIndex == 0) {
                    configuration.Users.User[listBoxUsers.SelectedIndex].USERS_OUT_IDSpecified = false;
                    return;
                }
                configuration.Users.User[listBoxUsers.SelectedIndex].USERS_OUT_IDSpecified = true;
                configuration.Users.User[listBoxUsers.SelectedIndex].USERS_OUT_ID = comboBox_USERS_OUT_ID.SelectedIndex;
            }
        }

        /// <summary>
        /// Works like the output assignment, then reloads the user's controls so any that depend on
        /// the timer choice are refreshed.
        /// </summary>
        private void comboBox_USER_TIMERS_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                if (comboBox_USER_TIMERS_ID.SelectedIndex == 0) {
                    configuration.Users.User[listBoxUsers.SelectedIndex].USER_TIMERS_IDSpecified = false;
                } else {
                    configuration.Users.User[listBoxUsers.SelectedIndex].USER_TIMERS_IDSpecified = true;
                    configuration.Users.User[listBoxUsers.SelectedIndex].USER_TIMERS_ID = comboBox_USER_TIMERS_ID.SelectedIndex;
                }
                loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// The area index is taken from the last character of the sending control's name: a name
        /// ending in "3" gives areaIndex 2. This lets one handler serve one checked list per area,
        /// but only for names ending in the digits 1 to 9. The index is read before the `refresh`
        /// check, so a name not ending in a digit throws even during a reload.
        /// </summary>
        private void checkedListBox_USERS_PART_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            var areaIndex = int.Parse(((CheckedListBox) sender).Name.Substring(((CheckedListBox) sender).Name.Length - 1, 1)) - 1;
            if (!refresh) {
                // Same remove-or-add array logic as the user's area list, applied to the programs
                // of one area. Unlike that handler, nothing is reloaded afterward.
                if (e.CurrentValue == CheckState.Checked) {
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program.Length == 1) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program = null;
                        return;
                    }
                    List<int> list = new List<int>();
                    foreach (int program in configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program) {
                        if (program != (int) ((KeyValueItem) ((CheckedListBox) sender).Items[e.Index]).value) {
                            list.Add(program);
                        }
                    }
                    configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program = list.ToArray();
                } else if (e.CurrentValue == CheckState.Unchecked) {
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program == null) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program = new [] {(int) ((KeyValueItem) ((CheckedListBox) sender).Items[e.Index]).value};
                        return;
                    }
                    if (configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program.Length == 0) {
                        configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program = new [] {(int) ((KeyValueItem) ((CheckedListBox) sender).Items[e.Index]).value};
                        return;
                    }
                    var array = new int[configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program.Length + 1];
                    for (int j = 0; j < array.Length - 1; j++) {
                        array[j] = configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program[j];
                    }
                    array[array.Length - 1] = (int) ((KeyValueItem) ((CheckedListBox) sender).Items[e.Index]).value;
                    configuration.Users.User[listBoxUsers.SelectedIndex].USERS_PART_ID.Area[areaIndex].Program = array;
                }
            }
        }

        /// <summary>
        /// Loads the newly chosen area's programs. It passes program 1, while the program handlers
        /// pass the current program list position plus one.
        /// </summary>
        private void comboBoxAreas_SelectedIndexChanged(object sender, EventArgs e) {
            loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, 1);
        }

        /// <summary>
        /// Device work runs on the background worker with the command string as its argument. A
        /// click while the worker is busy is ignored without any message. When there is no
        /// connection, a localized warning is shown instead.
        /// </summary>
        private void button_NEWKEYCODE_EXE_Click(object sender, EventArgs e) {
            if (connectedToDevice) {
                if (!backgroundWorkerRetrieveEvents.IsBusy) {
                    backgroundWorkerRetrieveEvents.RunWorkerAsync("NEWKEYCODE_EXE");
                    return;
                }
                return;
            }
            MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void comboBoxKeyboards_SelectedIndexChanged(object sender, EventArgs e) {
            loadConfigurationPerifericKeyboard(comboBoxKeyboards.SelectedIndex + 1);
        }

        private void comboBoxRemoteKeys_SelectedIndexChanged(object sender, EventArgs e) {
            loadConfigurationPerifericRemotekeys(comboBoxRemoteKeys.SelectedIndex + 1);
        }

        /// <summary>
        /// Fills the remote key controls from configuration; `remotekeyNumber` is 1-based. The
        /// whole body runs with `refresh` raised, so the ItemCheck and CheckedChanged handlers do
        /// not write the values back. The finally block clears the flag even if an index is out of
        /// range.
        /// </summary>
        private void loadConfigurationPerifericRemotekeys(int remotekeyNumber) {
            try {
                refresh = true;
                // An unspecified system ID shows as index 0. The stored ID is otherwise used
                // directly as the combo index.
                if (configuration.Devices.Remotekeys.Remotekey[remotekeyNumber - 1].REMKEY_SYS_IDSpecified) {
                    comboBox_REMKEY_SYS_ID.SelectedIndex = configuration.Devices.Remotekeys.Remotekey[remotekeyNumber - 1].REMKEY_SYS_ID;
                } else {
                    comboBox_REMKEY_SYS_ID.SelectedIndex = 0;
                }
                // With no system selected, all program boxes are cleared whatever RKEY_PART_ID
                // holds. Otherwise a box is checked only if its item value is in the stored
                // program array, and a null array clears every box.
                if (comboBox_REMKEY_SYS_ID.SelectedIndex == 0) {
                    for (int i = 0; i < checkedListBox_RKEY_PART_ID.Items.Count; i++) {
                        checkedListBox_RKEY_PART_ID.SetItemCheckState(i, CheckState.Unchecked);
                    }
                } else if (configuration.Devices.Remotekeys.Remotekey[remotekeyNumber - 1].RKEY_PART_ID.Program != null) {
                    var list = new List<int>();
                    list.AddRange(configuration.Devices.Remotekeys.Remotekey[remotekeyNumber - 1].RKEY_PART_ID.Program);
                    for (int i = 0; i < checkedListBox_RKEY_PART_ID.Items.Count; i++) {
                        if (list.Contains((int) ((KeyValueItem) checkedListBox_RKEY_PART_ID.Items[i]).value)) {
                            checkedListBox_RKEY_PART_ID.SetItemCheckState(i, CheckState.Checked);
                        } else {
                            checkedListBox_RKEY_PART_ID.SetItemCheckState(i, CheckState.Unchecked);
                        }
                    }
                } else {
                    for (int i = 0; i < checkedListBox_RKEY_PART_ID.Items.Count; i++) {
                        checkedListBox_RKEY_PART_ID.SetItemChecked(i, false);
                    }
                }
                checkBox_RKEY_SOUND_ID.Checked = configuration.Devices.Remotekeys.Remotekey[remotekeyNumber - 1].RKEY_SOUND_ID;
            } finally {
                refresh = false;
            }
        }

        /// <summary>
        /// Same remove-or-add logic as the user's area list, applied to the selected keyboard
        /// (0-based combo index). The keyboard controls are reloaded only when the array changes
        /// between null and non-null.
        /// </summary>
        private void checkedListBox_KEYB_SYS_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                if (e.CurrentValue == CheckState.Checked) {
                    if (configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area.Length == 1) {
                        configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area = null;
                        loadConfigurationPerifericKeyboard(comboBoxKeyboards.SelectedIndex + 1);
                        return;
                    }
                    List<int> list = new List<int>();
                    foreach (int area in configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area) {
                        if (area != (int) ((KeyValueItem) checkedListBox_KEYB_SYS_ID.Items[e.Index]).value) {
                            list.Add(area);
                        }
                    }
                    configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area = list.ToArray();
                } else if (e.CurrentValue == CheckState.Unchecked) {
                    if (configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area == null) {
                        configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area = new [] {(int) ((KeyValueItem) checkedListBox_KEYB_SYS_ID.Items[e.Index]).value};
                        loadConfigurationPerifericKeyboard(comboBoxKeyboards.SelectedIndex + 1);
                        return;
                    }
                    if (configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area.Length == 0) {
                        configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area = new [] {(int) ((KeyValueItem) checkedListBox_KEYB_SYS_ID.Items[e.Index]).value};
                        loadConfigurationPerifericKeyboard(comboBoxKeyboards.SelectedIndex + 1);
                        return;
                    }
                    var array = new int[configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area.Length + 1];
                    for (int j = 0; j < array.Length - 1; j++) {
                        array[j] = configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area[j];
                    }
                    array[array.Length - 1] = (int) ((KeyValueItem) checkedListBox_KEYB_SYS_ID.Items[e.Index]).value;
                    configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SYS_ID.Area = array;
                }
            }
        }

        /// <summary>
        /// The keyboard is chosen by the 0-based combo index, while the loaders receive that index
        /// plus one.
        /// </summary>
        private void checkBox_KEYB_SOUND_ID_CheckedChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Devices.Keyboards.Keyboard[comboBoxKeyboards.SelectedIndex].KEYB_SOUND_ID = checkBox_KEYB_SOUND_ID.Checked;
            }
        }

        private void checkBox_RKEY_SOUND_ID_CheckedChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_SOUND_ID = checkBox_RKEY_SOUND_ID.Checked;
            }
        }

        /// <summary>
        /// e.CurrentValue is the state before the click. A box that was checked therefore disables
        /// the matching expansion input, and an unchecked one enables it. Only the first entry
        /// whose number matches the item's value changes. The inputs list is then reloaded,
        /// presumably because it shows only enabled inputs.
        /// </summary>
        private void checkedListBox_EXTINPUT_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                foreach (var extinputId in configuration.Devices.EXTINPUT_IDs.EXTINPUT_ID) {
                    if (extinputId.number == (int) ((KeyValueItem) checkedListBox_EXTINPUT_ID.Items[e.Index]).value) {
                        if (e.CurrentValue == CheckState.Checked) {
                            extinputId.enabled = false;
                            break;
                        }
                        if (e.CurrentValue == CheckState.Unchecked) {
                            extinputId.enabled = true;
                            break;
                        }
                    }
                }
                loadConfigurationInputs();
            }
        }

        /// <summary>
        /// Mirror of the expansion input handler for outputs, followed by a reload of the outputs
        /// list.
        /// </summary>
        private void checkedListBox_EXTOUTPUT_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                foreach (var extoutputId in configuration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID) {
                    if (extoutputId.number == (int) ((KeyValueItem) checkedListBox_EXTOUTPUT_ID.Items[e.Index]).value) {
                        if (e.CurrentValue == CheckState.Checked) {
                            extoutputId.enabled = false;
                            break;
                        }
                        if (e.CurrentValue == CheckState.Unchecked) {
                            extoutputId.enabled = true;
                            break;
                        }
                    }
                }
                loadConfigurationOutputs();
            }
        }

        private void numericUpDown_SYSTEM_ID_ValueChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Devices.SYSTEM_ID = (int) numericUpDown_SYSTEM_ID.Value;
            }
        }

        private void comboBox_RKEY_PROG_ID_Areas_SelectedIndexChanged(object sender, EventArgs e) {
            refresh_comboBox_RKEY_PROG_ID();
        }

        /// <summary>
        /// Rebuilds the remote key choices for the selected area. It starts with a "----"
        /// placeholder of value 0 and adds every key whose system ID equals the area number. For
        /// example, with area 2 selected and keys 3 and 5 assigned to system 2, the list holds
        /// "----", key 3 and key 5. Each key is looked up at position number - 1, so key numbers
        /// must match their array positions.
        /// </summary>
        private void refresh_comboBox_RKEY_PROG_ID() {
            try {
                refresh = true;
                BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
                bindingList.Add(new KeyValueItem("----", 0));
                foreach (var remotekey in configuration.Devices.Remotekeys.Remotekey) {
                    if (configuration.Devices.Remotekeys.Remotekey[remotekey.number - 1].REMKEY_SYS_IDSpecified && configuration.Devices.Remotekeys.Remotekey[remotekey.number - 1].REMKEY_SYS_ID == comboBox_RKEY_PROG_ID_Areas.SelectedIndex + 1) {
                        bindingList.Add(new KeyValueItem(rm.GetString("REMOTE_KEY", culture) + " " + remotekey.number, remotekey.number));
                    }
                }
                // Binding happens under `refresh`, so selection changes caused by setting the data
                // source are not saved as edits.
                comboBox_RKEY_PROG_ID.DataSource = bindingList;
                comboBox_RKEY_PROG_ID.DisplayMember = "displayName";
                comboBox_RKEY_PROG_ID.ValueMember = "value";
            } finally {
                refresh = false;
            }
            // Selection is restored after `refresh` is cleared, so setting SelectedValue also runs
            // comboBox_RKEY_PROG_ID_SelectedIndexChanged. The stored key is reselected only if it
            // still belongs to this area. Otherwise the placeholder is selected and the stored
            // setting is marked unspecified, dropping a key that has moved to another area.
            if (configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_IDSpecified) {
                List<int> list = new List<int>();
                foreach (KeyValueItem keyValueItem in comboBox_RKEY_PROG_ID.Items) {
                    if ((int) keyValueItem.value != 0) {
                        list.Add((int) keyValueItem.value);
                    }
                }
                if (list.Contains(configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_ID)) {
                    comboBox_RKEY_PROG_ID.SelectedValue = configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_ID;
                    return;
                }
                comboBox_RKEY_PROG_ID.SelectedValue = 0;
                configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_IDSpecified = false;
                return;
            }
            comboBox_RKEY_PROG_ID.SelectedValue = 0;
        }

        /// <summary>
        /// The combo's SelectedValue holds the enum value itself, so it is cast directly.
        /// </summary>
        private void comboBox_BAUDRATE_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Devices.BAUDRATE_ID = (BAUDRATE_ID) comboBox_BAUDRATE_ID.SelectedValue;
            }
        }

        private void textBox_ADEMCO_ID_ID_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.ADEMCO_ID_ID = textBox_ADEMCO_ID_ID.Text;
            }
        }

        /// <summary>
        /// The three phone number boxes map to positions 0, 1 and 2 of the ADEMCO_TEL_ID array,
        /// which must already hold at least three entries.
        /// </summary>
        private void textBox_ADEMCO_TEL_ID_1_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[0] = textBox_ADEMCO_TEL_ID_1.Text;
            }
        }

        private void textBox_ADEMCO_TEL_ID_2_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[1] = textBox_ADEMCO_TEL_ID_2.Text;
            }
        }

        private void textBox_ADEMCO_TEL_ID_3_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[2] = textBox_ADEMCO_TEL_ID_3.Text;
            }
        }

        private void numericUpDown_ADEMCO_TRYES_ID_ValueChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.ADEMCO_TRYES_ID = (int) numericUpDown_ADEMCO_TRYES_ID.Value;
            }
        }

        /// <summary>
        /// Same pre-change state logic as the expansion lists. A box that was checked clears the
        /// flag on the input whose number matches the item's value, and an unchecked box sets it.
        /// Nothing is reloaded.
        /// </summary>
        private void checkedListBox_ADEMCO_ZONERES_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                foreach (var input in configuration.InputsConfiguration.Input) {
                    if (input.number == (int) ((KeyValueItem) checkedListBox_ADEMCO_ZONERES_ID.Items[e.Index]).value) {
                        if (e.CurrentValue == CheckState.Checked) {
                            input.ADEMCO_ZONERES_ID = false;
                            break;
                        }
                        if (e.CurrentValue == CheckState.Unchecked) {
                            input.ADEMCO_ZONERES_ID = true;
                            break;
                        }
                    }
                }
            }
        }

        private void textBox_TELPROG_TEL_ID_TextChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.TELPROG_TEL_ID = textBox_TELPROG_TEL_ID.Text;
            }
        }

        private void numericUpDown_RINGS_ID_ValueChanged(object sender, EventArgs e) {
            if (!refresh) {
                configuration.Modem.RINGS_ID = (int) numericUpDown_RINGS_ID.Value;
            }
        }

        /// <summary>
        /// Index 0 is the "----" placeholder and only marks the area's remote key as unspecified.
        /// Any other choice stores the key number from SelectedValue, not from the index.
        /// </summary>
        private void comboBox_RKEY_PROG_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                if (comboBox_RKEY_PROG_ID.SelectedIndex == 0) {
                    configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_IDSpecified = false;
                    return;
                }
                configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_IDSpecified = true;
                configuration.Areas.Area[comboBox_RKEY_PROG_ID_Areas.SelectedIndex].RKEY_PROG_ID = (int) comboBox_RKEY_PROG_ID.SelectedValue;
            }
        }

        /// <summary>
        /// Edits the input list of the selected program in the selected area. The program is found
        /// by the selected item's 1-based value minus one, not by its list position. The
        /// remove-or-add array logic matches the user's area list, and the programs view is
        /// reloaded at the same program only when the array changes between null and non-null.
        /// </summary>
        private void checkedListBox_PROGRAMS_ID_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!refresh) {
                if (e.CurrentValue == CheckState.Checked) {
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input.Length == 1) {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input = null;
                        loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, listBoxPrograms.SelectedIndex + 1);
                        return;
                    }
                    List<int> list = new List<int>();
                    foreach (int input in configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input) {
                        if (input != (int) ((KeyValueItem) checkedListBox_PROGRAMS_ID.Items[e.Index]).value) {
                            list.Add(input);
                        }
                    }
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input = list.ToArray();
                } else if (e.CurrentValue == CheckState.Unchecked) {
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input == null) {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input = new [] {(int) ((KeyValueItem) checkedListBox_PROGRAMS_ID.Items[e.Index]).value};
                        loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, listBoxPrograms.SelectedIndex + 1);
                        return;
                    }
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input.Length == 0) {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input = new [] {(int) ((KeyValueItem) checkedListBox_PROGRAMS_ID.Items[e.Index]).value};
                        loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, listBoxPrograms.SelectedIndex + 1);
                        return;
                    }
                    var array = new int[configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input.Length + 1];
                    for (int j = 0; j < array.Length - 1; j++) {
                        array[j] = configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input[j];
                    }
                    array[array.Length - 1] = (int) ((KeyValueItem) checkedListBox_PROGRAMS_ID.Items[e.Index]).value;
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[(int) ((KeyValueItem) listBoxPrograms.SelectedItem).value - 1].PROGRAMS_ID.Input = array;
                }
            }
        }

        /// <summary>
        /// Writes the whole configuration as XML. FileMode.Create overwrites an existing file or
        /// creates a new one. The stream is closed in the finally block, but serialization or IO
        /// exceptions still reach the caller, and a failed write can leave a partial file.
        /// </summary>
        private void saveConfigurationToFile(string filePath) {
            FileStream fileStream = null;
            try {
                var xmlSerializer = new XmlSerializer(typeof(DeviceConfiguration));
                fileStream = new FileStream(filePath, FileMode.Create);
                xmlSerializer.Serialize(fileStream, configuration);
            } finally {
                if (fileStream != null) {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// A selected value of 0 marks the tied program as unspecified; any other value is stored
        /// as the tied program number. The program is indexed by the list's position here, not by
        /// the item's value as in the input list handler.
        /// </summary>
        private void comboBox_PROG_TIED_ID_SelectedIndexChanged(object sender, EventArgs e) {
            if (!refresh) {
                if ((int) comboBox_PROG_TIED_ID.SelectedValue == 0) {
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROG_TIED_IDSpecified = false;
                    return;
                }
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROG_TIED_IDSpecified = true;
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROG_TIED_ID = (int) comboBox_PROG_TIED_ID.SelectedValue;
            }
        }
    }
}
