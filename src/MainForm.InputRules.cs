/*
 * Edits made on the main form's input, output, user, program, area, settings and remote-key
 * controls are written into the shared configuration object. Each handler skips the write while
 * the refresh flag is set, so filling controls from the configuration does not feed back into it.
 * The file also builds the function and mode choices allowed for each input, from the panel model
 * and the input's position on an expansion board. It decides which inputs and outputs are
 * available, owner-draws list entries to mark those with no area, and copies one item's settings
 * onto others chosen in CopyConfigurationForm. Device writes go through the data-exchange
 * background worker, and translator converts between the configuration and comunicator's byte
 * buffers.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using log4net;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Form principale del programma
    /// </summary>
    /// 
    public partial class MainForm : Form
    {
        /// <summary>
        /// A selected value of 0 means none: it clears PROGSIRENA_IDSpecified and leaves the stored
        /// PROGSIRENA_ID as it was. The program is located through the area combo and the program
        /// list indexes, so both need a selection.
        /// </summary>
        private void comboBox_PROGSIRENA_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                if ((int)comboBox_PROGSIRENA_ID.SelectedValue == 0)
                {
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROGSIRENA_IDSpecified = false;
                }
                else
                {
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROGSIRENA_IDSpecified = true;
                    configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROGSIRENA_ID = (int)comboBox_PROGSIRENA_ID.SelectedValue;
                }
            }
        }

        /// <summary>
        /// Stores the typed name, then refreshes every view that shows program names. These are the
        /// program panel (indexes passed 1-based), the user panel when a user is selected, the
        /// timer program list only when it shows the area being edited, and lastly the names on the
        /// other tabs. This whole chain runs on each keystroke.
        /// </summary>
        private void textBox_PROG_NAMES_ID_TextChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].Programs.Program[listBoxPrograms.SelectedIndex].PROG_NAMES_ID = textBox_PROG_NAMES_ID.Text;
                loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, listBoxPrograms.SelectedIndex + 1);

                if (listBoxUsers.SelectedIndex != -1)
                {
                    loadConfigurationUsers(listBoxUsers.SelectedIndex + 1);
                }
                if ((comboBoxTimerAreas.SelectedIndex != -1) && (comboBoxTimerAreas.SelectedIndex == comboBoxAreas.SelectedIndex))
                {
                    load_AUTO_PART_ID_checkedListBox(comboBoxTimerAreas.SelectedIndex + 1);
                }

                refreshNamesInAllTab();
            }
        }


        private void checkBox_SLAVECANINS_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The flag is stored on the area chosen in comboBoxAreas.
                configuration.Areas.Area[comboBoxAreas.SelectedIndex].SLAVECANINS_ID = checkBox_SLAVECANINS_ID.Checked;
            }
        }

        /// <summary>
        /// ItemCheck fires before the box changes, so e.CurrentValue is the old state. Checked
        /// means the user is unchecking, and the input number must leave slave zone 0's Input
        /// array; Unchecked means it is being added. Each list item's value is the input number.
        /// </summary>
        private void checkedListBox_GROUP_ID_ZoneA_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!refresh)
            {
                if (e.CurrentValue == CheckState.Checked)
                {
                    // For removal, a one-element array is set to null outright, taking its only
                    // entry to be this input. Otherwise every entry equal to the item's value is
                    // filtered out, so duplicates are removed as well.
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input.Length == 1)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input = null;
                    }
                    else
                    {
                        List<int> inputs = new List<int>();
                        foreach (int input in configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input)
                        {
                            if (input != (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneA.Items[e.Index]).value)
                            {
                                inputs.Add(input);
                            }
                        }
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input = inputs.ToArray();
                    }
                }
                // The box is being checked, so the input number is added.
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    // A null or empty array becomes a one-element array. Otherwise the old entries
                    // are copied into an array one longer and the new number goes last, so {3, 5}
                    // with 7 checked becomes {3, 5, 7}.
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input == null)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input = new int[] { (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneA.Items[e.Index]).value };
                    }
                    else if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input.Length == 0)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input = new int[] { (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneA.Items[e.Index]).value };
                    }
                    else
                    {
                        int[] inputs = new int[configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input.Length + 1];
                        for (int i = 0; i < inputs.Length - 1; i++)
                        {
                            inputs[i] = configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input[i];
                        }
                        inputs[inputs.Length - 1] = (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneA.Items[e.Index]).value;
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[0].Input = inputs;
                    }
                }
            }
        }

        /// <summary>
        /// Same remove and add logic as the zone A handler, applied to slave zone 1 and the ZoneB
        /// list.
        /// </summary>
        private void checkedListBox_GROUP_ID_ZoneB_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!refresh)
            {
                if (e.CurrentValue == CheckState.Checked)
                {
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input.Length == 1)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input = null;
                    }

                    else
                    {
                        List<int> inputs = new List<int>();
                        foreach (int input in configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input)
                        {
                            if (input != (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneB.Items[e.Index]).value)
                            {
                                inputs.Add(input);
                            }
                        }
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input = inputs.ToArray();
                    }
                }
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input == null)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input = new int[] { (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneB.Items[e.Index]).value };
                    }
                    else if (configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input.Length == 0)
                    {
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input = new int[] { (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneB.Items[e.Index]).value };
                    }
                    else
                    {
                        int[] inputs = new int[configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input.Length + 1];
                        for (int i = 0; i < inputs.Length - 1; i++)
                        {
                            inputs[i] = configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input[i];
                        }
                        inputs[inputs.Length - 1] = (int)((KeyValueItem)checkedListBox_GROUP_ID_ZoneB.Items[e.Index]).value;
                        configuration.Areas.Area[comboBoxAreas.SelectedIndex].SlaveZones.SlaveZone[1].Input = inputs;
                    }
                }
            }
        }

        private void comboBox_TAMPER_ON_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The combo's SelectedValue holds an IN_MODES_ID value, so a plain cast stores it.
                configuration.Settings.TAMPER_ON_ID = (IN_MODES_ID)comboBox_TAMPER_ON_ID.SelectedValue;
            }
        }

        private void checkBox_TAMPERAREA_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The area comes from comboBox_OUT_TIME_ID_Areas rather than comboBoxAreas, so
                // this follows the area chosen on the timing controls.
                configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].TAMPERAREA_ID = checkBox_TAMPERAREA_ID.Checked;
            }
        }

        private void numericUpDown_IN_COUNTER_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // NumericUpDown.Value is a decimal; the cast drops any fractional part.
                configuration.Settings.IN_COUNTER_ID = (int)numericUpDown_IN_COUNTER_ID.Value;
            }
        }

        private void numericUpDown_EXC_TIMES_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.Settings.EXC_TIMES_ID = (int)numericUpDown_EXC_TIMES_ID.Value;
            }
        }

        private void checkBox_NO_DEFAULT_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.Settings.NO_DEFAULT_ID = checkBox_NO_DEFAULT_ID.Checked;
            }
        }

        /// <summary>
        /// Nothing happens while a data exchange is running. Otherwise a ProgressWindow in WRITE
        /// mode is opened modally, and ShowDialog blocks until that window closes.
        /// </summary>
        private void saveConfigurationToDevice()
        {
            if (!backgroundWorkerDataExchange.IsBusy)
            {
                progressWindow = new ProgressWindow(this, "WRITE");

                progressWindow.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the write directly on the data-exchange worker, with no progress window. The
        /// section names and the WRITE mode go in as a two-element object array in that order. The
        /// request is dropped without notice if the worker is busy.
        /// </summary>
        public void saveConfigurationToDevice(List<string> sectionNames)
        {
            if (!backgroundWorkerDataExchange.IsBusy)
            {
                backgroundWorkerDataExchange.RunWorkerAsync(new object[] { sectionNames, "WRITE" });
            }
        }

        private void parseBinaryToXml()
        {
            // Decodes the bytes held in comunicator's read buffer into the configuration object;
            // parseXmlToBinary does the reverse into the outgoing buffer.
            translator.BynaryToXmlData(comunicator.dataReadFromDevice, configuration);
        }

        private void xmlToBinaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            parseXmlToBinary();
        }

        private void parseXmlToBinary()
        {
            translator.XmlToBynaryData(configuration, comunicator.dataToWriteToDevice);
        }

        private void opzioniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog receives this form and is shown modally.
            settingForm = new SettingsForm(this);
            settingForm.ShowDialog();
        }

        /// <summary>
        /// Public so code outside this form can check whether either worker is running.
        /// </summary>
        public bool isBackgroundWorkerConnectionWorking()
        {
            return backgroundWorkerConnection.IsBusy;
        }

        public bool isBackgroundWorkerDataExchangeWorking()
        {
            return backgroundWorkerDataExchange.IsBusy;
        }

        public void stopBackgroundWorkerDataExchange()
        {
            // CancelAsync only sets CancellationPending; the worker's own loop has to notice it
            // and stop.
            backgroundWorkerDataExchange.CancelAsync();
        }

        /// <summary>
        /// Owner-draw handler. Each item's value is a 1-based input number, so value - 1 indexes
        /// the Input array. Inputs with no area in IN_SYS_ID are drawn gray italic and the rest
        /// black bold. The Font created here is disposed after drawing, while the stock Brushes are
        /// shared and left alone.
        /// </summary>
        private void listBoxInputs_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;

            INPUT input = configuration.InputsConfiguration.Input[(int)((KeyValueItem)((ListBox)sender).Items[e.Index]).value - 1];

            e.DrawBackground();
            Font myFont = null;
            Brush myBrush = null;

            if (input.IN_SYS_ID.Area == null || input.IN_SYS_ID.Area.Length == 0)
            {
                myFont = new Font(e.Font, FontStyle.Italic);
                myBrush = Brushes.Gray;
            }
            else
            {
                myFont = new Font(e.Font, FontStyle.Bold);
                myBrush = Brushes.Black;
            }

            e.Graphics.DrawString(((KeyValueItem)((ListBox)sender).Items[e.Index]).displayName, myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
            myFont.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Returns an input's position on its expansion board: -1 for the model's on-board inputs,
        /// otherwise 0 to 7. The on-board counts are 8 for S8128, S840 and R400, 4 for S412 and 0
        /// for any other model. On an S412, input 5 gives (5 - 4 - 1) % 8 = 0 and input 12 gives 7.
        /// </summary>
        private int getEXTINPUT_ID_offset(int inputNum)
        {
            int inputOffset = 0;
            switch (configuration.MODEL_ID)
            {
                case "S8128":
                case "S840":
                    inputOffset = 8;
                    break;
                case "S412":
                    inputOffset = 4;
                    break;
                case "R400":
                    inputOffset = 8;
                    break;
            }
            if (inputNum <= inputOffset)
            {
                return -1;//lkey_in
            }
            else
            {
                return (inputNum - inputOffset - 1) % 8;//in with extin
            }
        }

        /// <summary>
        /// Fills the function combo with IN_FUNCTION_ID values in the order Enum.GetValues returns
        /// them. The limit is tested before each add, so translator.version.IN_FUNCTION_ID = 3 lets
        /// 4 entries in. On board positions 0 to 5, SWITCH_ALARM stays listed but its label gets
        /// the not-allowed prefix; on-board inputs and positions 6 and 7 show it plainly.
        /// </summary>
        private void alter_IN_FUNCTION_ID_PermittedValues(int inputNum)
        {
            int EXTINPUT_ID_offset = getEXTINPUT_ID_offset(inputNum);

            BindingList<KeyValueItem> values = new BindingList<KeyValueItem>();

            int total = 0;
            foreach (IN_FUNCTION_ID en in Enum.GetValues(typeof(IN_FUNCTION_ID)))
            {
                if (total > translator.version.IN_FUNCTION_ID)
                {
                    break;
                }
                if ((EXTINPUT_ID_offset >= 0 && EXTINPUT_ID_offset <= 5) && en.Equals(IN_FUNCTION_ID.SWITCH_ALARM))
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID.NOTALLOWED_FUNTION", culture) + " - " + rm.GetString("IN_FUNCTION_ID." + en.ToString(), culture), en));
                }
                else
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID." + en.ToString(), culture), en));
                }
                total++;
            }

            comboBox_IN_FUNCTION_ID.DataSource = values;
            comboBox_IN_FUNCTION_ID.DisplayMember = "displayName";
            comboBox_IN_FUNCTION_ID.ValueMember = "value";
        }

        /// <summary>
        /// Builds the same list as alter_IN_FUNCTION_ID_PermittedValues and binds it to
        /// comboBox_IN_FUNCTION_IDR instead.
        /// </summary>
        private void alter_IN_FUNCTION_ID_PermittedValuesR(int inputNum)
        {
            int EXTINPUT_ID_offset = getEXTINPUT_ID_offset(inputNum);

            BindingList<KeyValueItem> values = new BindingList<KeyValueItem>();

            int total = 0;
            foreach (IN_FUNCTION_ID en in Enum.GetValues(typeof(IN_FUNCTION_ID)))
            {
                if (total > translator.version.IN_FUNCTION_ID)
                {
                    break;
                }
                if ((EXTINPUT_ID_offset >= 0 && EXTINPUT_ID_offset <= 5) && en.Equals(IN_FUNCTION_ID.SWITCH_ALARM))
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID.NOTALLOWED_FUNTION", culture) + " - " + rm.GetString("IN_FUNCTION_ID." + en.ToString(), culture), en));
                }
                else
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID." + en.ToString(), culture), en));
                }
                total++;
            }

            comboBox_IN_FUNCTION_IDR.DataSource = values;
            comboBox_IN_FUNCTION_IDR.DisplayMember = "displayName";
            comboBox_IN_FUNCTION_IDR.ValueMember = "value";
        }

        /// <summary>
        /// Lists every IN_MODES_ID except DISABLED, with no version limit. On board positions 6 and
        /// 7, BALANCED keeps its place but carries the not-allowed prefix. The list is bound to the
        /// R combo; alter_IN_MODES_ID_PermittedValues builds the same one for comboBox_IN_MODES_ID.
        /// </summary>
        private void alter_IN_MODES_ID_PermittedValuesR(int inputNum)
        {
            int EXTINPUT_ID_offset = getEXTINPUT_ID_offset(inputNum);

            BindingList<KeyValueItem> values = new BindingList<KeyValueItem>();

            foreach (IN_MODES_ID en in Enum.GetValues(typeof(IN_MODES_ID)))
            {
                if ((en.Equals(IN_MODES_ID.DISABLED)))
                {
                    continue;
                }if ((EXTINPUT_ID_offset == 6 || EXTINPUT_ID_offset == 7) && (en.Equals(IN_MODES_ID.BALANCED)))
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_MODES_ID.NOTALLOWED_MODES", culture) + " - " + rm.GetString("IN_MODES_ID." + en.ToString(), culture), en));
                }
                else
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_MODES_ID." + en.ToString(), culture), en));
                }
            }

            comboBox_IN_MODES_IDR.DataSource = values;
            comboBox_IN_MODES_IDR.DisplayMember = "displayName";
            comboBox_IN_MODES_IDR.ValueMember = "value";
        }

        private void alter_IN_MODES_ID_PermittedValues(int inputNum)
        {
            int EXTINPUT_ID_offset = getEXTINPUT_ID_offset(inputNum);

            BindingList<KeyValueItem> values = new BindingList<KeyValueItem>();

            foreach (IN_MODES_ID en in Enum.GetValues(typeof(IN_MODES_ID)))
            {
                if ((en.Equals(IN_MODES_ID.DISABLED)))
                {
                    continue;
                }if ((EXTINPUT_ID_offset == 6 || EXTINPUT_ID_offset == 7) && (en.Equals(IN_MODES_ID.BALANCED)))
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_MODES_ID.NOTALLOWED_MODES", culture) + " - " + rm.GetString("IN_MODES_ID." + en.ToString(), culture), en));
                }
                else
                {
                    values.Add(new KeyValueItem(rm.GetString("IN_MODES_ID." + en.ToString(), culture), en));
                }
            }

            comboBox_IN_MODES_ID.DataSource = values;
            comboBox_IN_MODES_ID.DisplayMember = "displayName";
            comboBox_IN_MODES_ID.ValueMember = "value";
        }

        private bool isInputEnabled(int inputNum)
        {
            // By default, an enabled wireless binding counts as making the input available.
            return isInputEnabled(inputNum, true);
        }

        /// <summary>
        /// On-board counts here are 8 for S8128 and S840, 4 for S412 and 48 for R400, and any input
        /// up to that number is available. Above it, an enabled wireless binding read at inputNum -
        /// 1 makes the input available when verifyWireless is set. Failing that, the enabled flag
        /// of the 8-input expansion board that holds it decides.
        /// </summary>
        private bool isInputEnabled(int inputNum, bool verifyWireless)
        {
            int inputOffset = 0;

            switch (configuration.MODEL_ID)
            {
                case "S8128":
                case "S840":
                    inputOffset = 8;
                    break;
                case "S412":
                    inputOffset = 4;
                    break;
                case "R400":
                    inputOffset = 48;
                    break;
            }

            if (inputNum <= inputOffset)
            {
                return true;
            }
            else if (verifyWireless && configuration.WirelessConfiguration != null && configuration.WirelessConfiguration.input_binding[inputNum - 1].enabled)
            {
                return true;
            }
            else
            {
                // For example, on an S840, input 17 gives (17 - 8 - 1) / 8 = 1, which is the
                // second expansion board.
                int index = (inputNum - inputOffset - 1) / 8;
                return configuration.Devices.EXTINPUT_IDs.EXTINPUT_ID[index].enabled;
            }
        }

        /// <summary>
        /// Reports whether any input from 1 to Config.MAX_INPUT has an enabled wireless binding
        /// while also being available by wire, on board or on an enabled expansion board. Passing
        /// false keeps the binding itself from counting as wired. The loop stops at the first
        /// match, and the result is false when there is no wireless configuration.
        /// </summary>
        private bool inputOverlap()
        {
            bool inputsOverlap = false;

            if (configuration.WirelessConfiguration != null)
            {
                for (int i = 0; i < configuration.Config.MAX_INPUT; i++)
                {
                    if (configuration.WirelessConfiguration.input_binding[i].enabled && isInputEnabled(i + 1, false))
                    {
                        inputsOverlap = true;
                        break;
                    }
                }
            }

            return inputsOverlap;
        }

        /// <summary>
        /// Outputs follow the input rule with 6 on-board outputs for S8128 and S840, 3 for S412 and
        /// R400, 0 otherwise, and boards of 3 outputs. On an S840, output 10 gives (10 - 6 - 1) / 3
        /// = 1, the second board.
        /// </summary>
        private bool isOutputEnabled(int outputNum)
        {
            int outputOffset = 0;

            switch (configuration.MODEL_ID)
            {
                case "S8128":
                case "S840":
                    outputOffset = 6;
                    break;
                case "S412":
                    outputOffset = 3;
                    break;
                case "R400":
                    outputOffset = 3;
                    break;
            }

            if (outputNum <= outputOffset)
            {
                return true;
            }
            else
            {
                int index = (outputNum - outputOffset - 1) / 3;
                return configuration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[index].enabled;
            }
        }

        private void listBoxInputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // SelectedValue is the input number taken from the item's value, not its list
                // position.
                loadConfigurationInputs((int)listBoxInputs.SelectedValue);
            }
        }

        /// <summary>
        /// Makes a deep copy by serializing to XML in memory and reading it back, so the result
        /// shares no references with the source. Only what XmlSerializer writes survives, meaning
        /// public read/write fields and properties. The stream is rewound to 0 before reading.
        /// </summary>
        private object CloneObject(object toClone)
        {
            MemoryStream memStream = new MemoryStream();
            XmlSerializer cloneSerializer = new XmlSerializer(toClone.GetType());
            cloneSerializer.Serialize(memStream, toClone);
            memStream.Position = 0;
            object cloned = cloneSerializer.Deserialize(memStream);
            memStream.Close();
            return cloned;
        }

        /// <summary>
        /// Applies the same drawing rule as listBoxInputs_DrawItem, based on the areas in the
        /// output's OUT_SYS_ID.
        /// </summary>
        private void listBoxOutputs_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;
            OUTPUT output = configuration.OutputsConfiguration.Output[(int)((KeyValueItem)((ListBox)sender).Items[e.Index]).value - 1];

            e.DrawBackground();
            Font myFont = null;
            Brush myBrush = null;

            if (output.OUT_SYS_ID.Area == null || output.OUT_SYS_ID.Area.Length == 0)
            {
                myFont = new Font(e.Font, FontStyle.Italic);
                myBrush = Brushes.Gray;
            }
            else
            {
                myFont = new Font(e.Font, FontStyle.Bold);
                myBrush = Brushes.Black;
            }

            e.Graphics.DrawString(((KeyValueItem)((ListBox)sender).Items[e.Index]).displayName, myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
            myFont.Dispose();
            e.DrawFocusRectangle();
        }

        private void listBoxOutputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // SelectedValue is the output number from the item's value.
                loadConfigurationOutputs((int)listBoxOutputs.SelectedValue);
            }
        }

        /// <summary>
        /// The selected output is the source, and every other list item is offered as a target.
        /// After OK with at least one target ticked, each target is replaced by a fresh clone of
        /// the source. Its own OUT_NAMES_ID and number are then put back, so it keeps its name and
        /// identity. Refresh redraws the owner-drawn list, whose styling depends on the copied
        /// areas.
        /// </summary>
        private void buttonCopyConfOutputs_Click(object sender, EventArgs e)
        {
            OUTPUT toCopy = null; List<KeyValueItem> checkListBoxItems = new List<KeyValueItem>();
            for (int i = 0; i < listBoxOutputs.Items.Count; i++)
            {
                if (i == listBoxOutputs.SelectedIndex)
                {
                    toCopy = configuration.OutputsConfiguration.Output[(int)((KeyValueItem)listBoxOutputs.Items[i]).value - 1];
                }
                else
                {
                    checkListBoxItems.Add((KeyValueItem)listBoxOutputs.Items[i]);
                }
            }

            copyConfigurationForm = new CopyConfigurationForm(checkListBoxItems, this);
            // getSelectedItems builds a new list on each call from the checked items, which are
            // still readable after the dialog has closed.
            if (copyConfigurationForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && copyConfigurationForm.getSelectedItems().Count > 0)
            {
                foreach (KeyValueItem kvi in copyConfigurationForm.getSelectedItems())
                {
                    String backup_OUT_NAMES_ID = configuration.OutputsConfiguration.Output[(int)kvi.value - 1].OUT_NAMES_ID;
                    int backup_number = configuration.OutputsConfiguration.Output[(int)kvi.value - 1].number;

                    configuration.OutputsConfiguration.Output[(int)kvi.value - 1] = (OUTPUT)CloneObject(toCopy);

                    configuration.OutputsConfiguration.Output[(int)kvi.value - 1].OUT_NAMES_ID = backup_OUT_NAMES_ID;
                    configuration.OutputsConfiguration.Output[(int)kvi.value - 1].number = backup_number;
                }
                listBoxOutputs.Refresh();
            }
        }

        /// <summary>
        /// Unlike the input and output lists, the user is found by list position e.Index, so the
        /// list order must match the User array.
        /// </summary>
        private void listBoxUsers_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1) return;

            e.DrawBackground();
            Font myFont = null;
            Brush myBrush = null;

            if (configuration.Users.User[e.Index].USERS_SYS_ID.Area == null || configuration.Users.User[e.Index].USERS_SYS_ID.Area.Length == 0)
            {
                myFont = new Font(e.Font, FontStyle.Italic);
                myBrush = Brushes.Gray;
            }
            else
            {
                myFont = new Font(e.Font, FontStyle.Bold);
                myBrush = Brushes.Black;
            }

            e.Graphics.DrawString(((KeyValueItem)((ListBox)sender).Items[e.Index]).displayName, myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
            myFont.Dispose();
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// The copy flow is the same as for outputs. Here the source is User[i] by list position,
        /// while targets are found by value - 1, so both agree only when each item's value is its
        /// position plus one.
        /// </summary>
        private void buttonCopyConfUsers_Click(object sender, EventArgs e)
        {
            USER toCopy = null; List<KeyValueItem> checkListBoxItems = new List<KeyValueItem>();
            for (int i = 0; i < listBoxUsers.Items.Count; i++)
            {
                if (i == listBoxUsers.SelectedIndex)
                {
                    toCopy = configuration.Users.User[i];
                }
                else
                {
                    checkListBoxItems.Add((KeyValueItem)listBoxUsers.Items[i]);
                }
            }

            copyConfigurationForm = new CopyConfigurationForm(checkListBoxItems, this);

            if (copyConfigurationForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && copyConfigurationForm.getSelectedItems().Count > 0)
            {
                foreach (KeyValueItem kvi in copyConfigurationForm.getSelectedItems())
                {
                    String backup_USER_NAMES_ID = configuration.Users.User[(int)kvi.value - 1].USER_NAMES_ID;
                    int backup_number = configuration.Users.User[(int)kvi.value - 1].number;

                    configuration.Users.User[(int)kvi.value - 1] = (USER)CloneObject(toCopy);

                    configuration.Users.User[(int)kvi.value - 1].USER_NAMES_ID = backup_USER_NAMES_ID;
                    configuration.Users.User[(int)kvi.value - 1].number = backup_number;
                }
                listBoxUsers.Refresh();
            }
        }

        /// <summary>
        /// The copy flow is the same as for outputs: each target gets a clone of the selected input
        /// but keeps its own IN_NAMES_ID and number.
        /// </summary>
        private void buttonCopyConfInputs_Click(object sender, EventArgs e)
        {
            INPUT toCopy = null; List<KeyValueItem> checkListBoxItems = new List<KeyValueItem>();
            for (int i = 0; i < listBoxInputs.Items.Count; i++)
            {
                if (i == listBoxInputs.SelectedIndex)
                {
                    toCopy = configuration.InputsConfiguration.Input[(int)((KeyValueItem)listBoxInputs.Items[i]).value - 1];
                }
                else
                {
                    checkListBoxItems.Add((KeyValueItem)listBoxInputs.Items[i]);
                }
            }

            copyConfigurationForm = new CopyConfigurationForm(checkListBoxItems, this);
            if (copyConfigurationForm.ShowDialog() == System.Windows.Forms.DialogResult.OK && copyConfigurationForm.getSelectedItems().Count > 0)
            {
                foreach (KeyValueItem kvi in copyConfigurationForm.getSelectedItems())
                {
                    String backup_IN_NAMES_ID = configuration.InputsConfiguration.Input[(int)kvi.value - 1].IN_NAMES_ID;
                    int backup_number = configuration.InputsConfiguration.Input[(int)kvi.value - 1].number;

                    configuration.InputsConfiguration.Input[(int)kvi.value - 1] = (INPUT)CloneObject(toCopy);

                    configuration.InputsConfiguration.Input[(int)kvi.value - 1].IN_NAMES_ID = backup_IN_NAMES_ID;
                    configuration.InputsConfiguration.Input[(int)kvi.value - 1].number = backup_number;
                }
                listBoxInputs.Refresh();
            }
        }

        /// <summary>
        /// OUT_TIME_ID is a count of seconds split across two spinners, so 125 gives 2 minutes and
        /// 5 seconds. refresh stays true while they are set, so their guarded change handlers don't
        /// write half-updated values back. The finally block clears it even if a value is outside a
        /// spinner's range and the setter throws.
        /// </summary>
        private void comboBox_OUT_TIME_ID_Areas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                try
                {
                    refresh = true;
                    numericUpDown_OUT_TIME_ID_minutes.Value = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].OUT_TIME_ID / 60;
                    numericUpDown_OUT_TIME_ID_seconds.Value = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].OUT_TIME_ID % 60;
                }
                finally
                {
                    refresh = false;
                }

                // These are set after refresh is cleared. When a value differs, its CheckedChanged
                // handler runs and stores that same value back into this area.
                checkBox_FASTINSERT_ID.Checked = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].FASTINSERT_ID;
                checkBox_TAMPERAREA_ID.Checked = configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].TAMPERAREA_ID;
            }
        }

        private void checkBox_FASTINSERT_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].FASTINSERT_ID = checkBox_FASTINSERT_ID.Checked;
            }
        }

        /// <summary>
        /// As with the zone lists, CurrentValue is the state before the click. Removal drops the
        /// first occurrence of the program number, or sets the array to null when it holds one
        /// entry. Adding is capped at 3 programs per remote key, selected by comboBoxRemoteKeys.
        /// </summary>
        private void checkedListBox_RKEY_PART_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!refresh)
            {
                if (e.CurrentValue == CheckState.Checked)
                {
                    if (configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program.Length == 1)
                    {
                        configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program = null;
                    }
                    else
                    {
                        List<int> programs = new List<int>();
                        programs.AddRange(configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program);
                        programs.Remove((int)((KeyValueItem)checkedListBox_RKEY_PART_ID.Items[e.Index]).value);
                        configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program = programs.ToArray();
                    }
                }
                if (e.CurrentValue == CheckState.Unchecked)
                {
                    if (configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program == null)
                    {
                        configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program = new int[] { (int)((KeyValueItem)checkedListBox_RKEY_PART_ID.Items[e.Index]).value };
                    }
                    else if (configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program.Length == 0)
                    {
                        configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program = new int[] { (int)((KeyValueItem)checkedListBox_RKEY_PART_ID.Items[e.Index]).value };
                    }
                    else if (configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program.Length >= 3)
                    {
                        MessageBox.Show("Massimo 3 programmi. Deseleziona qualche programma e riprova.");

                        e.NewValue = CheckState.Unchecked;
                        checkedListBox_RKEY_PART_ID.Update();
                    }
                    else
                    {
                        List<int> programs = new List<int>();
                        programs.AddRange(configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program);
                        programs.Add((int)((KeyValueItem)checkedListBox_RKEY_PART_ID.Items[e.Index]).value);
                        configuration.Devices.Remotekeys.Remotekey[comboBoxRemoteKeys.SelectedIndex].RKEY_PART_ID.Program = programs.ToArray();
                    }
                }
            }
        }


        private void listBoxPrograms_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Area and program are passed 1-based.
                loadConfigurationPrograms(comboBoxAreas.SelectedIndex + 1, listBoxPrograms.SelectedIndex + 1);
            }
        }
    }
}
