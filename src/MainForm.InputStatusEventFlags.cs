/*
 * Shows input zone states as icons in four list views, closes and unloads the current
 * configuration, and edits timer quarters and event-flag settings from the form controls. Status
 * arrives as a dictionary of bit-packed byte arrays with one bit per input. Each input is drawn
 * into one of four lists according to its index. The shared refresh flag is set while controls are
 * being filled, so that the change handlers do not write control values back into the
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using System.Threading; 
using System.Runtime.InteropServices; // marshalling integrated support

using System.IO; // access to files and paths

// To serialize and deserialize to files
using System.Xml.Serialization;

using com.braretec.SoftInstaller.Properties; // To use the project resources (Icons and Sounds)

using System.Resources;
using System.Threading;
using System.Text;

using log4net; // To use GetLogger method

namespace com.braretec.SoftInstaller
{
    public partial class MainForm
    {
        /// <summary>
        /// Rebuilds the lists only when all three keys are present, none of the arrays is null, and
        /// each array holds at least ceil(MAX_INPUT / 8) bytes (MAX_INPUT 100 needs 13 bytes);
        /// otherwise it returns and the lists keep their previous contents.
        /// </summary>
        private void loadInputsStatus2(Dictionary<string, Byte[]> status)
        {
            if ((status.ContainsKey("ZONES_OPEN")) && (status.ContainsKey("ZONES_ACTIVE_OPEN")) && (status.ContainsKey("ZONES_TAMPER")))
            {
                // status bytes will be in charge of checking led status
                byte[] zonesOpen = status["ZONES_OPEN"];
                byte[] zonesActiveOpen = status["ZONES_ACTIVE_OPEN"];
                byte[] zonesTamper = status["ZONES_TAMPER"];
                if ((zonesOpen != null) && (zonesActiveOpen != null) && (zonesTamper != null))
                {
                    if (zonesOpen.Length >= (int)Math.Ceiling((double)configuration.Config.MAX_INPUT / 8) &&
                         zonesActiveOpen.Length >= (int)Math.Ceiling((double)configuration.Config.MAX_INPUT / 8) &&
                         zonesTamper.Length >= (int)Math.Ceiling((double)configuration.Config.MAX_INPUT / 8))
                    {
                        // Items and columns of all four lists are cleared first, so every call
                        // redraws them from scratch.
                        listViewInputsStatus.Items.Clear();
                        listViewInputsStatus.Columns.Clear();
                        listViewInputsStatus2.Items.Clear();
                        listViewInputsStatus2.Columns.Clear();
                        listViewInputsStatus3.Items.Clear();
                        listViewInputsStatus3.Columns.Clear();
                        listViewInputsStatus4.Items.Clear();
                        listViewInputsStatus4.Columns.Clear();

                        // Each list gets an icon column 20 wide, then a 150-wide column that holds
                        // the input name from IN_NAMES_ID.
                        listViewInputsStatus.Columns.Add("", 20, HorizontalAlignment.Left);
                        listViewInputsStatus.Columns.Add("", 150, HorizontalAlignment.Left);
                        listViewInputsStatus2.Columns.Add("", 20, HorizontalAlignment.Left);
                        listViewInputsStatus2.Columns.Add("", 150, HorizontalAlignment.Left);
                        listViewInputsStatus3.Columns.Add("", 20, HorizontalAlignment.Left);
                        listViewInputsStatus3.Columns.Add("", 150, HorizontalAlignment.Left);
                        listViewInputsStatus4.Columns.Add("", 20, HorizontalAlignment.Left);
                        listViewInputsStatus4.Columns.Add("", 150, HorizontalAlignment.Left);

                        // The order of the adds fixes the image indices used below: 0 red, 1
                        // green, 2 purple.
                        ImageList iList = new ImageList();
                        Icon iconRed = new Icon(Properties.Resources.IconRed, new Size(16, 16));
                        Icon iconGreen = new Icon(Properties.Resources.IconGreen, new Size(16, 16));
                        Icon iconPurple = new Icon(Properties.Resources.IconPurple, new Size(16, 16));
                        iList.Images.Add(iconRed);
                        iList.Images.Add(iconGreen);
                        iList.Images.Add(iconPurple);
                        iconRed.Dispose();
                        iconGreen.Dispose();
                        iconPurple.Dispose();
                        // The four lists share one image list; the one of the last update is
                        // released once the new one is set.
                        ImageList oldIList = this.listViewInputsStatus.SmallImageList;
                        this.listViewInputsStatus.SmallImageList = iList;
                        this.listViewInputsStatus2.SmallImageList = iList;
                        this.listViewInputsStatus3.SmallImageList = iList;
                        this.listViewInputsStatus4.SmallImageList = iList;
                        if (oldIList != null)
                            oldIList.Dispose();

                        // Inputs that are not enabled are skipped and get no row at all.
                        for (int i = 0; i < configuration.Config.MAX_INPUT; i++)
                        {
                            // The enabled check is made on the input's number field, not on the
                            // loop index i.
                            if (this.isInputEnabled(configuration.InputsConfiguration.Input[i].number))
                            {
                                // An input whose area is null is listed with no icon and a
                                // struck-out name.
                                if (configuration.InputsConfiguration.Input[i].IN_SYS_ID.Area != null)
                                {
                                    // Input i sits in byte i/8 at bit i%8, counting from the least
                                    // significant bit; for example i = 13 reads byte 1 with mask
                                    // 2^5 = 32.
                                    int byteNum = i / 8;
                                    int bitNumber = i % 8;
                                    // Open is tested before tamper, so an input flagged both ways
                                    // shows red; an input with neither bit set shows green.
                                    if ((zonesOpen[byteNum] & (int)Math.Pow(2, bitNumber)) != 0)
                                    {      //Open
                                        ListViewItem x = new ListViewItem("", 0);
                                        x.SubItems.Add(configuration.InputsConfiguration.Input[i].IN_NAMES_ID);

                                        // Indices 0–31 go to the first list, 32–63 to the second,
                                        // 64–95 to the third, and anything from 96 up goes to the
                                        // fourth.
                                        if (i < 32) listViewInputsStatus.Items.Add(x);
                                        else if (32 <= i && i < 64) listViewInputsStatus2.Items.Add(x);
                                        else if (64 <= i && i < 96) listViewInputsStatus3.Items.Add(x);
                                        else if (96 <= i) listViewInputsStatus4.Items.Add(x);

                                    }
                                    else if ((zonesTamper[byteNum] & (int)Math.Pow(2, bitNumber)) != 0)
                                    {           // Tamper
                                        ListViewItem x = new ListViewItem("", 2);
                                        x.SubItems.Add(configuration.InputsConfiguration.Input[i].IN_NAMES_ID);

                                        if (i < 32) listViewInputsStatus.Items.Add(x);
                                        else if (32 <= i && i < 64) listViewInputsStatus2.Items.Add(x);
                                        else if (64 <= i && i < 96) listViewInputsStatus3.Items.Add(x);
                                        else if (96 <= i) listViewInputsStatus4.Items.Add(x);

                                    }
                                    else
                                    {
                                        ListViewItem x = new ListViewItem("", 1);  // not need to check
                                        x.SubItems.Add(configuration.InputsConfiguration.Input[i].IN_NAMES_ID);

                                        if (i < 32) listViewInputsStatus.Items.Add(x);
                                        else if (32 <= i && i < 64) listViewInputsStatus2.Items.Add(x);
                                        else if (64 <= i && i < 96) listViewInputsStatus3.Items.Add(x);
                                        else if (96 <= i) listViewInputsStatus4.Items.Add(x);
                                    }
                                }
                                else
                                {
                                    ListViewItem x = new ListViewItem("");
                                    x.SubItems.Add(configuration.InputsConfiguration.Input[i].IN_NAMES_ID);
                                    // The struck-out font is always built from the first list's
                                    // font, whichever list receives the item.
                                    x.Font = new Font(listViewInputsStatus.Font, FontStyle.Strikeout);

                                    if (i < 32) listViewInputsStatus.Items.Add(x);
                                    else if (32 <= i && i < 64) listViewInputsStatus2.Items.Add(x);
                                    else if (64 <= i && i < 96) listViewInputsStatus3.Items.Add(x);
                                    else if (96 <= i) listViewInputsStatus4.Items.Add(x);
                                }
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns false only when the user cancels; otherwise it returns true once the
        /// configuration is closed. The save prompt appears only when a configuration exists and a
        /// file path is in use.
        /// </summary>
        private bool closeConfiguration()
        {
            // Hay que advertir de si hay que guardar cambios en el fichero de configuración
            if (configuration != null && !configurationFilePathInUse.Equals("")) 
            {
                //Caja de mensaje con opciones (Si,No,Cancelar)
                DialogResult dialogResult = MessageBox.Show(rm.GetString("SAVE_NOTIFICATION", culture), "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Yes saves to the current path before clearing it. Both Yes and No then drop the
                // path and the current customer and unload the lists.
                switch (dialogResult)
                {
                    case DialogResult.Yes:
                        {
                            saveConfigurationToFile(configurationFilePathInUse);
                            configurationFilePathInUse = "";
                            currentCustomer = null;
                            this.unLoadConfiguration();
                            return true;
                        }
                    case DialogResult.No:
                        {
                            configurationFilePathInUse = "";
                            currentCustomer = null;
                            this.unLoadConfiguration();
                            return true;
                        }
                    case DialogResult.Cancel:
                        {
                            return false;
                        }
                }
            }
            // With no configuration or no path there is no prompt. Only the path is cleared;
            // currentCustomer and the lists are left as they are.
            configurationFilePathInUse = "";
            return true;
        }
        /// <summary>
        /// Empties each configuration section's controls in turn: inputs, outputs, users, then
        /// programs.
        /// </summary>
        private void unLoadConfiguration()
        {           
            unLoadConfigurationInputs();
            unLoadConfigurationOutputs();
            unLoadConfigurationUsers();
            unLoadConfigurationPrograms();
        }
        
     
        /// <summary>
        /// Binding an empty list clears the programs box. The names "displayName" and "value" must
        /// match KeyValueItem members for display and value lookup to work.
        /// </summary>
        private void unLoadConfigurationPrograms()
        {
            BindingList<KeyValueItem> bList = new BindingList<KeyValueItem>();
            this.listBoxPrograms.DataSource = bList;
            this.listBoxPrograms.DisplayMember = "displayName";
            this.listBoxPrograms.ValueMember = "value";
        }

        #region Timers

        /// <summary>
        /// Stores the clicked check box in the timer of the selected area and timer number, with
        /// the grid row as the day and the grid column as the quarter. Changes made while refresh
        /// is set are ignored.
        /// </summary>
        private void dataGridView_U_TIMERS_ID_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!this.refresh)
            {
                // The latest value represents whether the value is checked or not.
                this.configuration.Areas.Area[this.comboBoxTimerAreas.SelectedIndex].U_TIMERS_IDs.Timer[comboBoxUserTimerNum.SelectedIndex]
                    .Day[e.RowIndex].Quarter[e.ColumnIndex]  = (bool) 
                    ((DataGridViewCheckBoxCell)this.dataGridView_U_TIMERS_ID.Rows[e.RowIndex].Cells[e.ColumnIndex]).Value;
                this.comboBoxUserTimerNum.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Fills the event-flag combo with localized names. Only the first EVENTFLAGS_ID names of
        /// the translator's version are added, and each resource key is the text before the name's
        /// first space.
        /// </summary>
        void loadConfigurationEvent()
        {
            // The finally block clears refresh even if translation or filling throws, so the
            // change handlers do not stay blocked.
            try
            {
                this.refresh = true;
                List<string> eventNames = translator.getEventNames();
                this.comboBox_EVENTFLAGS_ID.Items.Clear();
                int i = 0;
                foreach(string name in eventNames){
                    if(i<this.translator.version.EVENTFLAGS_ID) this.comboBox_EVENTFLAGS_ID.Items.Add(rm.GetString(name.Split(' ')[0], culture));
                    i++;
                }
            }
            finally {
                this.refresh = false;  
            }
            // Setting the selection after refresh is cleared makes the SelectedIndexChanged
            // handler load the check boxes for the first flag.
            this.comboBox_EVENTFLAGS_ID.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the led and display settings of the selected flag into the check boxes. Setting
        /// Checked fires the check-box handlers below, which write the same values back.
        /// </summary>
        private void comboBox_EVENTFLAGS_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.refresh)
            {
                this.checkBox_EVENTFLAGS_ID_led.Checked = configuration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[this.comboBox_EVENTFLAGS_ID.SelectedIndex].led;
                this.checkBox_EVENTFLAGS_ID_display.Checked = configuration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[this.comboBox_EVENTFLAGS_ID.SelectedIndex].display;
            }
        }

        /// <summary>
        /// Writes the led check box into the flag entry at the combo's current index.
        /// </summary>
        private void checkBox_EVENTFLAGS_ID_led_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.refresh)
            {
                this.configuration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[this.comboBox_EVENTFLAGS_ID.SelectedIndex].led = this.checkBox_EVENTFLAGS_ID_led.Checked;
            }
        }

        /// <summary>
        /// Writes the display check box into the flag entry at the combo's current index.
        /// </summary>
        private void checkBox_EVENTFLAGS_ID_display_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.refresh)
            {
                this.configuration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[this.comboBox_EVENTFLAGS_ID.SelectedIndex].display = this.checkBox_EVENTFLAGS_ID_display.Checked;
            }
        }
       
        }//Form
    }
