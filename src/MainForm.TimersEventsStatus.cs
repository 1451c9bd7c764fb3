/*
 * Event handlers and loaders for the main form. They copy control values into the shared
 * configuration object, and they build and fill the timer grids, the event list and the live
 * status views. Every handler that writes to the configuration first checks the shared refresh
 * flag, so values set by code while the form is loading are not written back. A single background
 * worker runs one device request at a time, chosen by a command string: status, event log or new
 * key code. Its completion handler routes each result to the matching view, and it keeps starting
 * status requests for as long as retrieve_status stays true.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using System.Resources;

namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Index 0 of the system combo means the remote key is tied to no system. In that case only
        /// the Specified flag is cleared, so XmlSerializer leaves REMKEY_SYS_ID out of the output.
        /// Any other index is stored as the system ID itself; for example, index 2 stores 2.
        /// </summary>
        private void comboBox_REMKEY_SYS_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                if (comboBox_REMKEY_SYS_ID.SelectedIndex == 0)
                {
                    configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].REMKEY_SYS_IDSpecified = false;
                }
                else
                {
                    configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].REMKEY_SYS_IDSpecified = true;
                    configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].REMKEY_SYS_ID = comboBox_REMKEY_SYS_ID.SelectedIndex;
                }
                // The remote key panel is reloaded by its 1-based number, and the program combo is
                // rebuilt for the new system.
                loadConfigurationPerifericRemotekeys(comboBoxRemoteKeys.SelectedIndex + 1);

                refresh_comboBox_RKEY_PROG_ID();
                comboBoxRemoteKeys.Refresh();
            }

            // This block sits outside the refresh check, so the partition and sound controls also
            // follow a value that code sets while loading.
            if (comboBox_REMKEY_SYS_ID.SelectedIndex == 0)
            {
                checkedListBox_RKEY_PART_ID.Enabled = false;
                checkBox_RKEY_SOUND_ID.Enabled = false;
            }
            else
            {
                checkedListBox_RKEY_PART_ID.Enabled = true;
                checkBox_RKEY_SOUND_ID.Enabled = true;
            }
        }

        /// <summary>
        /// ItemCheck fires before the change, so CurrentValue is the old state. A box that was
        /// Checked is being cleared and stores false; an Unchecked box stores true. An
        /// Indeterminate box is left as it is.
        /// </summary>
        private void checkedListBox_LINE_MASK_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!refresh)
            {
                if (e.CurrentValue == CheckState.Checked)
                {
                    configuration.Modem.LINE_MASK_IDs.LINE_MASK_ID[e.Index] = false;
                }
                else if (e.CurrentValue == CheckState.Unchecked)
                {
                    configuration.Modem.LINE_MASK_IDs.LINE_MASK_ID[e.Index] = true;
                }
            }
        }

        private void numericUpDown_LIFE_TEST_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The decimal Value is cast to int, so any fractional part is dropped.
                configuration.Modem.LIFE_TEST_ID = (int)numericUpDown_LIFE_TEST_ID.Value;
            }
        }

        private void numericUpDown_LINE_TEST_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.Modem.LINE_TEST_ID = (int)numericUpDown_LINE_TEST_ID.Value;
            }
        }

        private void numericUpDown_GROUP_TIMES_ID_A_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The time is stored as total minutes in the first slave zone of the selected
                // area; for example, 2 h and 30 min stores 150. Both the hours and the minutes
                // controls are read, so this handler can serve either of them.
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].GROUP_TIMES_ID = (int) (numericUpDown_GROUP_TIMES_ID_A_hours.Value * 60 + numericUpDown_GROUP_TIMES_ID_A_minutes.Value);
            }
        }

        private void numericUpDown_GROUP_TIMES_ID_B_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Same minutes formula as group A, written to the second slave zone.
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].GROUP_TIMES_ID = (int) (numericUpDown_GROUP_TIMES_ID_B_hours.Value * 60 + numericUpDown_GROUP_TIMES_ID_B_minutes.Value);
            }
        }

        /// <summary>
        /// Each entry must carry "SYS" (a List&lt;int&gt;), "MESSAGE", "ARGUMENT" and "DATE" (a
        /// DateTime). The three strings of each row follow the column order set by
        /// buildEventListView.
        /// </summary>
        private void fillEventListView(List<Dictionary<string, object>> toBeDisplayed)
        {

            listViewEvents.Items.Clear();

            foreach (Dictionary<string, object> d in toBeDisplayed)
            {
                string s_sys = "";
                // The systems are joined with a trailing comma; for example, [1, 3] gives "1,3,".
                foreach(int system in (List<int>) d["SYS"])
                {
                    s_sys += system + ",";
                }

                String messageTemplate = (String)d["MESSAGE"];

                String message = "";

                string arg = "";
                try
                {
                    // The first space-separated word of the template is the resource key. The
                    // second word, if there is one, is a marker that picks how ARGUMENT is turned
                    // into text.
                    message = rm.GetString(messageTemplate.Split(' ')[0], culture);

                    #region Case dell'argomento

                    if (messageTemplate.Split(' ').Length > 1)
                    {
                        switch (messageTemplate.Split(' ')[1])
                        {
                            case "_*_": //Gli ARGOMENTI corrispondono agli indici dei nomi degli ingressi
                                arg = configuration.InputsConfiguration.Input[(int)d["ARGUMENT"]].IN_NAMES_ID; break;
                            case "_£_": //Gli ARGOMENTI corrispondono agli indici dei nomi degli utenti
                                arg = configuration.Users.User[(int)d["ARGUMENT"]].USER_NAMES_ID; break;
                            case "_^_": //Gli ARGOMENTI corrispondono agli indici dei programmi
                                arg = (((int)d["ARGUMENT"]) + 1).ToString(); break;
                            case "_%_": //Gli ARGOMENTI corrispondono agli indici dei nomi degli outputs
                                arg = (((int)d["ARGUMENT"]) + 1).ToString(); break;
                            case "_!_": //Gli ARGOMENTI corrispondono agli indici delle aree ed inviino con 1
                                arg = (((int)d["ARGUMENT"]) + 1).ToString(); break;
                            case "_$_": //Le espressioni necessitano di un calcolo per l'arg->index
                                // The top three bits of ARGUMENT pick the expression and the low
                                // five bits pick the device inside it. For example, 0x47 gives
                                // expr[2].disp[7].
                                int Baddress = ((((int)d["ARGUMENT"]) & 0xE0) >> 5);
                                int index = ((int)d["ARGUMENT"]) & 0x1F;
                                arg = configuration.WirelessConfiguration.expr[Baddress].disp[index].EXPRS_DEV_NAMES; break;
                            case "_$$_":
                                arg = "EXPR "+ configuration.WirelessConfiguration.expr[(int)d["ARGUMENT"]].number;  break;
                            default: break;
                        }
                    }
                    #endregion
                }
                catch (Exception) { }
  
                string _event = message +" "+arg;

                // DateTime.ToString() without a format uses the current thread culture, not the
                // culture field.
                String[] eventString = { s_sys, _event, ((DateTime)d["DATE"]).ToString() };
                var item = new ListViewItem(eventString);
                listViewEvents.Items.Add(item);

            }
            
        }

        /// <summary>
        /// Builds three columns, system, event text and date, with widths 100, 600 and 120. Their
        /// order must match the arrays built in fillEventListView.
        /// </summary>
        private void buildEventListView()
        {
            listViewEvents.Columns.Clear();

            listViewEvents.Columns.Add(rm.GetString("EVENT_MSG_SYSTEM_HEADER", culture), 100, HorizontalAlignment.Left);
            listViewEvents.Columns.Add(rm.GetString("EVENT_MSG_EVENTTEXT_HEADER", culture), 600, HorizontalAlignment.Left);
            listViewEvents.Columns.Add(rm.GetString("EVENT_MSG_EVENTDATE_HEADER", culture), 120, HorizontalAlignment.Left);

            listViewEvents.FullRowSelect = true;

        }

        /// <summary>
        /// Builds a 7 × 96 grid of check boxes: one column for each quarter hour and one row for
        /// each name in myCI's DayNames. DayNames starts with Sunday, so row i shows DayNames[i]
        /// and the loaders fill it from Day[i].
        /// </summary>
        private void buildDataGridView_U_TIMERS_ID()
        {

            dataGridView_U_TIMERS_ID.Columns.Clear();

            //NUM_HOURS/4
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    DataGridViewCheckBoxColumn cbc = new DataGridViewCheckBoxColumn();
                    // Only the last quarter of an hour ends in the next hour. For example, i=5,
                    // j=3 gives "05:45 - 06:00", and i=5, j=1 gives "05:15 - 05:30". The last
                    // column reads "23:45 - 24:00".
                    if (j == 3)
                    {
                        cbc.HeaderText = String.Format("{0:D2}:{1:D2} - {2:D2}:{3:D2}", i, j * 15, i + 1, ((j + 1) * 15) % 60);
                    }
                    else
                    {
                        cbc.HeaderText = String.Format("{0:D2}:{1:D2} - {2:D2}:{3:D2}", i, j * 15, i, ((j + 1) * 15) % 60);
                    }
                    cbc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    dataGridView_U_TIMERS_ID.Columns.Add(cbc);
                }

            }

            // Row headers follow myCI, not the culture used for the resource strings.
            DateTimeFormatInfo dateTimeFormat = myCI.DateTimeFormat;

            foreach (string day in dateTimeFormat.DayNames)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewRowHeaderCell h = new DataGridViewRowHeaderCell();

                h.Value = day;


                dr.HeaderCell = h;

                dataGridView_U_TIMERS_ID.Rows.Add(dr);
            }
                     
            dataGridView_U_TIMERS_ID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridView_U_TIMERS_ID.SelectionMode = DataGridViewSelectionMode.CellSelect;   
            dataGridView_U_TIMERS_ID.ShowEditingIcon = false;
        }

        /// <summary>
        /// Same 7 × 96 layout as the user timer grid, but each cell is a combo box that holds a
        /// TIMER_ID value.
        /// </summary>
        private void buildDataGridView_TIMER_ID()
        {

            dataGridView_TIMER_ID.Columns.Clear();
            //NUM_HOURS/4
            for (int i = 0; i < 24; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    DataGridViewComboBoxColumn cbc = new DataGridViewComboBoxColumn();
                   
                    if (j == 3)
                    {
                        cbc.HeaderText = String.Format("{0:D2}:{1:D2} - {2:D2}:{3:D2}", i, j * 15, i + 1, ((j + 1) * 15) % 60);
                    }
                    else
                    {
                        cbc.HeaderText = String.Format("{0:D2}:{1:D2} - {2:D2}:{3:D2}", i, j * 15, i, ((j + 1) * 15) % 60);
                    }

                    // Each column gets its own list, holding every TIMER_ID value with its
                    // localized name from the "TIMER_ID.<name>" resource key. The cell value is
                    // the enum member itself, through ValueMember "value".
                    BindingList<KeyValueItem> list = new BindingList<KeyValueItem>();

                    foreach (TIMER_ID timer in Enum.GetValues(typeof(TIMER_ID)))
                    {
                        list.Add(new KeyValueItem(rm.GetString("TIMER_ID." + timer.ToString(), culture), timer));
                    }

                    cbc.DataSource = list;
                    cbc.DisplayMember = "displayName";
                    cbc.ValueMember = "value";
                    cbc.Width = 110;

                    dataGridView_TIMER_ID.Columns.Add(cbc);
                }
            }

            DateTimeFormatInfo dateTimeFormat = myCI.DateTimeFormat;

            foreach (string day in dateTimeFormat.DayNames)
            {
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewRowHeaderCell h = new DataGridViewRowHeaderCell();
                h.Value = day;

                dr.HeaderCell = h;

                dataGridView_TIMER_ID.Rows.Add(dr);
            }

            dataGridView_TIMER_ID.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridView_TIMER_ID.SelectionMode = DataGridViewSelectionMode.CellSelect;   
            dataGridView_TIMER_ID.ShowEditingIcon = false;
        }

        /// <summary>
        /// systemNum is 1-based. Each exclusion period is shown as "day/month -- day/month".
        /// </summary>
        private void load_TIME_EXCLUDE_ID_ListBox(int systemNum)
        {
                    
            listBox_TIME_EXCLUDE_ID.Items.Clear();

            if (configuration.Areas.Area[systemNum - 1].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID != null)
            {
                // The list is read from the area selected in comboBoxTimerAreas, while the null
                // check above uses systemNum - 1. The caller passes SelectedIndex + 1, so both
                // point to the same area.
                foreach (TIME_EXCLUDE_ID TIME_EXCLUDE_ID in configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID)
                {
                    this.listBox_TIME_EXCLUDE_ID.Items.Add(TIME_EXCLUDE_ID.start_day + "/" + TIME_EXCLUDE_ID.start_month + " -- " + TIME_EXCLUDE_ID.end_day + "/" + TIME_EXCLUDE_ID.end_month);
                }
            }
        }

        /// <summary>
        /// The 0-based combo indexes are turned into the 1-based numbers the loaders expect. Index
        /// -1 (nothing selected) is skipped, because it would give area 0 and index -1.
        /// </summary>
        private void comboBoxTimerAreas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh && comboBoxTimerAreas.SelectedIndex != -1)
            {
                load_TIME_EXCLUDE_ID_ListBox(comboBoxTimerAreas.SelectedIndex + 1);
                load_TIMER_ID_DataGRidView(comboBoxTimerAreas.SelectedIndex + 1);
                load_U_TIMERS_ID_DataGRidView(comboBoxTimerAreas.SelectedIndex + 1, comboBoxUserTimerNum.SelectedIndex + 1);
                load_AUTO_PART_ID_checkedListBox(comboBoxTimerAreas.SelectedIndex + 1);
            }
        }

        /// <summary>
        /// refresh is set while items are added with their checked state. This keeps
        /// checkedListBox_AUTO_PART_ID_ItemCheck from treating those changes as user edits. The
        /// finally block resets the flag and ends the update even if loading throws.
        /// </summary>
        private void load_AUTO_PART_ID_checkedListBox(int systemNum)
        {
            
            try
            {
                refresh = true;
                
                checkedListBox_AUTO_PART_ID.BeginUpdate();
                
                checkedListBox_AUTO_PART_ID.Items.Clear();

                // Each program becomes an item like "3. Name". The item is checked when the
                // program's number is in the area's AUTO_PART_ID array, and a null array means no
                // program is checked.
                foreach(PROGRAM program in configuration.Areas.Area[systemNum - 1].Programs.Program)
                {
                    bool isAutoPart = false;

                    if (configuration.Areas.Area[systemNum - 1].AUTO_PART_ID.Program != null)
                    {
                        List<int> l_Program = new List<int>();
                        l_Program.AddRange(configuration.Areas.Area[systemNum - 1].AUTO_PART_ID.Program);

                        if (l_Program.Contains(program.number))
                        {
                            isAutoPart = true;
                        }
                    }
                    
                    this.checkedListBox_AUTO_PART_ID.Items.Add(program.number + ". " + program.PROG_NAMES_ID, isAutoPart);
                }
                
            }
            finally
            {
                refresh = false;
                checkedListBox_AUTO_PART_ID.EndUpdate();
            }
        }

        /// <summary>
        /// Copies Day[i].Quarter[j] into row i, column j. Column j is hour × 4 + quarter; for
        /// example, 08:30 is column 34.
        /// </summary>
        private void load_TIMER_ID_DataGRidView(int systemNum)
        {            
            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 24 * 4; j++)
                {
                   ((DataGridViewComboBoxCell) dataGridView_TIMER_ID.Rows[i].Cells[j]).Value = configuration.Areas.Area[systemNum - 1].Timer.Day[i].Quarter[j];
                }
            }
        }

        /// <summary>
        /// The row index picks the day and the column index picks the quarter. The cell value is
        /// cast back to TIMER_ID and stored in the area selected in comboBoxTimerAreas.
        /// </summary>
        private void dataGridView_TIMER_ID_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if(!refresh)
            {
                configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].Timer.Day[e.RowIndex].Quarter[e.ColumnIndex] = (TIMER_ID) ((DataGridViewComboBoxCell) dataGridView_TIMER_ID.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
                comboBoxTimerAreas.Refresh();
            }
        }
       
        private void comboBoxUserTimerNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As for the areas combo, nothing is loaded while no area is selected.
            if (!refresh && comboBoxTimerAreas.SelectedIndex != -1)
                load_U_TIMERS_ID_DataGRidView(comboBoxTimerAreas.SelectedIndex + 1, comboBoxUserTimerNum.SelectedIndex + 1);
        }

        /// <summary>
        /// Both arguments are 1-based. userTimerNum picks which of the area's user timers fills the
        /// check box grid, with the same day and quarter layout as the TIMER_ID grid.
        /// </summary>
        private void load_U_TIMERS_ID_DataGRidView(int systemNum, int userTimerNum)
        {
            
            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < 24 * 4; j++)
                {
                       
                        ((DataGridViewCheckBoxCell)dataGridView_U_TIMERS_ID.Rows[i].Cells[j]).Value = configuration.Areas.Area[systemNum - 1].U_TIMERS_IDs.Timer[userTimerNum - 1].Day[i].Quarter[j];
                }
            }
        }

        /// <summary>
        /// As in the line mask handler, CurrentValue is the state before the click. The item's list
        /// index + 1 is used as the program number; for example, index 4 means program 5.
        /// </summary>
        private void checkedListBox_AUTO_PART_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if(!refresh)
            {
                if (comboBoxTimerAreas.SelectedIndex == -1)
                    return;

                if (e.CurrentValue == CheckState.Checked)
                {
                    
                    // If only one entry is left, the array is set to null instead of empty, since
                    // both the loader and the Unchecked branch below treat null as "no programs".
                    // This branch does not check which value that last entry holds.
                    if (configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program.Length == 1)
                    {
                        configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program = null;
                    }
                    else
                    {
                        List<int> l_Program = new List<int>();
                        l_Program.AddRange(configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program);

                        // For example, {2, 5} with index 4 unchecked becomes {2}. List.Remove
                        // removes only the first match.
                        l_Program.Remove(e.Index + 1);

                        configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program = l_Program.ToArray();
                    }
                }
                else if (e.CurrentValue == CheckState.Unchecked)
                {
                    if (configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program == null)
                    {
                        // A null array becomes a one-element array holding the new program number.
                        configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program = new int[] { e.Index + 1 };
                    }
                    else
                    {
                        List<int> l_Program = new List<int>();
                        l_Program.AddRange(configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program);

                        // The number is added without a duplicate check.
                        l_Program.Add(e.Index + 1);

                        configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].AUTO_PART_ID.Program = l_Program.ToArray();
                    }
                }
            }
        }




        private void esportaInPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the current configuration to PdfCreator and runs its build.
            PdfCreator pc = new PdfCreator(configuration);
            pc.build();
        }

        /// <summary>
        /// Runs on the worker thread. Result is a two-element array: [0] is the command string and
        /// [1] is the reply from comunicator. A command not listed here leaves both slots null, and
        /// the completion handler then takes its default branch.
        /// </summary>
        private void backgroundWorkerRetrieveEvents_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = new object[2];

            switch ((string)e.Argument)
            {
                case "GET_STATUS":
                    {
                        ((object[])e.Result)[0] = (string)e.Argument;
                        ((object[])e.Result)[1] = comunicator.retrieveStatus();
                        break;
                    }
                case "RETRIEVE_EVENTS":
                    {
                        ((object[])e.Result)[0] = (string)e.Argument;
                        ((object[])e.Result)[1] = comunicator.fetchVariable(this.backgroundWorkerRetrieveEvents, "EVENTI_ID");
                        break;
                    }
                case "NEWKEYCODE_EXE":
                    {
                        ((object[])e.Result)[0] = (string)e.Argument;
                        ((object[])e.Result)[1] = comunicator.newKeyCode();
                        break;
                    }
            }
        }

        private void backgroundWorkerRetrieveEvents_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A cancelled or failed run skips every branch. No error is shown, and the status
            // buttons are not reset.
            if ((!e.Cancelled) && e.Error == null && e.Result != null)
            {
                switch ((string)((object[])e.Result)[0])
                {
                    case "GET_STATUS":
                        {
                            // The reply maps status names to raw byte arrays, and loadStatus draws
                            // them.
                            loadStatus((Dictionary<string, byte[]>)((object[])e.Result)[1]);

							if(retrieve_status)
							{
								// RunWorkerCompleted runs after the worker is no longer busy, so
								// it can be started again from here. This keeps status polling
								// going with no pause until retrieve_status is cleared.
								backgroundWorkerRetrieveEvents.RunWorkerAsync("GET_STATUS");
							}
                            else
                            {
                                // Once polling stops, the buttons are swapped back, the status
                                // views are cleared and the user is told that retrieval has ended.
                                buttonRetrieveStatus.Enabled = true;
                                buttonStopRetrieveStatus.Enabled = false;
                                clearStatus();
                                MessageBox.Show(rm.GetString("RetrieveStatusCompleted", culture), rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                            break;
                        }
                    case "RETRIEVE_EVENTS":
                        {
                            // The raw event log bytes are turned into entry dictionaries, with the
                            // configuration passed along, and then shown in the list.
                            fillEventListView(translator.translateEventList((byte[])((object[])e.Result)[1], configuration));
                            break;
                        }
                    case "NEWKEYCODE_EXE":
                        {

                            // The reply is a bool: true shows the success message with an
                            // information icon, and false shows the failure message with an error
                            // icon.
                            if ((bool)((object[])e.Result)[1] == true)
                            {

                                MessageBox.Show(rm.GetString("NEWKEYCODE_SUCCESS", culture), rm.GetString("NEWKEYCODE_TITLE", culture), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                            }
                            else
                            {
                                MessageBox.Show(rm.GetString("NEWKEYCODE_FAIL", culture), rm.GetString("NEWKEYCODE_TITLE", culture), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            break;
                        }



                    default:
                        {
                            break;
                        }
                }
            }

            backgroundWorkerRetrieveEvents.Dispose();

        }

        /// <summary>
        /// Input, output and program states are drawn from the same status dictionary, in that
        /// order.
        /// </summary>
        private void loadStatus(Dictionary<string, byte[]> status)
        {
            loadInputsStatus2(status);
            loadOutputsStatus2(status);
            loadProgramsStatus2(status);
        }
   
        /// <summary>
        /// Draws a table of programs by system. A header row "SYSTEM n" is followed by one row per
        /// program, with an "X" in the last column when the program is active.
        /// </summary>
        private void loadProgramsStatus(Dictionary<string, byte[]> status)
        {
            if (status.ContainsKey("PARTIALS_ACTIVE") && status["PARTIALS_ACTIVE"] != null)
            {
                int expectedLength = configuration.Config.MAX_SYSTEMS;

                // PARTIALS_ACTIVE holds one byte per system, so it needs at least MAX_SYSTEMS
                // bytes. A shorter array leaves the view unchanged.
                if (status["PARTIALS_ACTIVE"].Length >= expectedLength)
                {
                    listViewProgramsStatus.Items.Clear();
                    
                    listViewProgramsStatus.Columns.Clear();
                    listViewProgramsStatus.Columns.Add(rm.GetString("SYSTEM", culture), 150, HorizontalAlignment.Center);
                    listViewProgramsStatus.Columns.Add(rm.GetString("PARTIAL", culture), 150, HorizontalAlignment.Center);
                    listViewProgramsStatus.Columns.Add(rm.GetString("PARTIALS_ACTIVE", culture), 150, HorizontalAlignment.Center);

                    for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
                    {
                        listViewProgramsStatus.Items.Add(rm.GetString("SYSTEM", culture) + " " + (i + 1));

                        for (int k = 0; k < configuration.Config.MAX_PROGRAMS; k++)
                        {
                            ListViewItem lvi = new ListViewItem("");

                            lvi.SubItems.Add(configuration.Areas.Area[i].Programs.Program[k].PROG_NAMES_ID);
                            
                            // Bit k of the system's byte marks program k + 1 as active. For
                            // example, the byte 0x05 marks the first and third programs.
                            if ((status["PARTIALS_ACTIVE"][i] & (int)System.Math.Pow(2.0, k)) != 0)
                            {
                                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, "X"));
                            }
                            else
                            {
                                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, ""));
                            }


                            listViewProgramsStatus.Items.Add(lvi);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the same bit data as loadProgramsStatus, but with one list view per system. A blue
        /// icon (image index 1) marks an active program and a white icon (index 0) an inactive one.
        /// </summary>
        private void loadProgramsStatus2(Dictionary<string, byte[]> status)
        {
            if (status.ContainsKey("PARTIALS_ACTIVE") && status["PARTIALS_ACTIVE"] != null)
            {
                int expectedLength = configuration.Config.MAX_SYSTEMS;

                if (status["PARTIALS_ACTIVE"].Length >= expectedLength)
                {
                    // Eight views are listed. The loop below indexes them by system number, so
                    // system i fills listeStatoProgrammi[i].
                    List<ListView> listeStatoProgrammi = new List<ListView>();
                    listeStatoProgrammi.Add(listViewProgramsStatus);
                    listeStatoProgrammi.Add(listViewProgramsStatus2);
                    listeStatoProgrammi.Add(listViewProgramsStatus3);
                    listeStatoProgrammi.Add(listViewProgramsStatus4);
                    listeStatoProgrammi.Add(listViewProgramsStatus5);
                    listeStatoProgrammi.Add(listViewProgramsStatus6);
                    listeStatoProgrammi.Add(listViewProgramsStatus7);
                    listeStatoProgrammi.Add(listViewProgramsStatus8);

                    ImageList imgList = new ImageList();
                    Icon iconWhite = new System.Drawing.Icon(Properties.Resources.IconWhite, new Size(16, 16));
                    Icon iconBlue = new System.Drawing.Icon(Properties.Resources.IconBlue, new Size(16, 16));
                    imgList.Images.Add(iconWhite);
                    imgList.Images.Add(iconBlue);
                    // The icons are disposed once added to the image list.
                    iconWhite.Dispose();
                    iconBlue.Dispose();
                    // The views share one image list; the one of the last poll is released below.
                    ImageList oldImgList = listeStatoProgrammi[0].SmallImageList;

                    int i_lsts = 0;
                    foreach (ListView lsts in listeStatoProgrammi)
                    {
                        lsts.Items.Clear();

                        lsts.Columns.Clear();
                        lsts.Columns.Add("", 20, HorizontalAlignment.Center);
                        // Views beyond MAX_SYSTEMS still get both columns, but with an empty
                        // header.
                        if (i_lsts < configuration.Config.MAX_SYSTEMS)
                            lsts.Columns.Add(rm.GetString("SYSTEM", culture) + " " + (i_lsts + 1), 150, HorizontalAlignment.Center);
                        else
                            lsts.Columns.Add("", 150, HorizontalAlignment.Center);

                        lsts.SmallImageList = imgList;
                        i_lsts++;
                    }
                    // The old list is disposed only after every view points to the new one, so no
                    // view is left using a released list.
                    if (oldImgList != null)
                        oldImgList.Dispose();

                    for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
                    {
                        for (int k = 0; k < configuration.Config.MAX_PROGRAMS; k++)
                        {
                            if ((status["PARTIALS_ACTIVE"][i] & (int)System.Math.Pow(2.0, k)) != 0)
                            {
                                ListViewItem lvi = new ListViewItem("", 1);
                                lvi.SubItems.Add(configuration.Areas.Area[i].Programs.Program[k].PROG_NAMES_ID);

                                listeStatoProgrammi[i].Items.Add(lvi);
                            }
                            else
                            {
                                ListViewItem lvi = new ListViewItem("", 0);
                                lvi.SubItems.Add(configuration.Areas.Area[i].Programs.Program[k].PROG_NAMES_ID);

                                listeStatoProgrammi[i].Items.Add(lvi);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one row per output: its name, plus "X" when its bit in OUTPUTS_STATUS is set.
        /// </summary>
        private void loadOutputsStatus(Dictionary<string, byte[]> status)
        {
            if (status.ContainsKey("OUTPUTS_STATUS") && status["OUTPUTS_STATUS"] != null)
            {
                // The outputs are packed eight per byte, so the array needs at least MAX_OUTPUTS /
                // 8 bytes, rounded up. For example, 20 outputs need 3 bytes.
                int expectedLength = (int) System.Math.Ceiling(configuration.Config.MAX_OUTPUTS / 8.0);

                if ( status["OUTPUTS_STATUS"].Length >= expectedLength)
                {
                    listViewOutputsStatus.Items.Clear();
                    
                    listViewOutputsStatus.Columns.Clear();
                    listViewOutputsStatus.Columns.Add(rm.GetString("OUTPUT", culture), 150, HorizontalAlignment.Center);
                    listViewOutputsStatus.Columns.Add(rm.GetString("OUTPUTS_STATUS", culture), 150, HorizontalAlignment.Center);
                    

                    for (int i = 0; i < configuration.Config.MAX_OUTPUTS; i++)
                    {
                        // Output i is bit i % 8 of byte i / 8. For example, output index 10 is bit
                        // 2 (mask 4) of byte 1.
                        int indexByte = i / 8;
                        int indexBit = i % 8;

                        ListViewItem lvi = new ListViewItem(configuration.OutputsConfiguration.Output[i].OUT_NAMES_ID);

                        if((status["OUTPUTS_STATUS"][indexByte] & (int)System.Math.Pow(2.0, indexBit)) != 0)
                        {
                            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, "X"));
                        }
                        else
                        {
                            lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, ""));
                        }


                        listViewOutputsStatus.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same bit layout as loadOutputsStatus, but shows the state as an icon: index 1
        /// (blue) when the output is on, index 0 (white) when it is off. The output's name goes in
        /// the second column.
        /// </summary>
        private void loadOutputsStatus2(Dictionary<string, byte[]> status)
        {
            if (status.ContainsKey("OUTPUTS_STATUS") && status["OUTPUTS_STATUS"] != null)
            {
                int expectedLength = (int)System.Math.Ceiling(configuration.Config.MAX_OUTPUTS / 8.0);

                if (status["OUTPUTS_STATUS"].Length >= expectedLength)
                {
                    listViewOutputsStatus.Items.Clear();

                    listViewOutputsStatus.Columns.Clear();

                    ImageList imgList = new ImageList();
                    Icon iconWhite = new System.Drawing.Icon(Properties.Resources.IconWhite, new Size(16, 16));
                    Icon iconBlue = new System.Drawing.Icon(Properties.Resources.IconBlue, new Size(16, 16));
                    imgList.Images.Add(iconWhite);
                    imgList.Images.Add(iconBlue);
                    iconWhite.Dispose();
                    iconBlue.Dispose();

                    // The image list of the last poll is released once the new one is set.
                    ImageList oldImgList = listViewOutputsStatus.SmallImageList;
                    // The new list is set before the old one is disposed, so the view never holds
                    // a released image list.
                    listViewOutputsStatus.SmallImageList = imgList;
                    if (oldImgList != null)
                        oldImgList.Dispose();

                    // The column headers are empty. The narrow first column holds the icon and the
                    // second holds the output name.
                    listViewOutputsStatus.Columns.Add("", 20, HorizontalAlignment.Center);
                    listViewOutputsStatus.Columns.Add("", 150, HorizontalAlignment.Center);


                    for (int i = 0; i < configuration.Config.MAX_OUTPUTS; i++)
                    {
                        int indexByte = i / 8;
                        int indexBit = (int)i % 8;

                        if ((status["OUTPUTS_STATUS"][indexByte] & (int)System.Math.Pow(2.0, indexBit)) != 0)
                        {
                            ListViewItem lvi = new ListViewItem("", 1);

                            lvi.SubItems.Add(configuration.OutputsConfiguration.Output[i].OUT_NAMES_ID);

                            listViewOutputsStatus.Items.Add(lvi);
                        }
                        else
                        {
                            ListViewItem lvi = new ListViewItem("", 0);

                            lvi.SubItems.Add(configuration.OutputsConfiguration.Output[i].OUT_NAMES_ID);

                            listViewOutputsStatus.Items.Add(lvi);
                        }
                    }
                }
            }
        }

    }
}
