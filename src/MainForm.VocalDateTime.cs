/*
 * Links the vocal-synthesis, SMS event, date/time and program-copy controls of the main form to
 * the in-memory configuration. Loader methods fill the lists and fields from configuration while
 * the shared refresh flag is set. The change handlers check that flag and skip their write-back,
 * so loading does not feed values back into configuration. Outside loading, each handler stores
 * the edited value at the slot chosen by the currently selected phone, event, area or output, and
 * some also reload the lists that depend on it. Device actions check connectedToDevice before
 * starting a background worker, and owner-drawn items are shown bold black when something is
 * assigned and italic gray otherwise.
 */
using System;

namespace com.braretec.SoftInstaller;

public partial class MainForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Rebuilds the phone list for vocal events. A phone is listed only if at least one system has
	/// it ticked in V_AREAONTEL_ID. Subitem 1 holds the zero-based phone index because positions
	/// skip phones with no area. For example, if only phones 0 and 2 have areas, item 1 stores "2".
	/// </summary>
	private void loadConfigurationVocalSynthesis_V_EVTONTEL_ID()
	{
		try
		{
			// Raised before clearing and refilling so that ItemChecked events fired during the
			// rebuild are ignored. The finally block clears it even if a lookup throws.
			refresh = true;
			listView_V_EVTONTEL_ID.Items.Clear();
			for (int i = 0; i < configuration.Config.MAX_VOCALPHONES; i++)
			{
				bool phoneHasArea = false;
				for (int j = 0; j < configuration.Config.MAX_SYSTEMS; j++)
				{
					// Area is indexed by system and Phone by phone. The break stops at the first
					// system that includes this phone.
					if (configuration.VocalSynthesis.V_AREAONTEL_ID.Area[j].Phone[i])
					{
						phoneHasArea = true;
						break;
					}
				}
				if (phoneHasArea)
				{
					// The label numbers phones from 1 (i + 1), while the subitem added next keeps
					// the zero-based i used for array access.
					System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(rm.GetString("VOCALPHONE", culture) + " " + (i + 1).ToString() + ": " + configuration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[i]);
					item.SubItems.Add(i.ToString());
					listView_V_EVTONTEL_ID.Items.Add(item);
				}
			}
			// Clearing the list dropped all check states, so they are reapplied for the chosen
			// event. With no event selected, every box stays unchecked.
			if (comboBoxVocalEvents.SelectedIndex != -1)
			{
				loadConfigurationVocalSynthesis_Events(comboBoxVocalEvents.SelectedIndex);
			}
		}
		finally
		{
			refresh = false;
		}
	}

	/// <summary>
	/// SMS copy of the previous method, with the same filter and subitem layout. It runs only when
	/// NUM_VERSION is at least 4; otherwise the SMS list is left untouched.
	/// </summary>
	private void loadConfigurationVocalSynthesis_V_EVTONTEL_ID_SMS()
	{
		if (configuration.Config.NUM_VERSION >= 4m)
		{
			try
			{
				refresh = true;
				listView_V_EVSMSTEL_ID.Items.Clear();
				for (int i = 0; i < configuration.Config.MAX_VOCALPHONES; i++)
				{
					bool phoneHasArea = false;
					for (int j = 0; j < configuration.Config.MAX_SYSTEMS; j++)
					{
						if (configuration.VocalSynthesis.V_AREAONTEL_ID.Area[j].Phone[i])
						{
							phoneHasArea = true;
							break;
						}
					}
					if (phoneHasArea)
					{
						System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem(rm.GetString("VOCALPHONE", culture) + " " + (i + 1).ToString() + ": " + configuration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[i]);
						item.SubItems.Add(i.ToString());
						listView_V_EVSMSTEL_ID.Items.Add(item);
					}
				}
				if (comboBoxSmSEvents.SelectedIndex != -1)
				{
					loadConfigurationVocalSynthesisSMS_Events(comboBoxSmSEvents.SelectedIndex);
				}
			}
			finally
			{
				refresh = false;
			}
		}
	}

	/// <summary>
	/// Builds the event combo in a fixed order: translated named events, each input, each output,
	/// then every system/partial pair. The resulting position is used directly as the index into
	/// V_EVTONTEL_ID and V_EVTONVOX_ID. For example, with N named events, input entry k sits at
	/// index N + k − 1.
	/// </summary>
	private void loadConfigurationVocalSynthesis_Events()
	{
		try
		{
			comboBoxVocalEvents.BeginUpdate();
			comboBoxVocalEvents.Items.Clear();
			foreach (string eventName in translator.getEventNames())
			{
				// Only the text before the first space of each event name is used as the resource
				// key. A name without a space is used whole.
				comboBoxVocalEvents.Items.Add(rm.GetString(eventName.Split(' ')[0], culture));
			}
			foreach (INPUT input in configuration.InputsConfiguration.Input)
			{
				comboBoxVocalEvents.Items.Add(rm.GetString("INPUT", culture) + " " + input.number + ": " + input.IN_NAMES_ID);
			}
			foreach (OUTPUT output in configuration.OutputsConfiguration.Output)
			{
				comboBoxVocalEvents.Items.Add(rm.GetString("OUTPUT", culture) + " " + output.number + ": " + output.OUT_NAMES_ID);
			}
			
				// Adds MAX_SYSTEMS × MAX_PROGRAMS entries numbered from 1. For example, 2 systems
				// with 4 programs add 8 entries, the last labelled system 2 partial 4.
				for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
				{
					for (int j = 0; j < configuration.Config.MAX_PROGRAMS; j++)
					{
						comboBoxVocalEvents.Items.Add(rm.GetString("SYSTEM", culture) + " " + (i + 1) + " - " + rm.GetString("PARTIAL", culture) + " " + (j + 1) + ": " + configuration.Areas.Area[i].Programs.Program[j].PROG_NAMES_ID);
					}
				}
			
		}
		finally
		{
			// Placed in finally so the combo resumes painting even if a resource lookup or array
			// access fails while filling.
			comboBoxVocalEvents.EndUpdate();
		}
	}

	/// <summary>
	/// Builds the same sequence for the SMS combo. Its selected index becomes the event index into
	/// SMSConfiguration.V_EVTONTEL_ID.
	/// </summary>
	private void loadConfigurationVocalSynthesis_EventsSMS()
	{
		try
		{
			comboBoxSmSEvents.BeginUpdate();
			comboBoxSmSEvents.Items.Clear();
			foreach (string eventName in translator.getEventNames())
			{
				comboBoxSmSEvents.Items.Add(rm.GetString(eventName.Split(' ')[0], culture));
			}
			foreach (INPUT input in configuration.InputsConfiguration.Input)
			{
				comboBoxSmSEvents.Items.Add(rm.GetString("INPUT", culture) + " " + input.number + ": " + input.IN_NAMES_ID);
			}
			foreach (OUTPUT output in configuration.OutputsConfiguration.Output)
			{
				comboBoxSmSEvents.Items.Add(rm.GetString("OUTPUT", culture) + " " + output.number + ": " + output.OUT_NAMES_ID);
			}
			
				for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
				{
					for (int j = 0; j < configuration.Config.MAX_PROGRAMS; j++)
					{
						comboBoxSmSEvents.Items.Add(rm.GetString("SYSTEM", culture) + " " + (i + 1) + " - " + rm.GetString("PARTIAL", culture) + " " + (j + 1) + ": " + configuration.Areas.Area[i].Programs.Program[j].PROG_NAMES_ID);
					}
				}
			
		}
		finally
		{
			comboBoxSmSEvents.EndUpdate();
		}
	}

	/// <summary>
	/// The combo index is zero-based and the loader expects a phone number from 1, hence the + 1.
	/// </summary>
	private void comboBoxVocalPhones_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			loadConfigurationVocalSynthesis_Phone(comboBoxVocalPhones.SelectedIndex + 1);
		}
	}

	/// <summary>
	/// phoneNumber starts at 1, so every array access subtracts 1. List row i is taken as system i.
	/// The number box and the three checkboxes are enabled only if at least one system includes the
	/// phone.
	/// </summary>
	private void loadConfigurationVocalSynthesis_Phone(int phoneNumber)
	{
		try
		{
			refresh = true;
			comboBoxVocalPhones.Refresh();
			bool enabled = false;
			for (int i = 0; i < listView_V_AREAONTEL_ID.Items.Count; i++)
			{
				if (listView_V_AREAONTEL_ID.Items[i] != null)
				{
					// This Checked assignment runs under refresh, so
					// listView_V_AREAONTEL_ID_ItemChecked does not write it back.
					listView_V_AREAONTEL_ID.Items[i].Checked = configuration.VocalSynthesis.V_AREAONTEL_ID.Area[i].Phone[phoneNumber - 1];
					if (configuration.VocalSynthesis.V_AREAONTEL_ID.Area[i].Phone[phoneNumber - 1])
					{
						enabled = true;
					}
				}
			}
			textBox_V_TELEFONI_ID.Enabled = enabled;
			checkBox_V_TELMENU_ID.Enabled = enabled;
			checkBox_V_TELCLEAR_ID.Enabled = enabled;
			checkBox_V_TELACK_ID.Enabled = enabled;
			// Set while refresh is true, so the TextChanged and CheckedChanged handlers of these
			// controls do not store the values again.
			textBox_V_TELEFONI_ID.Text = configuration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[phoneNumber - 1];
			checkBox_V_TELMENU_ID.Checked = configuration.VocalSynthesis.V_TELMENU_ID.Phone[phoneNumber - 1];
			checkBox_V_TELCLEAR_ID.Checked = configuration.VocalSynthesis.V_TELCLEAR_ID.Phone[phoneNumber - 1];
			checkBox_V_TELACK_ID.Checked = configuration.VocalSynthesis.V_TELACK_ID.Phone[phoneNumber - 1];
		}
		finally
		{
			refresh = false;
		}
	}

	private void textBox_V_TELEFONI_ID_TextChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// Here the combo's zero-based SelectedIndex is the phone index itself. Both event
			// lists are rebuilt afterwards because their labels show this number.
			configuration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[comboBoxVocalPhones.SelectedIndex] = textBox_V_TELEFONI_ID.Text;
			loadConfigurationVocalSynthesis_V_EVTONTEL_ID();
			loadConfigurationVocalSynthesis_V_EVTONTEL_ID_SMS();
		}
	}

	private void checkBox_V_TELMENU_ID_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// Writes the option for the phone selected in comboBoxVocalPhones, indexed from 0.
			configuration.VocalSynthesis.V_TELMENU_ID.Phone[comboBoxVocalPhones.SelectedIndex] = checkBox_V_TELMENU_ID.Checked;
		}
	}

	private void checkBox_V_TELCLEAR_ID_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_TELCLEAR_ID.Phone[comboBoxVocalPhones.SelectedIndex] = checkBox_V_TELCLEAR_ID.Checked;
		}
	}

	private void checkBox_V_TELACK_ID_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_TELACK_ID.Phone[comboBoxVocalPhones.SelectedIndex] = checkBox_V_TELACK_ID.Checked;
		}
	}

	private void listView_V_AREAONTEL_ID_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
	{
		if (!refresh)
		{
			// Configuration is updated first so the two reloads read the new state. The phone
			// panel may change its enabled fields, and the phone may appear in or vanish from the
			// vocal event list.
			configuration.VocalSynthesis.V_AREAONTEL_ID.Area[e.Item.Index].Phone[comboBoxVocalPhones.SelectedIndex] = e.Item.Checked;
			loadConfigurationVocalSynthesis_Phone(comboBoxVocalPhones.SelectedIndex + 1);
			loadConfigurationVocalSynthesis_V_EVTONTEL_ID();
		}
	}

	private void numericUpDown_V_TRYES_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// The decimal from the up-down control is truncated to int. The control's own limits
			// are the only range applied here.
			configuration.VocalSynthesis.V_TRYES_ID = (int)numericUpDown_V_TRYES_ID.Value;
		}
	}

	private void numericUpDown_V_DELAY_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_DELAY_ID = (int)numericUpDown_V_DELAY_ID.Value;
		}
	}

	private void checkBox_V_OVRADM_ID_CheckedChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_OVRADM_ID = checkBox_V_OVRADM_ID.Checked;
		}
	}

	private void numericUpDown_V_REPEATS_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_REPEATS_ID = (int)numericUpDown_V_REPEATS_ID.Value;
		}
	}

	private void numericUpDown_V_WAITREPLY_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_WAITREPLY_ID = (int)numericUpDown_V_WAITREPLY_ID.Value;
		}
	}

	private void numericUpDown_V_CALLDELAY_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_CALLDELAY_ID = (int)numericUpDown_V_CALLDELAY_ID.Value;
		}
	}

	private void textBox_V_PSWDCLR_ID_TextChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// The text is stored as typed, with no length or character check in this handler.
			configuration.VocalSynthesis.V_PSWDCLR_ID = textBox_V_PSWDCLR_ID.Text;
		}
	}

	private void comboBoxVocalEvents_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// Ignored while loading, since the loaders call the event method themselves.
			loadConfigurationVocalSynthesis_Events(comboBoxVocalEvents.SelectedIndex);
		}
	}

	/// <summary>
	/// Maps each listed phone through the index in subitem 1 rather than its list position. It then
	/// shows the event's V_EVTONVOX_ID value. It does not set refresh itself. When called from the
	/// combo handler, the ItemChecked and ValueChanged handlers run and store the just-read values
	/// back into the same slots.
	/// </summary>
	private void loadConfigurationVocalSynthesis_Events(int eventIndex)
	{
		for (int i = 0; i < listView_V_EVTONTEL_ID.Items.Count; i++)
		{
			int index = int.Parse(listView_V_EVTONTEL_ID.Items[i].SubItems[1].Text);
			listView_V_EVTONTEL_ID.Items[i].Checked = configuration.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[eventIndex].Phone[index];
		}
		numericUpDown_V_EVTONVOX_ID.Value = configuration.VocalSynthesis.V_EVTONVOX_IDs.V_EVTONVOX_ID[eventIndex];
	}

	/// <summary>
	/// Reads SMSConfiguration's table instead of VocalSynthesis. Any exception in the loop, such as
	/// a parse failure or an out-of-range index, is caught and reported in a plain message box
	/// instead of propagating.
	/// </summary>
	private void loadConfigurationVocalSynthesisSMS_Events(int eventIndex)
	{
		try
		{
			for (int i = 0; i < listView_V_EVSMSTEL_ID.Items.Count; i++)
			{
				// The loop bound and the phone index come from the SMS list itself.
				int index = int.Parse(listView_V_EVSMSTEL_ID.Items[i].SubItems[1].Text);
				listView_V_EVSMSTEL_ID.Items[i].Checked = configuration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[eventIndex].Phone[index];
			}
		}
		catch
		{
			System.Windows.Forms.MessageBox.Show("VocalSynthesisSMS");
		}
	}

	private void listView_V_EVTONTEL_ID_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
	{
		if (!refresh)
		{
			// The event comes from the combo and the phone from the index stored in subitem 1, so
			// hidden phones are never touched.
			configuration.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[comboBoxVocalEvents.SelectedIndex].Phone[int.Parse(e.Item.SubItems[1].Text)] = e.Item.Checked;
		}
	}

	private void numericUpDown_V_EVTONVOX_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.VocalSynthesis.V_EVTONVOX_IDs.V_EVTONVOX_ID[comboBoxVocalEvents.SelectedIndex] = (int)numericUpDown_V_EVTONVOX_ID.Value;
		}
	}

	private void button_TIME_EXCLUDE_ID_Modify_Click(object sender, System.EventArgs e)
	{
		// Both an area and an exclusion entry must be selected; otherwise an information box is
		// shown and nothing changes.
		if (comboBoxTimerAreas.SelectedIndex == -1 || listBox_TIME_EXCLUDE_ID.SelectedIndex == -1)
		{
			System.Windows.Forms.MessageBox.Show(rm.GetString("TIME_EXCLUDE_ID_NOTSELECTED", culture), rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			return;
		}
		TIME_EXCLUDE_ID exclusion = configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[listBox_TIME_EXCLUDE_ID.SelectedIndex];
		FormTIME_EXCLUDE_ID formTIME_EXCLUDE_ID = new FormTIME_EXCLUDE_ID(exclusion, this);
		// Only on OK are the four day/month fields copied from the dialog into the stored entry.
		// The list is then reloaded for the area number, counted from 1.
		if (formTIME_EXCLUDE_ID.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			exclusion.start_day = formTIME_EXCLUDE_ID.start_day;
			exclusion.start_month = formTIME_EXCLUDE_ID.start_month;
			exclusion.end_day = formTIME_EXCLUDE_ID.end_day;
			exclusion.end_month = formTIME_EXCLUDE_ID.end_month;
			load_TIME_EXCLUDE_ID_ListBox(comboBoxTimerAreas.SelectedIndex + 1);
		}
	}

	private void buttonRetrieveEvents_Click(object sender, System.EventArgs e)
	{
		if (!connectedToDevice)
		{
			System.Windows.Forms.MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
		else if (!backgroundWorkerRetrieveEvents.IsBusy)
		{
			// The worker is started before ShowDialog, because ShowDialog blocks until the
			// transfer box closes. If the worker is already busy, the click does nothing.
			transferBox = new TransferBox(this);
			backgroundWorkerRetrieveEvents.RunWorkerAsync("RETRIEVE_EVENTS");
			transferBox.ShowDialog();
		}
	}

	private void comboBox_ADEMCO_MODE_ID_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// SelectedValue is cast to int and used as the array index. refresh is not set here,
			// so this assignment fires the ValueChanged handler below, which writes the same value
			// back into the same slot.
			numericUpDown_ADEMCO_MODE_ID.Value = configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[(int)comboBox_ADEMCO_MODE_ID.SelectedValue];
		}
	}

	private void numericUpDown_ADEMCO_MODE_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[(int)comboBox_ADEMCO_MODE_ID.SelectedValue] = (int)numericUpDown_ADEMCO_MODE_ID.Value;
		}
	}

	private void comboBox_OUT_WHEN_ID_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// listBoxOutputs values are output numbers counted from 1, hence the − 1 to reach the
			// array slot.
			configuration.OutputsConfiguration.Output[(int)listBoxOutputs.SelectedValue - 1].OUT_WHEN_ID = (OUT_WHEN_ID)comboBox_OUT_WHEN_ID.SelectedValue;
		}
	}

	private void buttonRetrieveStatus_Click(object sender, System.EventArgs e)
	{
		if (connectedToDevice)
		{
			if (!backgroundWorkerRetrieveEvents.IsBusy)
			{
				// Shares the events worker but passes "GET_STATUS". retrieve_status and the two
				// buttons are set before the worker starts, and no modal box is shown, so the form
				// stays usable.
				retrieve_status = true;
				buttonRetrieveStatus.Enabled = false;
				buttonStopRetrieveStatus.Enabled = true;
				backgroundWorkerRetrieveEvents.RunWorkerAsync("GET_STATUS");
			}
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
	}

	private void textBox_DEVICELOGO_ID_TextChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// The stored logo is always the two boxes' texts joined with nothing in between.
			configuration.Settings.DEVICELOGO_ID = textBox_DEVICELOGO_ID_1.Text + textBox_DEVICELOGO_ID_2.Text;
		}
	}

	private void loadFromDeviceToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		if (!connectedToDevice)
		{
			System.Windows.Forms.MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
		else
		{
			loadConfigurationFromDevice();
		}
	}

	private void saveToDeviceToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		if (!connectedToDevice)
		{
			System.Windows.Forms.MessageBox.Show(rm.GetString("NOT_CONNECTED_DEVICE", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
		}
		else
		{
			// Conversion runs before sending, and neither runs unless connected.
			parseXmlToBinary();
			saveConfigurationToDevice();
		}
	}

	/// <summary>
	/// Day names come from myCI in .NET order, where index 0 is Sunday. That matches the
	/// (int)DayOfWeek cast in the timer tick. TIMECORRECT_ID is held in seconds and split for
	/// display: 135 gives 2 minutes and 15 seconds.
	/// </summary>
	private void loadConfigurationDateTime()
	{
		try
		{
			refresh = true;
			System.Globalization.DateTimeFormatInfo dateTimeFormat = myCI.DateTimeFormat;
			
				System.ComponentModel.BindingList<KeyValueItem> items = new System.ComponentModel.BindingList<KeyValueItem>();
				for (int i = 0; i < 7; i++)
				{
					items.Add(new KeyValueItem(dateTimeFormat.DayNames[i], i));
				}
				comboBox_TIME_ID_DayOfWeek.DataSource = items;
				comboBox_TIME_ID_DayOfWeek.DisplayMember = "displayName";
				comboBox_TIME_ID_DayOfWeek.ValueMember = "value";
			
			// Set after the data source is bound and while refresh is true, so the handler does
			// not write the index back.
			comboBox_TIME_ID_DayOfWeek.SelectedIndex = configuration.Settings.TIME_ID.DayOfWeek;
			numericUpDown_TIME_ID_Hours.Value = configuration.Settings.TIME_ID.Hour;
			numericUpDown_TIME_ID_Minutes.Value = configuration.Settings.TIME_ID.Minute;
			numericUpDown_TIME_ID_Seconds.Value = configuration.Settings.TIME_ID.Second;
			numericUpDown_TIME_ID_Days.Value = configuration.Settings.TIME_ID.Day;
			numericUpDown_TIME_ID_Months.Value = configuration.Settings.TIME_ID.Month;
			numericUpDown_TIME_ID_Years.Value = configuration.Settings.TIME_ID.Year;
			radioButton_DateTime.Checked = true;
			radioButton_DateTimefromPC.Checked = false;
			// The timer always runs after loading. It copies the PC clock into configuration only
			// while the PC radio button is checked.
			timer_DateTimeFromPC.Enabled = true;
			numericUpDown_TIMECORRECT_ID_Minutes.Value = configuration.Settings.TIMECORRECT_ID / 60;
			numericUpDown_TIMECORRECT_ID_Seconds.Value = configuration.Settings.TIMECORRECT_ID % 60;
		}
		finally
		{
			refresh = false;
		}
	}

	private void numericUpDown_TIME_ID_Hours_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Hour = (int)numericUpDown_TIME_ID_Hours.Value;
		}
	}

	private void numericUpDown_TIME_ID_Minutes_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Minute = (int)numericUpDown_TIME_ID_Minutes.Value;
		}
	}

	private void numericUpDown_TIME_ID_Seconds_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Second = (int)numericUpDown_TIME_ID_Seconds.Value;
		}
	}

	private void numericUpDown_TIME_ID_Days_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Day = (int)numericUpDown_TIME_ID_Days.Value;
		}
	}

	private void numericUpDown_TIME_ID_Months_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Month = (int)numericUpDown_TIME_ID_Months.Value;
		}
	}

	private void numericUpDown_TIME_ID_Years_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			configuration.Settings.TIME_ID.Year = (int)numericUpDown_TIME_ID_Years.Value;
		}
	}

	private void comboBox_TIME_ID_DayOfWeek_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// The combo index is stored as the day-of-week value, because item i was bound with
			// value i.
			configuration.Settings.TIME_ID.DayOfWeek = comboBox_TIME_ID_DayOfWeek.SelectedIndex;
		}
	}

	private void timer_DateTimeFromPC_Tick(object sender, System.EventArgs e)
	{
		System.DateTime now = System.DateTime.Now;
		// The text box updates even when no configuration is loaded. The copy below needs both a
		// loaded configuration and the PC option selected.
		textBox_DateTimefromPC.Text = now.ToString();
		if (configuration != null && radioButton_DateTimefromPC.Checked)
		{
			configuration.Settings.TIME_ID.Day = now.Day;
			configuration.Settings.TIME_ID.Month = now.Month;
			// Only the last two digits of the year are kept: a year ending in 07 formats as "07"
			// and parses to 7. Only configuration changes on each tick; the date and time up-down
			// controls are not updated.
			configuration.Settings.TIME_ID.Year = int.Parse(now.ToString("yy"));
			configuration.Settings.TIME_ID.DayOfWeek = (int)now.DayOfWeek;
			configuration.Settings.TIME_ID.Hour = now.Hour;
			configuration.Settings.TIME_ID.Minute = now.Minute;
			configuration.Settings.TIME_ID.Second = now.Second;
		}
	}

	private void numericUpDown_TIMECORRECT_ID_ValueChanged(object sender, System.EventArgs e)
	{
		if (!refresh)
		{
			// Combines both controls into one value in seconds, for example 2 minutes and 15
			// seconds gives 135. This is the inverse of the split done in
			// loadConfigurationDateTime.
			configuration.Settings.TIMECORRECT_ID = (int)(numericUpDown_TIMECORRECT_ID_Minutes.Value * 60m + numericUpDown_TIMECORRECT_ID_Seconds.Value);
		}
	}

	private void button_TECNO_PSWD_ID_Click(object sender, System.EventArgs e)
	{
		if (!backgroundWorkerChangePassword.IsBusy)
		{
			// No connection check is made here; the click is ignored only while the password
			// worker is busy.
			backgroundWorkerChangePassword.RunWorkerAsync("READ_TECNO_PSWD_ID");
		}
	}

	private void customerBaseToolStripMenuItem_Click(object sender, System.EventArgs e)
	{
		// The customer base form opens only if closeConfiguration returns true.
		if (closeConfiguration())
		{
			showCustomerBaseForm();
		}
	}

	/// <summary>
	/// Area and program numbers count from 1 and are compared with SelectedIndex + 1. The source's
	/// inputs are gathered, and every other area/program pair becomes a target carrying {area,
	/// program} as its value. A source with null inputs yields an empty list.
	/// </summary>
	private void buttonCopyConfPrograms_Click(object sender, System.EventArgs e)
	{
		System.Collections.Generic.List<int> sourceInputs = new System.Collections.Generic.List<int>();
		if (comboBoxAreas.SelectedIndex != -1 && listBoxPrograms.SelectedIndex != -1)
		{
			System.Collections.Generic.List<KeyValueItem> targets = new System.Collections.Generic.List<KeyValueItem>();
			foreach (AREA area in configuration.Areas.Area)
			{
				foreach (PROGRAM program in area.Programs.Program)
				{
					if (area.number == comboBoxAreas.SelectedIndex + 1 && program.number == listBoxPrograms.SelectedIndex + 1)
					{
						if (program.PROGRAMS_ID.Input != null)
						{
							sourceInputs.AddRange(program.PROGRAMS_ID.Input);
						}
					}
					else
					{
						targets.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + area.number + " - " + rm.GetString("PARTIAL", culture) + " " + program.number, new object[2] { area.number, program.number }));
					}
				}
			}
			copyConfigurationForm = new CopyConfigurationForm(targets, this);
			// Cancelling or choosing no target returns without changes and without a warning.
			if (copyConfigurationForm.ShowDialog() != System.Windows.Forms.DialogResult.OK || copyConfigurationForm.getSelectedItems().Count <= 0)
			{
				return;
			}
			{
				foreach (KeyValueItem selectedItem in copyConfigurationForm.getSelectedItems())
				{
					int areaNumber = (int)((object[])selectedItem.value)[0];
					int programNumber = (int)((object[])selectedItem.value)[1];
					// ToArray builds a new array on each pass, so targets do not share one array.
					// The target is located as Area[number − 1].Program[number − 1], which takes
					// area n and program n to be stored at index n − 1.
					configuration.Areas.Area[areaNumber - 1].Programs.Program[programNumber - 1].PROGRAMS_ID.Input = sourceInputs.ToArray();
				}
				// Repaints the list so DrawItem restyles programs that now have inputs.
				listBoxPrograms.Refresh();
				return;
			}
		}
		// Reached only when no area or no program is selected.
		System.Windows.Forms.MessageBox.Show(rm.GetString("PROGRAM_NO_VALID_SELECTED", culture), rm.GetString("MSGBOX_WARNING_CAPTION", culture), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// Nothing is drawn for index −1 or when no area is selected. A program with null or empty
	/// inputs is italic gray; otherwise it is bold black. The per-item font is disposed after
	/// drawing, while the shared system brushes are not disposed.
	/// </summary>
	private void listBoxPrograms_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
	{
		if (e.Index == -1 || comboBoxAreas.SelectedIndex == -1)
		{
			return;
		}
		e.DrawBackground();
		System.Drawing.Font font;
		System.Drawing.Brush brush;
		if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[e.Index].PROGRAMS_ID.Input == null || configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[e.Index].PROGRAMS_ID.Input.Length == 0)
		{
			font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Italic);
			brush = System.Drawing.Brushes.Gray;
		}
		else
		{
			font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Bold);
			brush = System.Drawing.Brushes.Black;
		}
		e.Graphics.DrawString(((KeyValueItem)((System.Windows.Forms.ListBox)sender).Items[e.Index]).displayName, font, brush, e.Bounds, System.Drawing.StringFormat.GenericDefault);
		font.Dispose();
		e.DrawFocusRectangle();
	}

	private void comboBoxAreas_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
	{
		if (e.Index != -1)
		{
			System.Drawing.Font font;
			System.Drawing.Brush brush;
			bool hasInputs = false;
			// An area is bold if any of its programs has inputs. The loop has no break, so it
			// checks every program even after a match.
			foreach (PROGRAM program in configuration.Areas.Area[e.Index].Programs.Program)
			{
				if (program.PROGRAMS_ID.Input != null && program.PROGRAMS_ID.Input.Length != 0)
				{
					hasInputs = true;
				}
			}
			if (hasInputs)
			{
				font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Bold);
				brush = System.Drawing.Brushes.Black;
			}
			else
			{
				font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Italic);
				brush = System.Drawing.Brushes.Gray;
			}
			e.DrawBackground();
			e.Graphics.DrawString((string)((System.Windows.Forms.ComboBox)sender).Items[e.Index], font, brush, e.Bounds, System.Drawing.StringFormat.GenericDefault);
			font.Dispose();
			e.DrawFocusRectangle();
		}
	}

	private void comboBoxKeyboards_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
	{
		if (e.Index != -1)
		{
			System.Drawing.Font font;
			System.Drawing.Brush brush;
			// A keyboard is bold only when KEYB_SYS_ID.Area is non-null and non-empty; otherwise
			// it is drawn italic gray.
			bool hasArea = configuration.Devices.Keyboards.Keyboard[e.Index].KEYB_SYS_ID.Area != null && configuration.Devices.Keyboards.Keyboard[e.Index].KEYB_SYS_ID.Area.Length > 0;
			if (hasArea)
			{
				font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Bold);
				brush = System.Drawing.Brushes.Black;
			}
			else
			{
				font = new System.Drawing.Font(e.Font, System.Drawing.FontStyle.Italic);
				brush = System.Drawing.Brushes.Gray;
			}
			e.DrawBackground();
			e.Graphics.DrawString((string)((System.Windows.Forms.ComboBox)sender).Items[e.Index], font, brush, e.Bounds, System.Drawing.StringFormat.GenericDefault);
			font.Dispose();
			e.DrawFocusRectangle();
		}
	}
}
