/*
 * Fills and synchronises the WinForms controls that edit input settings and the wireless
 * expander/device panel against the in-memory configuration object. Loader methods set the refresh
 * flag while they write to controls, so event handlers that test it do not write those
 * programmatic changes back into the configuration. Tree selection loads one input, and the last
 * step, comboBox_IN_FUNCTION_ID_ConstraintsR, decides which dependent controls stay enabled. In
 * the wireless lists, a click sets an ignore flag when it lands to the right of the check box, the
 * ItemCheck handlers then restore the old check state, and MouseUp clears the flag. Checking or
 * unchecking a device updates the input_binding enable flags and can clear an input's areas.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using log4net;
using log4net.Config;


namespace com.braretec.SoftInstaller {
    public partial class MainForm : Form {

        /// <summary>
        /// Builds the data sources of the input editor's lists: areas, functions, modes, tied
        /// outputs, partial programs and AND groups. It takes values from the configuration, and
        /// the labels come from the resource manager for the current culture. It must run before
        /// loadConfigurationInputsR400(int), which selects values in these lists.
        /// </summary>
        private void loadConfigurationInputsR400() {

            try {
                // Setting DataSource and the member names can raise selection events, and handlers
                // that test refresh ignore them while it is true.
                this.refresh = true;

                BindingList<KeyValueItem> listaAreeR400 = new BindingList<KeyValueItem>();
                foreach (AREA myArea in this.configuration.Areas.Area) {
                    // The label is the localised "SYSTEM" text followed by the area number, and
                    // the area number is also the item's value. The per-input loader casts that
                    // value to int when it compares it with the stored areas.
                    listaAreeR400.Add(new KeyValueItem(this.rm.GetString("SYSTEM", this.culture) + " " + myArea.number, myArea.number));
                }

                this.checkedListBox_IN_SYS_IDR.DataSource = listaAreeR400;
                // "displayName" and "value" must match the member names of KeyValueItem, or the
                // lists cannot show labels or return values.
                this.checkedListBox_IN_SYS_IDR.DisplayMember = "displayName";
                this.checkedListBox_IN_SYS_IDR.ValueMember = "value";

                BindingList<KeyValueItem> listaFunzioniR400 = new BindingList<KeyValueItem>();
                int numInFun = 0;
                foreach (IN_FUNCTION_ID id in System.Enum.GetValues(typeof(IN_FUNCTION_ID))) {
                    // numInFun is tested before each add, so the list holds the first
                    // IN_FUNCTION_ID + 1 enum values in declaration order. For example, a version
                    // limit of 3 adds four functions and then stops at the fifth.
                    if (numInFun > this.translator.version.IN_FUNCTION_ID) {
                        break;
                    }
                    listaFunzioniR400.Add(new KeyValueItem(this.rm.GetString("IN_FUNCTION_ID." + id.ToString(), this.culture), id));
                    numInFun++;
                }
                this.comboBox_IN_FUNCTION_IDR.DataSource = listaFunzioniR400;
                this.comboBox_IN_FUNCTION_IDR.DisplayMember = "displayName";
                this.comboBox_IN_FUNCTION_IDR.ValueMember = "value";

                BindingList<KeyValueItem> listaModiR400 = new BindingList<KeyValueItem>();
                foreach (IN_MODES_ID id in System.Enum.GetValues(typeof(IN_MODES_ID))) {
                    // DISABLED is never offered as a choice, so it cannot be picked from this
                    // combo.
                    if (!id.Equals(IN_MODES_ID.DISABLED)) {
                        listaModiR400.Add(new KeyValueItem(this.rm.GetString("IN_MODES_ID." + id.ToString(), this.culture), id));
                    }
                }
                this.comboBox_IN_MODES_IDR.DataSource = listaModiR400;
                this.comboBox_IN_MODES_IDR.DisplayMember = "displayName";
                this.comboBox_IN_MODES_IDR.ValueMember = "value";

                BindingList<KeyValueItem> listaOutTiedR400 = new BindingList<KeyValueItem>();
                // Index 0, labelled "----" with value 0, stands for "not tied". The per-input
                // loader selects it when IN_TIED_IDSpecified is false.
                listaOutTiedR400.Add(new KeyValueItem("----", 0));
                foreach (OUTPUT outp in this.configuration.OutputsConfiguration.Output) {
                    listaOutTiedR400.Add(new KeyValueItem(this.rm.GetString("OUTPUT", this.culture) + " " + outp.number + ": " + outp.OUT_NAMES_ID, outp.number));
                }

                this.comboBox_IN_TIED_IDR.DataSource = listaOutTiedR400;
                this.comboBox_IN_TIED_IDR.DisplayMember = "displayName";
                this.comboBox_IN_TIED_IDR.ValueMember = "value";

                BindingList<KeyValueItem> listaInPartialR400 = new BindingList<KeyValueItem>();
                listaInPartialR400.Add(new KeyValueItem("----", 0));
                // The loop produces values 1 to MAX_PROGRAMS after the "----" entry. For example,
                // with MAX_PROGRAMS 4 the list is ----, PARTIAL 1 … PARTIAL 4, five items in all.
                for (int i = 1; i <= this.configuration.Config.MAX_PROGRAMS ; i++ ) {
                    listaInPartialR400.Add(new KeyValueItem(this.rm.GetString("PARTIAL", this.culture) + " " + i, i));
                }
                this.comboBox_IN_INSPROG_IDR.DataSource = listaInPartialR400;
                this.comboBox_IN_INSPROG_IDR.DisplayMember = "displayName";
                this.comboBox_IN_INSPROG_IDR.ValueMember = "value";

                BindingList<KeyValueItem> listaInAndR400 = new BindingList<KeyValueItem>();
                listaInAndR400.Add(new KeyValueItem("----", 0));
                // This list works like the partial list: "----" with value 0, then AND 1 to AND
                // MAX_ANDGROUPS. A value n refers to Ands.And[n - 1].
                for (int i = 1; i <= this.configuration.Config.MAX_ANDGROUPS ; i++ ) {
                    listaInAndR400.Add(new KeyValueItem(this.rm.GetString("AND", this.culture) + " " + i, i));
                }
                this.comboBox_IN_ANDS_IDR.DataSource = listaInAndR400;
                this.comboBox_IN_ANDS_IDR.DisplayMember = "displayName";
                this.comboBox_IN_ANDS_IDR.ValueMember = "value";
            }
            finally {
                // The finally block resets refresh even if a lookup throws, so later user edits
                // are written to the configuration again.
                this.refresh = false;
            }

        }

        /// <summary>
        /// Copies the settings of one input, numbered from 1, into the editor controls and enables
        /// or disables them. The selection lists must already be filled by the parameterless
        /// overload. inputR400Selezionato must already hold the same number, because the
        /// constraints step at the end reads it.
        /// </summary>
        private void loadConfigurationInputsR400(int inputNumber) {
            try {
                this.refresh = true;

                // All area checks are cleared first, so areas left over from the previously shown
                // input do not stay checked.
                for (int i = 0; i < this.checkedListBox_IN_SYS_IDR.Items.Count; i++) {
                    this.checkedListBox_IN_SYS_IDR.SetItemCheckState(i, CheckState.Unchecked);
                }
                int myCount = 0;
                // A null or empty area array leaves every box unchecked and myCount at 0, which
                // disables the whole editor below.
                if (this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area != null &&
                    this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area.Length > 0) {
                    for (int i = 0; i < this.checkedListBox_IN_SYS_IDR.Items.Count; i++) {
                        foreach (int areaConfig in this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area) {
                            // Each list item is compared with every stored area, and the inner
                            // break stops at the first match. So myCount counts checked list
                            // items, not stored entries.
                            if ((int)((KeyValueItem)checkedListBox_IN_SYS_IDR.Items[i]).value == areaConfig) {
                                this.checkedListBox_IN_SYS_IDR.SetItemCheckState(i, CheckState.Checked);
                                myCount++;
                                break;
                            }
                        }
                    }
                }
                // The editor is enabled only when at least one listed area matches the input. An
                // input with no area, for example after CeckInput cleared it, shows read-only.
                bool enabled = false;
                if (myCount == 0) {
                    enabled = false;
                }
                else {
                    enabled = true;
                }
                

                // The permitted function values are adjusted first, and then the stored value is
                // selected from the adjusted list. The same order is used for modes.
                this.alter_IN_FUNCTION_ID_PermittedValuesR(inputNumber);
                this.comboBox_IN_FUNCTION_IDR.SelectedValue = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_FUNCTION_ID;

                this.alter_IN_MODES_ID_PermittedValuesR(inputNumber);
                this.comboBox_IN_MODES_IDR.SelectedValue = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_MODES_ID;

                this.textBox_IN_NAMES_IDR.Text = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_NAMES_ID;

                this.checkBox_REMOTE_EXC_IDR.Checked = this.configuration.InputsConfiguration.Input[inputNumber - 1].REMOTE_EXC_ID;
                this.checkBox_REMOTE_AUTOX_IDR.Checked = this.configuration.InputsConfiguration.Input[inputNumber - 1].REMOTE_AUTOX_ID;

                // When the Specified flag is false, IN_TIED_ID is not used and index 0 ("----") is
                // shown instead.
                if (this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIED_IDSpecified) {
                    this.comboBox_IN_TIED_IDR.SelectedValue = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIED_ID;
                }
                else {
                    this.comboBox_IN_TIED_IDR.SelectedIndex = 0;
                }

                if (this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_INSPROG_IDSpecified) {
                    this.comboBox_IN_INSPROG_IDR.SelectedValue = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_INSPROG_ID;
                }
                else {
                    this.comboBox_IN_INSPROG_IDR.SelectedIndex = 0;
                }

                // IN_TIMES_ID holds total seconds and is split into whole minutes and the
                // remainder. For example, 125 shows as 2 minutes and 5 seconds.
                this.numericUpDown_IN_TIMES_ID_minutesR.Value = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIMES_ID / 60;
                this.numericUpDown_IN_TIMES_ID_secondsR.Value = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIMES_ID % 60;

                if (this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_IDSpecified) {
                    this.comboBox_IN_ANDS_IDR.SelectedValue = this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID;
                    // The AND time belongs to the AND group, not to the input. An IN_ANDS_ID of 2
                    // reads Ands.And[1], so inputs that share a group show the same time.
                    this.numericUpDown_IN_ANDTIME_ID_minutesR.Value = this.configuration.Ands.And[this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID - 1].IN_ANDTIME_ID / 60;
                    this.numericUpDown_IN_ANDTIME_ID_secondsR.Value = this.configuration.Ands.And[this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID - 1].IN_ANDTIME_ID % 60;
                }
                else {
                    this.comboBox_IN_ANDS_IDR.SelectedIndex = 0;
                    this.numericUpDown_IN_ANDTIME_ID_minutesR.Value = 0;
                    this.numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = false;
                    this.numericUpDown_IN_ANDTIME_ID_secondsR.Value = 0;
                    this.numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = false;
                }

                // Only the controls that depend solely on having areas are switched here. The
                // delay time, partial and AND combo depend on the function and are left to
                // comboBox_IN_FUNCTION_ID_ConstraintsR.
                this.comboBox_IN_MODES_IDR.Enabled = enabled;
                this.comboBox_IN_FUNCTION_IDR.Enabled = enabled;
                this.textBox_IN_NAMES_IDR.Enabled = enabled;
                this.checkBox_REMOTE_EXC_IDR.Enabled = enabled;
                this.checkBox_REMOTE_AUTOX_IDR.Enabled = enabled;
                this.comboBox_IN_TIED_IDR.Enabled = enabled;
                // These values can be overridden right away by the constraints call, which
                // disables the AND times for some functions.
                this.numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = enabled;
                this.numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = enabled;
                // This call must stay last, because it has the final say on the function-dependent
                // controls.
                this.comboBox_IN_FUNCTION_ID_ConstraintsR(enabled);
            }
            finally {
                this.refresh = false;
            }
        }

        /// <summary>
        /// Enables or disables the controls whose use depends on the stored function of the
        /// selected input. It reads the configuration rather than the combo, so the stored
        /// IN_FUNCTION_ID must be current. When inputEnabled is false it turns off the delay time,
        /// partial and AND combo, and the caller has already disabled the AND times.
        /// </summary>
        private void comboBox_IN_FUNCTION_ID_ConstraintsR(bool inputEnabled) {
            if (inputEnabled) {
                // inputR400Selezionato is 1-based. When it is -1, nothing is selected, and this
                // branch must not run then.
                int inputIndex = this.inputR400Selezionato - 1;
                IN_FUNCTION_ID selected = this.configuration.InputsConfiguration.Input[inputIndex].IN_FUNCTION_ID;
                // The delay minutes and seconds are editable only for DELAYED_ALARM. For other
                // functions they keep their value but are greyed out.
                if (selected == IN_FUNCTION_ID.DELAYED_ALARM) {
                    this.numericUpDown_IN_TIMES_ID_minutesR.Enabled = true;
                    this.numericUpDown_IN_TIMES_ID_secondsR.Enabled = true;
                }
                else {
                    this.numericUpDown_IN_TIMES_ID_minutesR.Enabled = false;
                    this.numericUpDown_IN_TIMES_ID_secondsR.Enabled = false;
                }

                // Only the system on/off functions use a partial program. For these, the partial
                // list is refreshed for a single area.
                switch (selected) {
                    case IN_FUNCTION_ID.ON_OFF_SYSTEM:
                    case IN_FUNCTION_ID.ON_IMPIANTO:
                    case IN_FUNCTION_ID.OFF_IMPIANTO:
                        this.comboBox_IN_INSPROG_IDR.Enabled = true;
                        if (this.configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area != null) {
                            // A partial program can be chosen only when the input belongs to
                            // exactly one area. That area's number is passed to
                            // refresh_IN_INSPROG_IDR. Two or more areas pass -1 and lock the
                            // combo.
                            if (this.configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area.Length == 1) {
                                this.refresh_IN_INSPROG_IDR(this.configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area[0]);
                            }
                            else {
                                this.refresh_IN_INSPROG_IDR(-1);
                                this.comboBox_IN_INSPROG_IDR.Enabled = false;
                            }
                        }
                        else {
                            this.refresh_IN_INSPROG_IDR(-1);
                            this.comboBox_IN_INSPROG_IDR.Enabled = false;
                        }
                        break;
                    // For every other function the combo is disabled, and refresh_IN_INSPROG_IDR
                    // gets -1, the same value used for "no single area".
                    default:
                        this.comboBox_IN_INSPROG_IDR.Enabled = false;
                        this.refresh_IN_INSPROG_IDR(-1);
                        break;
                }

                // Functions listed here never take part in an AND group, so the group combo and
                // its time are disabled for them. Note that the three on/off functions appear in
                // both switches.
                switch (selected) {
                    case IN_FUNCTION_ID.HOURS_24:
                    case IN_FUNCTION_ID.TECNO:
                    case IN_FUNCTION_ID.ON_OFF_SYSTEM:
                    case IN_FUNCTION_ID.ON_IMPIANTO:
                    case IN_FUNCTION_ID.OFF_IMPIANTO:
                    case IN_FUNCTION_ID.PANIC_ATTACK_LOUD:
                    case IN_FUNCTION_ID.PANIC_ATTACK_SILENT:
                    case IN_FUNCTION_ID.FIRE:
                        this.comboBox_IN_ANDS_IDR.Enabled = false;
                        this.numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = false;
                        this.numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = false;
                        break;
                    default:
                        this.comboBox_IN_ANDS_IDR.Enabled = true;
                        // For other functions the group can be chosen, but the group time is
                        // editable only when a group is already assigned.
                        if (this.configuration.InputsConfiguration.Input[inputIndex].IN_ANDS_IDSpecified) {
                            this.numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = true;
                            this.numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = true;
                        }
                        else {
                            this.numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = false;
                            this.numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = false;
                        }
                        break;
                }
            }
            else {
                // The AND time controls are not touched here, because the caller has already set
                // them from its own enabled flag.
                this.numericUpDown_IN_TIMES_ID_minutesR.Enabled = false;
                this.numericUpDown_IN_TIMES_ID_secondsR.Enabled = false;
                this.comboBox_IN_INSPROG_IDR.Enabled = false;
                this.comboBox_IN_ANDS_IDR.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the input editor for the tree node the user picked. Tag holds the input number for
        /// input nodes, and any other node clears the selection.
        /// </summary>
        private void tVInput_AfterSelect(object sender, TreeViewEventArgs e) {
            // Selection changes made in code report TreeViewAction.Unknown and are ignored here.
            // Only user actions reload the editor.
            if (TreeViewAction.Unknown != e.Action) {
                this.lbBricioleINPUT.Text = "";
                // A node without a tag, such as a group node, disables the editor and marks that
                // no input is selected (-1).
                if (e.Node.Tag == null) {
                    this.resetR400ComboInput(false);
                    this.inputR400Selezionato = -1;
                    return;
                }

                
                Type tipo = e.Node.Tag.GetType();
                String nomeTipo = tipo.FullName;
                // Only an Int32 tag is an input number. Every other tag type takes the default
                // branch.
                switch (nomeTipo) {
                    case "System.Int32":
                        this.resetR400ComboInput(true);
                        int inputSelezionato = (int)e.Node.Tag; // nodo.Tag corrisponde al numero dell'input della configurazione
                        {
                            // The field is set before the loader runs, because the constraints
                            // step at the end of the loader reads it.
                            this.inputR400Selezionato = inputSelezionato;
                            this.loadConfigurationInputsR400(inputSelezionato);
                            this.nodoSelezionatoInput = e.Node;
                            this.lbBricioleINPUT.Text = e.Node.FullPath;
                        }
                        break;
                    default:
                        // A node with another kind of tag also clears the remembered node, so
                        // later code sees no current input.
                        this.resetR400ComboInput(false);
                        this.inputR400Selezionato = -1;
                        this.nodoSelezionatoInput = null;
                        break;
                }

                
            }
        }

        // SCHEDE WIRELESS

        private void loadConfigurationWireless(int expr, int disp) {
           
            // Rebuilds the expander list and the device list of expander expr, shows device disp,
            // and shows one binding row per device input. Both arguments are 0-based indexes and
            // must be in range, because they index the configuration arrays directly. refresh
            // stays true throughout, so the ItemCheck and TextChanged handlers do not write the
            // changes back.
            try {
                this.refresh = true;
                // Both lists are rebuilt from scratch on each call, so check states always come
                // from EXPRS_ENABLES and EXPRS_DEV_ENAB.
                this.ckEXPRS.Items.Clear();
                this.ckDisp.Items.Clear();
                for (int i = 0; i < configuration.WirelessConfiguration.MAX_EXPR; i++) {
                    wirelessExpr wEXPR = this.configuration.WirelessConfiguration.expr[i];
                    // The "0" in the format is literal text. Expander number 3 shows as "EXPR/S
                    // 03", and number 12 would show as "EXPR/S 012".
                    this.ckEXPRS.Items.Add(String.Format("EXPR/S 0{0}", wEXPR.number), wEXPR.EXPRS_ENABLES);
                }
                this.ckEXPRS.SelectedIndex = expr;
                

                // The device list always shows the expander passed in, not necessarily the last
                // one the user clicked.
                wirelessExpr currentEXPR = this.configuration.WirelessConfiguration.expr[expr];
                for (int i = 0; i < this.configuration.WirelessConfiguration.MAX_DISP; i++) {
                    wirelessExprDisp currentDisp = currentEXPR.disp[i];
                    this.ckDisp.Items.Add(currentDisp.EXPRS_DEV_NAMES, currentDisp.EXPRS_DEV_ENAB);
                }
                // Setting SelectedIndex here is what tNameDisp_TextChanged later relies on to find
                // the device it edits.
                this.ckDisp.SelectedIndex = disp;



                wirelessExprDisp currentDISP = currentEXPR.disp[disp];
                // This assignment raises TextChanged. refresh is true at this point, so the name
                // is not written back.
                this.tNameDisp.Text = currentDISP.EXPRS_DEV_NAMES;
                // All five binding text boxes are cleared and hidden, so rows left over from the
                // previous device never show. Each device type below turns on only its own rows.
                this.tbBinding1.Text = String.Empty;
                this.tbBinding2.Text = String.Empty;
                this.tbBinding3.Text = String.Empty;
                this.tbBinding4.Text = String.Empty;
                this.tbBinding5.Text = String.Empty;
                this.lbDispositivo.Text = "";
                // rende invisibile
                tbBinding1.Visible = false;
                tbBinding2.Visible = false;
                tbBinding3.Visible = false;
                tbBinding4.Visible = false;
                tbBinding5.Visible = false;

                pBox1.Visible = false;
                pBox2.Visible = false;
                pBox3.Visible = false;
                pBox4.Visible = false;
                pBox5.Visible = false;

                lbinding1.Visible = false;
                lbinding2.Visible = false;
                lbinding3.Visible = false;
                lbinding4.Visible = false;
                lbinding5.Visible = false;
                

                // The device type sets how many binding rows are shown: 1 for IF, SF and SO, 2 for
                // CM and SS, 3 for CU, and 5 for TR and K-WIR. NODEVICE, UNKNOWN and any other
                // value show none.
                switch (currentDISP.EXPRS_DEVICES) {
                    case EXPRS_DEVICES.NODEVICE:
                        lbDispositivo.Text = "NODEVICE";
                        break;
                    case EXPRS_DEVICES.IFxxx:
                        lbDispositivo.Text = "IFxxx";
                        
                        lbinding1.Text = this.rm.GetString("SENSORE_IF", this.culture);
                        // EXPRS_DEV_INPUT is 1-based, and 0 means unbound, which leaves the row
                        // blank. For example, a binding of 7 shows the name of Input[6].
                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        pBox1.Visible = true;
                        lbinding1.Visible = true;

                        break;
                    // The CU rows are bound in order to binding[0] to binding[2]. The row order
                    // must match the binding index order.
                    case EXPRS_DEVICES.CUxxx:
                        lbDispositivo.Text = "CUxxx";

                        lbinding1.Text = this.rm.GetString("CONTATTO_REED", this.culture); //"CONTATTO REED";
                        lbinding2.Text = this.rm.GetString("CONTATTO_EXT", this.culture);//"CONTATTO ESTERNO";
                        lbinding3.Text = this.rm.GetString("CONTATTO_VELOCE", this.culture);//"CONTATTO VELOCE";

                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[1].EXPRS_DEV_INPUT > 0) {
                            tbBinding2.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[1].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[2].EXPRS_DEV_INPUT > 0) {
                            tbBinding3.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[2].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        tbBinding2.Visible = true;
                        tbBinding3.Visible = true;
                        pBox1.Visible = true;
                        pBox2.Visible = true;
                        pBox3.Visible = true;
                        lbinding1.Visible = true;
                        lbinding2.Visible = true;
                        lbinding3.Visible = true;
                        break;
                    // TR and K-WIR both use five rows labelled KEY1 to KEY5, one per binding slot.
                    case EXPRS_DEVICES.TRxxx:
                        lbDispositivo.Text = "TRxxx";

                        lbinding1.Text = this.rm.GetString("KEY1", this.culture);////"KEY 1";
                        lbinding2.Text = this.rm.GetString("KEY2", this.culture);//"KEY 2";
                        lbinding3.Text = this.rm.GetString("KEY3", this.culture);//"KEY 3";
                        lbinding4.Text = this.rm.GetString("KEY4", this.culture);//"KEY 4";
                        lbinding5.Text = this.rm.GetString("KEY5", this.culture);//"KEY 5";

                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[1].EXPRS_DEV_INPUT > 0) {
                            tbBinding2.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[1].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[2].EXPRS_DEV_INPUT > 0) {
                            tbBinding3.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[2].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[3].EXPRS_DEV_INPUT > 0) {
                            tbBinding4.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[3].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[4].EXPRS_DEV_INPUT > 0) {
                            tbBinding5.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[4].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        tbBinding2.Visible = true;
                        tbBinding3.Visible = true;
                        tbBinding4.Visible = true;
                        tbBinding5.Visible = true;

                        pBox1.Visible = true;
                        pBox2.Visible = true;
                        pBox3.Visible = true;
                        pBox4.Visible = true;
                        pBox5.Visible = true;
                        lbinding1.Visible = true;
                        lbinding2.Visible = true;
                        lbinding3.Visible = true;
                        lbinding4.Visible = true;
                        lbinding5.Visible = true;
                        break;
                    // UNKNOWN, like NODEVICE, only sets the type label and shows no rows.
                    case EXPRS_DEVICES.UNKNOWN:
                        lbDispositivo.Text = "UNKNOWN";
                        break;
                    // For the CM type, binding[0] is the reed contact and binding[1] is the
                    // external contact. SS uses the same two slots with the inertial contact
                    // first.
                    case EXPRS_DEVICES.CMxxx:
                        lbDispositivo.Text = "CMxxx";
                        lbinding1.Text = this.rm.GetString("CONTATTO_REED", this.culture);//"CONTATTO REED";
                        lbinding2.Text = this.rm.GetString("CONTATTO_EXT", this.culture);//"CONTATTO ESTERNO";

                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[1].EXPRS_DEV_INPUT > 0) {
                            tbBinding2.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[1].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        tbBinding2.Visible = true;
                        pBox1.Visible = true;
                        pBox2.Visible = true;
                        lbinding1.Visible = true;
                        lbinding2.Visible = true;
                        break;
                    case EXPRS_DEVICES.SFxxx:
                        lbDispositivo.Text = "SFxxx";
                        lbinding1.Text = this.rm.GetString("SENSORE_FUMI", this.culture);//"SENSORE DI FUMI";
                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        pBox1.Visible = true;
                        lbinding1.Visible = true;
                         break;
                    case EXPRS_DEVICES.SSxxx:
                        lbDispositivo.Text = "SSxxx";
                        lbinding1.Text = this.rm.GetString("CONTATTO_INERZIALE", this.culture);//"CONTATTO INERZIALE";
                        lbinding2.Text = this.rm.GetString("CONTATTO_REED", this.culture);//"CONTATTO REED";
                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[1].EXPRS_DEV_INPUT > 0) {
                            tbBinding2.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[1].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        tbBinding2.Visible = true;
                        pBox1.Visible = true;
                        pBox2.Visible = true;
                        lbinding1.Visible = true;
                        lbinding2.Visible = true;
                        break;
                    case EXPRS_DEVICES.SOxxx:
                        lbDispositivo.Text = "SOxxx";
                        lbinding1.Text = this.rm.GetString("SENSORE_IF", this.culture);
                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        pBox1.Visible = true;
                        lbinding1.Visible = true;
                        break;
                    // This branch repeats the TR layout. A change to the key rows has to be made
                    // in both places.
                    case EXPRS_DEVICES.K_WIR:
                        lbDispositivo.Text = "K-WIR";

                        lbinding1.Text = this.rm.GetString("KEY1", this.culture);////"KEY 1";
                        lbinding2.Text = this.rm.GetString("KEY2", this.culture);//"KEY 2";
                        lbinding3.Text = this.rm.GetString("KEY3", this.culture);//"KEY 3";
                        lbinding4.Text = this.rm.GetString("KEY4", this.culture);//"KEY 4";
                        lbinding5.Text = this.rm.GetString("KEY5", this.culture);//"KEY 5";

                        if (currentDISP.binding[0].EXPRS_DEV_INPUT > 0) {
                            tbBinding1.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[0].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[1].EXPRS_DEV_INPUT > 0) {
                            tbBinding2.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[1].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[2].EXPRS_DEV_INPUT > 0) {
                            tbBinding3.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[2].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[3].EXPRS_DEV_INPUT > 0) {
                            tbBinding4.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[3].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        if (currentDISP.binding[4].EXPRS_DEV_INPUT > 0) {
                            tbBinding5.Text = this.configuration.InputsConfiguration.Input[currentDISP.binding[4].EXPRS_DEV_INPUT - 1].IN_NAMES_ID;
                        }
                        tbBinding1.Visible = true;
                        tbBinding2.Visible = true;
                        tbBinding3.Visible = true;
                        tbBinding4.Visible = true;
                        tbBinding5.Visible = true;

                        pBox1.Visible = true;
                        pBox2.Visible = true;
                        pBox3.Visible = true;
                        pBox4.Visible = true;
                        pBox5.Visible = true;
                        lbinding1.Visible = true;
                        lbinding2.Visible = true;
                        lbinding3.Visible = true;
                        lbinding4.Visible = true;
                        lbinding5.Visible = true;



                        break;
                    // Any other enum value leaves all rows hidden and the type label empty.
                    default:
                        break;
                }

                // The error labels are hidden first, so a warning from the previous device does
                // not remain.
                this.lBattError.Visible = false;
                this.lLevelError.Visible = false;
                // A battery level from 0 to 11 is shown as is. Anything above 11 is treated as not
                // received: the bar shows 0 and the localised NON_PERVENUTO text appears.
                if (currentDISP.EXPRS_BATT_LEV > 11) {
                    this.prBarLevelBat.Value = 0;
                    this.lBattError.Text = this.rm.GetString("NON_PERVENUTO", this.culture);
                    this.lBattError.Visible = true;
                }
                else {
                    this.prBarLevelBat.Value = currentDISP.EXPRS_BATT_LEV;
                }

                // The signal level works the same way, with a limit of 4. For example, 5 shows an
                // empty bar and the error label.
                if (currentDISP.EXPRS_RSSI_LEV > 4) {
                    this.prBarLevelSignal.Value = 0;
                    this.lLevelError.Text = this.rm.GetString("NON_PERVENUTO", this.culture);
                    this.lLevelError.Visible = true;
                }
                else {
                    this.prBarLevelSignal.Value = currentDISP.EXPRS_RSSI_LEV;
                }
            }
            finally {
                // The finally block clears refresh even if a lookup fails, so later user edits are
                // saved again.
                this.refresh = false;
            }
        }

        /// <summary>
        /// Writes an expander's enabled flag when the user toggles its box. e.Index is the expander
        /// index because the list has one item per expander.
        /// </summary>
        private void ckEXPRS_ItemCheck(object sender, ItemCheckEventArgs e) {
            if (!this.refresh) { // setto la selezione all'apertura del pannello
                if (this.ignoreCheckEXPR) {
                    // The check change is cancelled when the click landed right of the check box,
                    // as decided in ckEXPRS_MouseClick.
                    e.NewValue = e.CurrentValue;
                    return;
                }
                if (e.NewValue == CheckState.Checked) {
                    // Enabling an expander shows the localised MSGWIRELESS message. Disabling it
                    // writes the flag without a message.
                    this.configuration.WirelessConfiguration.expr[e.Index].EXPRS_ENABLES = true;
                    MessageBox.Show(this.rm.GetString("MSGWIRELESS", this.culture));
                }
                else {
                    this.configuration.WirelessConfiguration.expr[e.Index].EXPRS_ENABLES = false;
                }
            }
        }

        /// <summary>
        /// Records whether the click was on the item text, then reloads the panel for the clicked
        /// expander, starting at device 0.
        /// </summary>
        private void ckEXPRS_MouseClick(object sender, MouseEventArgs e) {
            // The menu check width stands in for the width of the check box. Any X beyond it
            // counts as a text click, and the ItemCheck handler will not toggle.
            this.ignoreCheckEXPR = e.X > SystemInformation.MenuCheckSize.Width;
            this.loadConfigurationWireless(this.ckEXPRS.SelectedIndex, 0);
        }

        /// <summary>
        /// The ignore flag is cleared on MouseUp, so a later toggle made with the keyboard or on
        /// the box itself is applied.
        /// </summary>
        private void ckEXPRS_MouseUp(object sender, MouseEventArgs e) {
            this.ignoreCheckEXPR = false;
        }

        /// <summary>
        /// Saves a device's enabled flag and updates the input_binding flags of its bound inputs.
        /// Disabling checks each input against the other devices before it is released. Enabling
        /// switches its valid inputs on.
        /// </summary>
        private void ckDisp_ItemCheck(object sender, ItemCheckEventArgs e){
            if (!this.refresh) { // setto la selezione all'apertura del pannello
                if (this.ignoreCheckDISP){
                    e.NewValue = e.CurrentValue;
                }
                else {
                    // The flag is written before the binding pass, and the branch below takes its
                    // direction from the stored value.
                    this.configuration.WirelessConfiguration.expr[this.ckEXPRS.SelectedIndex].disp[e.Index].EXPRS_DEV_ENAB = e.NewValue == CheckState.Checked; 
                    int boundInput = 0;
                    if (!this.configuration.WirelessConfiguration.expr[this.ckEXPRS.SelectedIndex].disp[e.Index].EXPRS_DEV_ENAB) { // dispositivo disabilitato: spreme gli input e verifica quelli abilitati
                        // Every binding slot is passed on, including unbound 0. CeckInput returns
                        // at once for numbers outside 1..MAX_INPUT.
                        for (int i = 0; i < this.configuration.WirelessConfiguration.MAX_BINDING; i++) {
                            this.CeckInput(this.configuration.WirelessConfiguration.expr[this.ckEXPRS.SelectedIndex].disp[e.Index].binding[i].EXPRS_DEV_INPUT, e.Index);
                        }
                    }
                    else {  // dispositivo abilitato => abilita il i suoi ingressi
                        // Enabling does not check other devices, because an input stays enabled as
                        // long as any device binds it.
                        for (int i = 0; i < this.configuration.WirelessConfiguration.MAX_BINDING; i++) {
                            boundInput = this.configuration.WirelessConfiguration.expr[this.ckEXPRS.SelectedIndex].disp[e.Index].binding[i].EXPRS_DEV_INPUT;
                            // Bindings store 1-based input numbers, and 0 means unbound. Only
                            // numbers from 1 to MAX_INPUT are used, as input_binding[boundInput - 1];
                            // for example, a binding of 3 enables input_binding[2].
                            if ((0 < boundInput) && (boundInput <= this.configuration.Config.MAX_INPUT)) {
                                this.configuration.WirelessConfiguration.input_binding[boundInput- 1].enabled = true;
                            }
                        }
                    }

                }
                  // The input view is reloaded after every user toggle, including reverted ones.
                  // It then reflects any bindings or areas just cleared.
                  this.loadConfigurationInputs();
            }
        }

        /// <summary>
        /// Disables input inputNumber unless another enabled device still binds it. currentDisp is
        /// the device index in the selected expander to leave out of the search, and -1 leaves none
        /// out.
        /// </summary>
        private void CeckInput(int inputNumber, int currentDisp) {
            bool result = false;
            // disabilito il modulo di ingresso associato al namespace per tutte le espans e dispositivi
            if (inputNumber < 1 || inputNumber > this.configuration.Config.MAX_INPUT) {
                // Out-of-range numbers, including 0 for unbound slots, leave the configuration
                // unchanged.
                return;
            }
   
            // Every expander and every device is scanned. The search stops at the first enabled
            // device that binds the same input.
            for (int j = 0; j < this.configuration.WirelessConfiguration.MAX_EXPR; j++) {
                for (int k = 0; k < this.configuration.WirelessConfiguration.MAX_DISP; k++) {
                    // The device being unchecked already has EXPRS_DEV_ENAB set to false, and it is
                    // skipped here as well, in its own expander only, so its own bindings never
                    // count as a reason to keep the input.
                    if (currentDisp != -1 && currentDisp == k && j == this.ckEXPRS.SelectedIndex) {
                        continue;
                    }
                    // Disabled devices are skipped, so their bindings do not keep an input alive.
                    if (this.configuration.WirelessConfiguration.expr[j].disp[k].EXPRS_DEV_ENAB) {
                        for (int h = 0; h < this.configuration.WirelessConfiguration.MAX_BINDING; h++) {
                            if (this.configuration.WirelessConfiguration.expr[j].disp[k].binding[h].EXPRS_DEV_INPUT == inputNumber) {
                                // The break leaves the binding loop. The checks that follow leave
                                // the device loop and then the expander loop.
                                result = true;
                                break;
                            }
                        }
                        if (result) {
                            break;
                        }
                    }

                }
                if (result) {
                    break;
                }
            }

            // If no other device holds the input, it is disabled and its areas are set to null.
            // For example, input 5 bound only by the device just unchecked loses its areas, and
            // the input editor then opens it read-only.
            if (!result) {
                this.configuration.WirelessConfiguration.input_binding[inputNumber - 1].enabled = false;
                // Ripulire le aree di appartenza
                this.configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area = null;

            }
        }
        /// <summary>
        /// Works like the expander click, but reloads the panel on the clicked device inside the
        /// current expander.
        /// </summary>
        private void ckDisp_MouseClick(object sender, MouseEventArgs e)
        {
            this.ignoreCheckDISP = e.X > SystemInformation.MenuCheckSize.Width;
            // Both SelectedIndex values must be valid, because loadConfigurationWireless indexes
            // the arrays with them.
            this.loadConfigurationWireless(this.ckEXPRS.SelectedIndex, this.ckDisp.SelectedIndex);
        }

        /// <summary>
        /// The flag is cleared here so that toggles made later on the box itself are saved.
        /// </summary>
        private void ckDisp_MouseUp(object sender, MouseEventArgs e)
        {
            this.ignoreCheckDISP = false;
        }

        /// <summary>
        /// Saves the device name as the user types, into the device picked by the two list
        /// selections.
        /// </summary>
        private void tNameDisp_TextChanged(object sender, EventArgs e) {
            if (!this.refresh) {
                // During loadConfigurationWireless refresh is true, so filling the box in code
                // does not rename the device.
                this.configuration.WirelessConfiguration.expr[this.ckEXPRS.SelectedIndex].disp[this.ckDisp.SelectedIndex].EXPRS_DEV_NAMES = this.tNameDisp.Text;
            }
        }

        private void btLoadW_Click(object sender, EventArgs e) {
            // Carica Wireless
            List<String> files = new List<String>();
            files.Add("EXPRS");
            // A one-item list with "EXPRS" is passed to DownLoad.
            this.DownLoad(files);
        }

        private void btSaveW_Click(object sender, EventArgs e) {
            // Invio lettore Wireless
            List<String> files = new List<String>();
            files.Add("EXPRS");
            // The same "EXPRS" list is passed to UpLoad. Device names, enable flags and bindings
            // edited on this panel are sent from the configuration object, not from the controls.
            this.UpLoad(files);
        }


    }
}
