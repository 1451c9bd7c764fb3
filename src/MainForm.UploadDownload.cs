/*
 * Handles part of the main form's work: binding slots of a wireless device to inputs, sending and
 * reading configuration sections to and from the connected device, and writing R400 input, SMS and
 * settings controls into the shared configuration object. UpLoad and DownLoad take a list of
 * section names and open a modal ProgressWindow in "WRITE" or "READ" mode, but only when connected
 * and when backgroundWorkerDataExchange is idle. Before a read that includes "EXPRS", DownLoad
 * keeps a snapshot of the wireless configuration in wirelessTemp, which bLoadWConfig_Click later
 * restores. Most editor handlers skip their write while the refresh flag is set, so filling the
 * controls from the configuration does not write back into it. The R400 handlers use
 * inputR400Selezionato, a 1-based input number where values below 1 mean no input is selected.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using log4net;
using System.Collections.Generic;

namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {
		#region SMS
		/// <summary>
		/// Binds slot bindingIndex (0 to 4, one per picture box) of the selected wireless device to an
		/// input chosen in the InputBinding dialog. Nothing changes unless the dialog reports ok.
		/// Once it does, the old binding is cleared even if the new choice is 0, which leaves the
		/// slot unbound with an empty text box.
		/// </summary>
		private void pBoxClick(int bindingIndex, TextBox tb) {


			// Devices of type NODEVICE or UNKNOWN cannot be bound, and no dialog is shown for them.
			if (configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].EXPRS_DEVICES == EXPRS_DEVICES.NODEVICE || configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].EXPRS_DEVICES == EXPRS_DEVICES.UNKNOWN) {
				return;
			}

			// The dialog is given the whole configuration and is shown modally, so the code below
			// runs only after the user closes it.
			InputBinding MyDialog = new InputBinding(configuration);
			MyDialog.ShowDialog();
			if (MyDialog.ok) {
                // The old input number is read before the slot is zeroed, so it can still be
                // passed to CeckInput once the slot is cleared.
                int oldInput =  configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].binding[bindingIndex].EXPRS_DEV_INPUT;
                configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].binding[bindingIndex].EXPRS_DEV_INPUT = 0;
                CeckInput(oldInput, -1);

				// The selected combo item carries the input number in value and the text to show
				// in displayName. A value of 0 is the choice that leaves the slot empty.
				KeyValueItem selected = (KeyValueItem) MyDialog.cBoxBinding.SelectedItem;

				if ((int)selected.value != 0) {
					configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].binding[bindingIndex].EXPRS_DEV_INPUT = (int)selected.value;

					if (configuration.WirelessConfiguration.expr[ckEXPRS.SelectedIndex].disp[ckDisp.SelectedIndex].EXPRS_DEV_ENAB == true) {
						// Input numbers are 1-based and input_binding is 0-based. For example,
						// choosing input 3 enables input_binding[2]. This happens only when the
						// device itself is enabled.
						configuration.WirelessConfiguration.input_binding[(int)selected.value-1].enabled = true;
					}

					tb.Text = selected.displayName;
				}
				else {
					tb.Text = string.Empty;
				}
				// Runs after both branches so the input views match the new binding.
				loadConfigurationInputs();
			}
		}

		/// <summary>
		/// Each picture box handler passes its fixed slot index, 0 to 4, and the text box that
		/// shows that slot's binding.
		/// </summary>
		private void pBox1_Click(object sender, EventArgs e) {
			pBoxClick(0, tbBinding1);
		}

		private void pBox2_Click(object sender, EventArgs e) {
			pBoxClick(1, tbBinding2);
		}

		private void pBox3_Click(object sender, EventArgs e) {
			pBoxClick(2, tbBinding3);
		}

		private void pBox4_Click(object sender, EventArgs e) {
			pBoxClick(3, tbBinding4);
		}

		private void pBox5_Click(object sender, EventArgs e) {
			pBoxClick(4, tbBinding5);
		}
		#endregion

		/// <summary>
		/// Does nothing until a DownLoad that included "EXPRS" has set wirelessTemp. The
		/// configuration then receives the result of CloneObject on the snapshot, and the input and
		/// wireless views are reloaded, the latter with arguments 0, 0.
		/// </summary>
		private void bLoadWConfig_Click(object sender, EventArgs e) {
            if (wirelessTemp != null)
            {
                configuration.WirelessConfiguration = (wireless)CloneObject(wirelessTemp);
                loadConfigurationInputs();
                loadConfigurationWireless(0, 0);
            }
			
		}

		private void probeToolStripMenuItem_Click(object sender, EventArgs e) {
		}

		#region UpLoadDwLoad
		/// <summary>
		/// Sends the listed sections to the device. It stops with an information box when there is
		/// no connection. When inputOverlap reports a clash, it asks the user and goes on only on
		/// Yes. If the worker is already busy, the call returns silently.
		/// </summary>
		private void UpLoad(List<String> selectedSectionNames) {
            if (!connectedToDevice)
            {
                MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
			bool continua = true;
			if (inputOverlap()) {
				DialogResult dr = MessageBox.Show(rm.GetString("MSG_WIRELESS", culture), rm.GetString("CONTINUE", culture), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) {
					// OK
				} else if (dr == DialogResult.No) {
					// NO
					continua = false;
				}
			}

			if(continua && !backgroundWorkerDataExchange.IsBusy) {
				// parseXmlToBinary runs before the progress window opens, so the write works from
				// the configuration as it stands at the moment of the click.
				parseXmlToBinary();
				// ShowDialog blocks here until the progress window closes. The window gets this
				// form, the "WRITE" mode and the section list.
				progressWindow = new ProgressWindow(this, "WRITE", selectedSectionNames);
				progressWindow.ShowDialog();
			}
		}

		/// <summary>
		/// Reads the listed sections from the device into this form. It uses the same connection
		/// check and busy check as UpLoad but never asks for confirmation.
		/// </summary>
		private void DownLoad(List<String> selectedSectionNames) {
            if (!connectedToDevice)
            {
                MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!backgroundWorkerDataExchange.IsBusy)  {

                if (selectedSectionNames.Contains("EXPRS"))
                {
                    // The wireless configuration is kept before the read replaces it, so
                    // bLoadWConfig_Click can bring back the values held before the download.
                    wirelessTemp = (wireless)CloneObject(configuration.WirelessConfiguration);
                }

				progressWindow = new ProgressWindow(this, "READ", selectedSectionNames);
				progressWindow.ShowDialog();
			}
		}

		/// <summary>
		/// Each up/down button pair builds a one-item list with its section name and passes it to
		/// UpLoad or DownLoad. The names used are INPUTS, OUTPUTS, USERS, PROGRAMS, TIMERS,
		/// SETTINGS, DEVICES, MODEM, VOCAL, EVENTS and DATETIME.
		/// </summary>
		private void UpInput_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("INPUTS");
            UpLoad(selectedSectionNames);
        }

		private void DownInput_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("INPUTS");
            DownLoad(selectedSectionNames);
        }

		private void OutUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("OUTPUTS");
            UpLoad(selectedSectionNames);
        }

		private void OutDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("OUTPUTS");
            DownLoad(selectedSectionNames);
        }

		private void UserUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("USERS");
            UpLoad(selectedSectionNames);
        }

		private void UserDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("USERS");
            DownLoad(selectedSectionNames);
        }

		private void ProgrammiUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("PROGRAMS");
            UpLoad(selectedSectionNames);
        }

		private void ProgrammiDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("PROGRAMS");
            DownLoad(selectedSectionNames);
        }

		private void TimerUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("TIMERS");
            UpLoad(selectedSectionNames);
        }

		private void TimerDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("TIMERS");
            DownLoad(selectedSectionNames);
        }

		private void ParametriVariUP_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("SETTINGS");
            UpLoad(selectedSectionNames);
        }

		private void ParametriVariDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("SETTINGS");
            DownLoad(selectedSectionNames);
        }

		private void PerifericheUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("DEVICES");
            UpLoad(selectedSectionNames);
        }

		private void PerifericheDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("DEVICES");
            DownLoad(selectedSectionNames);
        }

		private void ModemUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("MODEM");
            UpLoad(selectedSectionNames);
        }

		private void ModemDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("MODEM");
            DownLoad(selectedSectionNames);
        }

		private void ComicatoreUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("VOCAL");
            UpLoad(selectedSectionNames);
        }

		private void ComunicatoreDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("VOCAL");
            DownLoad(selectedSectionNames);
        }

		private void EventiUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("EVENTS");
            UpLoad(selectedSectionNames);
        }

		private void EventiDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("EVENTS");
            DownLoad(selectedSectionNames);
        }

		private void DateTimeUp_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("DATETIME");
            UpLoad(selectedSectionNames);
        }

		private void DateTimeDown_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("DATETIME");
            DownLoad(selectedSectionNames);
		}
		#endregion

		/// <summary>
		/// The value is written only when the user changes the control, not while refresh is set
		/// and the form is filling its controls.
		/// </summary>
		private void numericUpDown_SWITCH_ALARM_CICLES_ValueChanged(object sender, EventArgs e)
		{
			if (!refresh) {
				configuration.Settings.SWITCH_ALARM_CICLES = (int) numericUpDown_SWITCH_ALARM_CICLES.Value;
			}
		}

        /// <summary>
        /// For example, clicking the same column three times sorts it ascending, descending, then
        /// ascending again. Clicking a different column restarts at ascending.
        /// </summary>
        private void listViewEvents_ColumnClick(object sender, ColumnClickEventArgs e) {
            // Determine if the clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn) {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending) {
                    lvwColumnSorter.Order = SortOrder.Descending;
                } else {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            } else {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listViewEvents.Sort();
        }

		/// <summary>
		/// Opens the export dialog modally and gives it this form.
		/// </summary>
		private void exportToolStripMenuItem_Click(object sender, EventArgs e) {
			exportForm MyDialog = new exportForm(this);
			MyDialog.ShowDialog();
		}

		private void infoToolStripMenuItem_Click(object sender, EventArgs e) {
			infoForm MyDialog = new infoForm();
			MyDialog.ShowDialog();
		}

		private void manualToolStripMenuItem_Click(object sender, EventArgs e) {
		}


		/// <summary>
		/// ItemCheck fires before the box changes, so e.CurrentValue is the state before the click.
		/// Unchecking removes the clicked area's value from the input's Area array, and checking
		/// appends it. An Indeterminate current value changes nothing. Every change that takes
		/// effect reloads the R400 views for this input.
		/// </summary>
		private void checkedListBox_IN_SYS_IDR_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh && inputSelezionatoScelto != -1) {
				if (e.CurrentValue == CheckState.Checked) {
					// With one area left, unchecking sets Area to null rather than to an empty
					// array. The checking branch below accepts both null and an empty array.
					if (configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area.Length == 1) {
						configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area = null;
						loadConfigurationR400(false);
						loadConfigurationInputsR400(inputSelezionatoScelto + 1);
						return;
					}
					// Rebuilds the array without the clicked value. For example, Area {1, 3} with
					// the item of value 3 unchecked becomes {1}.
					List<int> track = new List<int>();
					foreach (int area in configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area) {
						if (area != (int) ((KeyValueItem) this.checkedListBox_IN_SYS_IDR.Items[e.Index]).value) {
							track.Add(area);
						}
					}
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area = track.ToArray();
					loadConfigurationR400(false);
					loadConfigurationInputsR400(inputSelezionatoScelto + 1);
                }
                else
                {
                    if (e.CurrentValue == CheckState.Unchecked)
                    {

						// A null or empty Area becomes a one-element array holding the clicked
						// value.
						if (configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area == null) {
							configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area = new int[] { (int) ((KeyValueItem) this.checkedListBox_IN_SYS_IDR.Items[e.Index]).value };
							loadConfigurationR400(false);
							loadConfigurationInputsR400(inputSelezionatoScelto + 1);
						}
						else if (configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area.Length == 0) {
							configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area = new int[] { (int) ((KeyValueItem) this.checkedListBox_IN_SYS_IDR.Items[e.Index]).value };
							loadConfigurationR400(false);
							loadConfigurationInputsR400(inputSelezionatoScelto + 1);
						}
						else {
							// An input with function ON_OFF_SYSTEM that already has an area cannot
							// gain another one. Setting NewValue back to CurrentValue keeps the
							// box unchecked.
							if (configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_FUNCTION_ID == IN_FUNCTION_ID.ON_OFF_SYSTEM) {
								e.NewValue = e.CurrentValue;
							}
							else {
								// Copies the existing areas into an array one slot longer and puts
								// the new value last. For example, {1} with value 4 checked
								// becomes {1, 4}.
								int[] track = new int[configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area.Length + 1];
								for (int i = 0; i < track.Length - 1; i++) {
									track[i] = configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area[i];
								}
								track[track.Length - 1] = (int) ((KeyValueItem) this.checkedListBox_IN_SYS_IDR.Items[e.Index]).value;
								configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_SYS_ID.Area = track;
								loadConfigurationR400(false);
								loadConfigurationInputsR400(inputSelezionatoScelto + 1);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The function is written only outside a refresh.
		/// comboBox_IN_FUNCTION_ID_ConstraintsR(true) runs in both cases, so the dependent controls
		/// follow the shown function even while the form is being filled.
		/// </summary>
		private void comboBox_IN_FUNCTION_IDR_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_FUNCTION_ID = (IN_FUNCTION_ID) this.comboBox_IN_FUNCTION_IDR.SelectedValue;
			}
			comboBox_IN_FUNCTION_ID_ConstraintsR(true);
		}

		private void comboBox_IN_MODES_IDR_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_MODES_ID = (IN_MODES_ID) this.comboBox_IN_MODES_IDR.SelectedValue;
			}
		}

		/// <summary>
		/// Also needs the selected input's tree node, because that node's caption is updated along
		/// with the stored name.
		/// </summary>
		private void textBox_IN_NAMES_IDR_TextChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			if (nodoSelezionatoInput == null) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_NAMES_ID = this.textBox_IN_NAMES_IDR.Text;
				loadConfigurationInputsR400(inputSelezionatoScelto + 1);
				refreshNamesInAllTab();
				// The node caption is the name followed by the 1-based input number. For example,
				// "Door" on input 3 shows "Door - 3".
				nodoSelezionatoInput.Text = this.textBox_IN_NAMES_IDR.Text + " - " + (inputSelezionatoScelto + 1).ToString();
			}
		}

		private void checkBox_REMOTE_EXC_IDR_CheckedChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].REMOTE_EXC_ID = this.checkBox_REMOTE_EXC_IDR.Checked;
			}
		}

		private void checkBox_REMOTE_AUTOX_IDR_CheckedChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].REMOTE_AUTOX_ID = this.checkBox_REMOTE_AUTOX_IDR.Checked;
			}
		}

		/// <summary>
		/// Entry 0 of the combo means none, which clears IN_INSPROG_IDSpecified and leaves
		/// IN_INSPROG_ID as it was. Any other entry sets the flag and stores the entry's index as
		/// the ID. The same scheme is used for IN_TIED_ID and IN_ANDS_ID below.
		/// </summary>
		private void comboBox_IN_INSPROG_IDR_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				if (comboBox_IN_INSPROG_IDR.SelectedIndex == 0) {
					// In the XmlSerializer ...Specified pattern, this flag decides whether
					// IN_INSPROG_ID is written at all.
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_INSPROG_IDSpecified = false;
				}
				else {
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_INSPROG_IDSpecified = true;
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_INSPROG_ID = this.comboBox_IN_INSPROG_IDR.SelectedIndex;
				}
			}
		}

		private void comboBox_IN_TIED_IDR_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				if (comboBox_IN_TIED_IDR.SelectedIndex == 0) {
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_TIED_IDSpecified = false;
				}
				else {
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_TIED_IDSpecified = true;
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_TIED_ID = this.comboBox_IN_TIED_IDR.SelectedIndex;
				}
			}
		}

		/// <summary>
		/// The minutes handler and the seconds handler both rebuild the total from both controls,
		/// so changing either one gives a consistent number of seconds. For example, 2 min 30 s
		/// gives 150.
		/// </summary>
		private void numericUpDown_IN_TIMES_ID_minutesR_ValueChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_TIMES_ID = ((((int) this.numericUpDown_IN_TIMES_ID_minutesR.Value * 60) + (int) this.numericUpDown_IN_TIMES_ID_secondsR.Value));
			}
		}

		private void numericUpDown_IN_TIMES_ID_secondsR_ValueChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_TIMES_ID = ((((int) this.numericUpDown_IN_TIMES_ID_minutesR.Value * 60) + (int) this.numericUpDown_IN_TIMES_ID_secondsR.Value));
			}
		}

		private void comboBox_IN_ANDS_IDR_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				if (comboBox_IN_ANDS_IDR.SelectedIndex == 0) {
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_ANDS_IDSpecified = false;
				}
				else {
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_ANDS_IDSpecified = true;
					configuration.InputsConfiguration.Input[inputSelezionatoScelto].IN_ANDS_ID = this.comboBox_IN_ANDS_IDR.SelectedIndex;
				}
			}
		}

		/// <summary>
		/// The target AND group comes from the group combo. Its selected index is 1-based against
		/// configuration.Ands.And, with entry 0 used as none.
		/// </summary>
		private void numericUpDown_IN_ANDTIME_ID_minutesR_ValueChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				// The AND time is kept on the chosen AND group, at configuration.Ands.And[group - 1],
				// not on the input itself. Example: 1 min 5 s gives 65.
				configuration.Ands.And[comboBox_IN_ANDS_IDR.SelectedIndex - 1].IN_ANDTIME_ID = ((((int) this.numericUpDown_IN_ANDTIME_ID_minutesR.Value * 60) + (int) this.numericUpDown_IN_ANDTIME_ID_secondsR.Value));
			}
		}

		/// <summary>
		/// Does the same as the minutes handler, so a change to either control stores the same
		/// combined total.
		/// </summary>
		private void numericUpDown_IN_ANDTIME_ID_secondsR_ValueChanged(object sender, EventArgs e)
		{
			if (inputR400Selezionato < 1) {
				return;
			}

			int inputSelezionatoScelto = inputR400Selezionato - 1;
			if (!refresh) {
				configuration.Ands.And[comboBox_IN_ANDS_IDR.SelectedIndex - 1].IN_ANDTIME_ID = ((((int) this.numericUpDown_IN_ANDTIME_ID_minutesR.Value * 60) + (int) this.numericUpDown_IN_ANDTIME_ID_secondsR.Value));
			}
		}

		/// <summary>
		/// The selected device node carries its wirelessExprDisp in Tag. The name is written to
		/// that object, and the node caption is set to the same text.
		/// </summary>
		private void tNameDispR_TextChanged(object sender, EventArgs e)
		{
			if (!refresh) {
				if (nodoSelezionatoExprDisp == null) {
					return;
				}

				wirelessExprDisp disp = (wirelessExprDisp) nodoSelezionatoExprDisp.Tag;

				disp.EXPRS_DEV_NAMES = tNameDispR.Text;
				nodoSelezionatoExprDisp.Text = tNameDispR.Text;
			}
		}

		/// <summary>
		/// The inputs buttons on the R400 tab send and read the same INPUTS section as the general
		/// inputs tab.
		/// </summary>
		private void UpInput400_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("INPUTS");
            UpLoad(selectedSectionNames);
        }

		private void DownInput400_Click(object sender, EventArgs e) {
            List<String> selectedSectionNames = new List<String>();
            selectedSectionNames.Add("INPUTS");
            DownLoad(selectedSectionNames);
		}

		/// <summary>
		/// Mode index 0 disables the SMS event combo, the phone list and the number button, and any
		/// other index enables them. The mode is stored by casting the index to GSM_MODE_ID, with
		/// no refresh guard.
		/// </summary>
		private void comboBoxGSMMODE_SelectedIndexChanged(object sender, EventArgs e) {
			if (comboBoxGSMMODE.SelectedIndex == 0) {
				comboBoxSmSEvents.Enabled = false;
				listView_V_EVSMSTEL_ID.Enabled = false;
				btSetNumberSMS.Enabled = false;
			}
			else {
				comboBoxSmSEvents.Enabled = true;
				listView_V_EVSMSTEL_ID.Enabled = true;
				btSetNumberSMS.Enabled = true;
			}

			configuration.SMSConfiguration.GSM_MODE_ID = (GSM_MODE_ID) comboBoxGSMMODE.SelectedIndex;
		}

		private void listView_V_EVSMSTEL_ID_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (!refresh) {
				// The event is the selected combo entry, and the phone index is parsed from the
				// row's second column. For example, a row whose second column shows "2" sets
				// Phone[2] of that event to the row's checked state.
				configuration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[comboBoxSmSEvents.SelectedIndex].Phone[int.Parse(e.Item.SubItems[1].Text)] = e.Item.Checked;
			}
		}

		/// <summary>
		/// Reloads the phone check marks for the newly chosen SMS event, except while the form is
		/// being refreshed.
		/// </summary>
		private void comboBoxSmSEvents_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!refresh) {
				loadConfigurationVocalSynthesisSMS_Events(comboBoxSmSEvents.SelectedIndex);
			}
		}

		/// <summary>
		/// The dialog is filled with the current COSTSMS_ID and COSTDIAL_ID values. Its edits are
		/// copied back only when it closes with OK, so Cancel leaves the configuration unchanged.
		/// </summary>
		private void btSetNumberSMS_Click(object sender, EventArgs e) {
			FormSMS MyDialog = new FormSMS(this);
			MyDialog.COSTSMS_ID = configuration.SMSConfiguration.COSTSMS_ID;
			MyDialog.COSTDIAL_ID = configuration.SMSConfiguration.COSTDIAL_ID;
			MyDialog.ShowDialog();

			if (MyDialog.DialogResult == DialogResult.OK) {
				configuration.SMSConfiguration.COSTSMS_ID = MyDialog.COSTSMS_ID;
				configuration.SMSConfiguration.COSTDIAL_ID = MyDialog.COSTDIAL_ID;
			}
		}

		/// <summary>
		/// The checkbox state is stored in Settings.R400_SIRENA_ID, except during a refresh.
		/// </summary>
		private void cBTamperArea_CheckedChanged(object sender, EventArgs e)
		{
			if (!refresh) {
				configuration.Settings.R400_SIRENA_ID = cBTamperArea.Checked;
			}
		}

		/// <summary>
		/// Writes language_cfg.xml in the language folder under the application base directory,
		/// holding a language element with an id. The null encoding makes XmlTextWriter write
		/// UTF-8, and Close ends the open element. The current UI is not switched here; the
		/// resource message is shown instead. The other language handlers differ only in the id
		/// they write.
		/// </summary>
		private void spanishToolStripMenuItem_Click(object sender, EventArgs e) {
			XmlTextWriter Xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml", null);
			Xtw.Formatting = Formatting.Indented;
			Xtw.WriteStartElement("language");
			Xtw.WriteElementString("id", "4");
			Xtw.Close();

			MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
		}

		private void deutschToolStripMenuItem_Click(object sender, EventArgs e) {
			XmlTextWriter Xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml", null);
			Xtw.Formatting = Formatting.Indented;
			Xtw.WriteStartElement("language");
			Xtw.WriteElementString("id", "5");
			Xtw.Close();

			MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
		}

		private void slovenskýToolStripMenuItem_Click(object sender, EventArgs e) {
			XmlTextWriter Xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml", null);
			Xtw.Formatting = Formatting.Indented;
			Xtw.WriteStartElement("language");
			Xtw.WriteElementString("id", "6");
			Xtw.Close();

			MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
		}

		private void russianToolStripMenuItem_Click(object sender, EventArgs e) {
			XmlTextWriter Xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml", null);
			Xtw.Formatting = Formatting.Indented;
			Xtw.WriteStartElement("language");
			Xtw.WriteElementString("id", "7");
			Xtw.Close();

			MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
		}

		private void greekToolStripMenuItem_Click(object sender, EventArgs e) {
			XmlTextWriter Xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml", null);
			Xtw.Formatting = Formatting.Indented;
			Xtw.WriteStartElement("language");
			Xtw.WriteElementString("id", "8");
			Xtw.Close();

			MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
		}

		/// <summary>
		/// Disposes the designer's components container only on an explicit dispose, and then lets
		/// the Form base class release the rest.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
