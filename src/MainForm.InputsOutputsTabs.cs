using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Form main
    /// </summary>
    public partial class MainForm : Form
    {
        #region Events

        #region Private Events

        /// <summary>
        /// Carica la configurazione uscite.
        /// </summary>
        private void loadConfigurationOutputs(int outputNumber)
        {
            // The refresh flag is raised while the controls are filled from the configuration, so
            // that the change handlers fired by these assignments do not write values back. The
            // finally block always clears it, even if loading throws.
            try
            {
                // Setta il refresh
                refresh = true;

                // Assegna a sysCount il valore di zero
                Int32 sysCount = 0;

                // Carica i dati di OUT_SYS_ID
                BindingList<KeyValueItem> outSysIdItems = new BindingList<KeyValueItem>();

                // Each area becomes one checklist item. Its value is the area number, which the
                // matching below and the ItemCheck handler compare against OUT_SYS_ID.Area.
                foreach (AREA area in configuration.Areas.Area)
                    outSysIdItems.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + area.number, area.number));

                // Setting DataSource first and then DisplayMember and ValueMember follows the
                // usual binding pattern. The items must exist before any check state can be set by
                // index.
                checkedListBox_OUT_SYS_ID.DataSource = outSysIdItems;
                checkedListBox_OUT_SYS_ID.DisplayMember = "displayName";
                checkedListBox_OUT_SYS_ID.ValueMember = "value";

                // Spunta e despunta la checkedListBox_OUT_SYS_ID
                for (Int32 i = 0; i < checkedListBox_OUT_SYS_ID.Items.Count; i++)
                    checkedListBox_OUT_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);

                // outputNumber is 1-based, so the output array is indexed with outputNumber - 1. A
                // null Area means the output has no areas, and it leaves every item unchecked.
                for (Int32 j = 0; j < checkedListBox_OUT_SYS_ID.Items.Count; j++)
                {
                    // Effettua eventuali check
                    if (configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_SYS_ID.Area == null)
                    {
                        checkedListBox_OUT_SYS_ID.SetItemCheckState(j, CheckState.Unchecked);
                        continue;
                    }

                    // An item is checked when its area number appears in OUT_SYS_ID.Area. The
                    // break stops the inner loop at the first match, so a duplicate in Area checks
                    // and counts the item only once.
                    foreach (Int32 area in configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_SYS_ID.Area)
                    {
                        if ((Int32)((KeyValueItem)checkedListBox_OUT_SYS_ID.Items[j]).value != area)
                            continue;
                            
                        checkedListBox_OUT_SYS_ID.SetItemCheckState(j, CheckState.Checked);
                        sysCount++;
                        break;
                    }
                }

                // Setta enableParams_Out
                Boolean enableParams_Out = false;
                // Parameters stay editable only if at least one area is assigned to the output.
                if (sysCount == 0)
                    enableParams_Out = false;
                else
                    enableParams_Out = true;

                // Carica i dati di OUT_FUNCT_ID
                BindingList<KeyValueItem> outFunctIdItems = new BindingList<KeyValueItem>();

                // Only the first translator.version.OUT_FUNCT_ID + 1 values are offered, in the
                // order Enum.GetValues returns them (sorted by underlying value). For example, a
                // version of 3 lists four functions, for versioning values 0 through 3.
                Int32 versioning = 0;
                foreach (OUT_FUNCT_ID outFunctId in Enum.GetValues(typeof(OUT_FUNCT_ID)))
                {
                    // The break comes before the add, so the item whose position equals the
                    // version is still included.
                    if (versioning > translator.version.OUT_FUNCT_ID)
                        break;

                    // Gestione della compatibilità
                    outFunctIdItems.Add(new KeyValueItem(rm.GetString("OUT_FUNCT_ID." + outFunctId.ToString(), culture), outFunctId));
                    versioning++;
                }

                // Each combo is rebuilt on every load and then positioned on the stored value. If
                // the stored function lies beyond the version cut, no item matches it.
                comboBox_OUT_FUNCT_ID.DataSource = outFunctIdItems;
                comboBox_OUT_FUNCT_ID.DisplayMember = "displayName";
                comboBox_OUT_FUNCT_ID.ValueMember = "value";
                comboBox_OUT_FUNCT_ID.SelectedValue = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_FUNCT_ID;

                // Carica i dati di OUT_WHEN_ID
                BindingList<KeyValueItem> outWhenIdItems = new BindingList<KeyValueItem>();

                // Every OUT_WHEN_ID value is listed without any version cut, and the display text
                // comes from the resources under the key "OUT_WHEN_ID.<name>".
                foreach (OUT_WHEN_ID outWhenId in Enum.GetValues(typeof(OUT_WHEN_ID)))
                    outWhenIdItems.Add(new KeyValueItem(rm.GetString("OUT_WHEN_ID." + outWhenId.ToString(), culture), outWhenId));

                comboBox_OUT_WHEN_ID.DataSource = outWhenIdItems;
                comboBox_OUT_WHEN_ID.DisplayMember = "displayName";
                comboBox_OUT_WHEN_ID.ValueMember = "value";
                comboBox_OUT_WHEN_ID.SelectedValue = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_WHEN_ID;

                // Carica i dati di OUT_MODE_ID
                BindingList<KeyValueItem> outModeIdItems = new BindingList<KeyValueItem>();

                // Every OUT_MODE_ID value is listed, with display text from the resource key
                // "OUT_MODE_ID.<name>".
                foreach (OUT_MODE_ID outModeId in Enum.GetValues(typeof(OUT_MODE_ID)))
                    outModeIdItems.Add(new KeyValueItem(rm.GetString("OUT_MODE_ID." + outModeId.ToString(), culture), outModeId));

                comboBox_OUT_MODE_ID.DataSource = outModeIdItems;
                comboBox_OUT_MODE_ID.DisplayMember = "displayName";
                comboBox_OUT_MODE_ID.ValueMember = "value";
                comboBox_OUT_MODE_ID.SelectedValue = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_MODE_ID;

                // Carica i dati di OUT_NAMES_ID
                textBox_OUT_NAMES_ID.Text = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_NAMES_ID;

                // Carica i dati di OUT_POL_ID
                BindingList<KeyValueItem> outPolIdItems = new BindingList<KeyValueItem>();

                // Every OUT_POL_ID value is listed, with display text from the resource key
                // "OUT_POL_ID.<name>".
                foreach (OUT_POL_ID outPolId in Enum.GetValues(typeof(OUT_POL_ID)))
                    outPolIdItems.Add(new KeyValueItem(rm.GetString("OUT_POL_ID." + outPolId.ToString(), culture), outPolId));

                comboBox_OUT_POL_ID.DataSource = outPolIdItems;
                comboBox_OUT_POL_ID.DisplayMember = "displayName";
                comboBox_OUT_POL_ID.ValueMember = "value";
                comboBox_OUT_POL_ID.SelectedValue = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_POL_ID;

                // Carica i dati di OUT_DELAY_ID
                numericUpDown_OUT_DELAY_ID_minutes.Value = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_DELAY_ID / 60;
                // The stored delay is a total in seconds, split into minutes and seconds. For
                // example, 125 becomes 2 minutes and 5 seconds. Both parts must fit the ranges of
                // their NumericUpDown controls, or setting Value throws.
                numericUpDown_OUT_DELAY_ID_seconds.Value = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_DELAY_ID % 60;

                // Carica i dati di OUT_LASTING_ID
                numericUpDown_OUT_LASTING_ID_minutes.Value = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_LASTING_ID / 60;
                // The same split into minutes and seconds applies to the lasting time. For
                // example, 61 becomes 1 minute and 1 second.
                numericUpDown_OUT_LASTING_ID_seconds.Value = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_LASTING_ID % 60;

                // Carica i dati di OUT_INPUTS
                BindingList<KeyValueItem> outInputs = new BindingList<KeyValueItem>();

                // Inserisce nell'ingressi la opzione vuota ("----")
                outInputs.Add(new KeyValueItem("----", 0));

                // The items start at input 1 with value i, so the combo index equals the input
                // number. Index 0 is taken by the "----" entry with value 0, which stands for no
                // linked input. The loop needs at least MAX_INPUT entries in Input.
                for (Int32 i = 1; i <= configuration.Config.MAX_INPUT; i++)
                    outInputs.Add(new KeyValueItem(rm.GetString("INPUT", culture) + " " + i + ": " + configuration.InputsConfiguration.Input[i - 1].IN_NAMES_ID, i));

                comboBox_OUT_INPUT_ID.DataSource = outInputs;
                comboBox_OUT_INPUT_ID.DisplayMember = "displayName";
                comboBox_OUT_INPUT_ID.ValueMember = "value";
                // When OUT_INPUT_ID is not specified, the combo shows the "----" entry rather than
                // whatever value OUT_INPUT_ID happens to hold.
                if (configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_INPUT_IDSpecified)
                    comboBox_OUT_INPUT_ID.SelectedValue = configuration.OutputsConfiguration.Output[outputNumber - 1].OUT_INPUT_ID;
                else
                    comboBox_OUT_INPUT_ID.SelectedIndex = 0;

                // Setta gli elementi visuali in base all'analisi fatta poco prima
                comboBox_OUT_FUNCT_ID.Enabled = enableParams_Out;
                // These enable states come from the area count above. The two Constraints calls
                // that follow can narrow them further.
                comboBox_OUT_POL_ID.Enabled = enableParams_Out;
                textBox_OUT_NAMES_ID.Enabled = enableParams_Out;
                numericUpDown_OUT_DELAY_ID_minutes.Enabled = enableParams_Out;
                numericUpDown_OUT_DELAY_ID_seconds.Enabled = enableParams_Out;
                numericUpDown_OUT_LASTING_ID_minutes.Enabled = enableParams_Out;
                numericUpDown_OUT_LASTING_ID_seconds.Enabled = enableParams_Out;
                comboBox_OUT_WHEN_ID.Enabled = enableParams_Out;

                // Analizza comboBox_OUT_FUNCT_ID
                comboBox_OUT_FUNCT_ID_Constraints(enableParams_Out);

                // Analizza numericUpDown_OUT_LASTING_ID
                numericUpDown_OUT_LASTING_ID_Constraints(enableParams_Out);
            }
            finally
            {
                // Disabilita il refresh
                refresh = false;
            }
        }

        /// <summary>
        /// Carica la configurazione del modem.
        /// </summary>
        private void loadConfigurationModem()
        {
            // The refresh flag guards the loading of the modem page as well. The two handlers at
            // the end run after it has been cleared.
            try
            {
                // Setta il refresh
                refresh = true;

                // Carica i dati di ADEMCO_ON_ID
                checkBox_ADEMCO_ON_ID.Checked = configuration.Modem.ADEMCO_ON_ID;

                // Carica i dati di ADEMCO_ID_ID
                textBox_ADEMCO_ID_ID.Text = configuration.Modem.ADEMCO_ID_ID;

                // Carica i dati di ADEMCO_TEL_IDS
                textBox_ADEMCO_TEL_ID_1.Text = configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[0];
                // Three report numbers are read at fixed positions, so ADEMCO_TEL_ID needs at
                // least three entries.
                textBox_ADEMCO_TEL_ID_2.Text = configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[1];
                textBox_ADEMCO_TEL_ID_3.Text = configuration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[2];

                // Carica i dati di ADEMCO_TRYES_ID
                numericUpDown_ADEMCO_TRYES_ID.Value = configuration.Modem.ADEMCO_TRYES_ID;

                // Carica i dati di ADEMCO_ZONERES_ID
                BindingList<KeyValueItem> zoneRes_Ademco = new BindingList<KeyValueItem>();

                // Each item's value is input.number. The loop below uses number - 1 as the index
                // into Input, so numbers are expected to be 1-based and to match their positions
                // in the array.
                foreach (INPUT input in configuration.InputsConfiguration.Input)
                    zoneRes_Ademco.Add(new KeyValueItem(input.number + ". " + input.IN_NAMES_ID, input.number));

                checkedListBox_ADEMCO_ZONERES_ID.DataSource = zoneRes_Ademco;
                checkedListBox_ADEMCO_ZONERES_ID.DisplayMember = "displayName";
                checkedListBox_ADEMCO_ZONERES_ID.ValueMember = "value";

                for (Int32 i = 0; i < checkedListBox_ADEMCO_ZONERES_ID.Items.Count; i++)
                {
                    // A check state is set for every input, so items cleared in the configuration
                    // are shown unchecked.
                    if (configuration.InputsConfiguration.Input[(Int32)((KeyValueItem)checkedListBox_ADEMCO_ZONERES_ID.Items[i]).value - 1].ADEMCO_ZONERES_ID == true)
                        checkedListBox_ADEMCO_ZONERES_ID.SetItemCheckState(i, CheckState.Checked);
                    else
                        checkedListBox_ADEMCO_ZONERES_ID.SetItemCheckState(i, CheckState.Unchecked);
                }

                // Carica i dati di LIFE_TEST_ID
                numericUpDown_LIFE_TEST_ID.Value = configuration.Modem.LIFE_TEST_ID;

                // Carica i dati di LIFE_MASK_ID
                BindingList<KeyValueItem> lifeMaskId = new BindingList<KeyValueItem>();

                // There are 24 hourly slots labelled "0 - 1" through "23 - 24", with values 1 to
                // 24. The checklist position i corresponds to LIFE_MASK_ID[i].
                for (Int32 i = 0; i < 24; i++)
                    lifeMaskId.Add(new KeyValueItem(i + " - " + (i + 1), i + 1));

                checkedListBox_LIFE_MASK_ID.DataSource = lifeMaskId;
                checkedListBox_LIFE_MASK_ID.DisplayMember = "displayName";
                checkedListBox_LIFE_MASK_ID.ValueMember = "value";

                for (Int32 i = 0; i < checkedListBox_LIFE_MASK_ID.Items.Count; i++)
                {
                    for (Int32 j = 0; j < 24; j++)
                    {
                        // LIFE_MASK_ID needs at least 24 entries, and slot j sets the check state
                        // of item j.
                        if (configuration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[j] == true)
                            checkedListBox_LIFE_MASK_ID.SetItemCheckState(j, CheckState.Checked);
                        else
                            checkedListBox_LIFE_MASK_ID.SetItemCheckState(j, CheckState.Unchecked);
                    }
                }

                // Carica i dati di LINE_TEST_ID
                numericUpDown_LINE_TEST_ID.Value = configuration.Modem.LINE_TEST_ID;

                // Carica i dati di LINE_MASK_ID
                BindingList<KeyValueItem> lineMaskId = new BindingList<KeyValueItem>();

                // The line-test mask uses the same 24 hourly slots as the life-test mask.
                for (Int32 i = 0; i < 24; i++)
                    lineMaskId.Add(new KeyValueItem(i + " - " + (i + 1), i + 1));

                checkedListBox_LINE_MASK_ID.DataSource = lineMaskId;
                checkedListBox_LINE_MASK_ID.DisplayMember = "displayName";
                checkedListBox_LINE_MASK_ID.ValueMember = "value";

                // Item i mirrors LINE_MASK_ID[i], so the array needs 24 entries.
                for (Int32 i = 0; i < 24; i++)
                {
                    if (configuration.Modem.LINE_MASK_IDs.LINE_MASK_ID[i] == true)
                        checkedListBox_LINE_MASK_ID.SetItemCheckState(i, CheckState.Checked);
                    else
                        checkedListBox_LINE_MASK_ID.SetItemCheckState(i, CheckState.Unchecked);
                }

                // Carica i dati di RINGS_ID
                numericUpDown_RINGS_ID.Value = configuration.Modem.RINGS_ID;

                // Carica i dati di CALLBACK_ID
                checkBox_CALLBACK_ID.Checked = configuration.Modem.CALLBACK_ID;

                // Carica i dati di V_WAITREPLY_ID
                numericUpDown_V_WAITREPLY_ID.Value = configuration.VocalSynthesis.V_WAITREPLY_ID;

                // Carica i dati di V_CALLDELAY_ID
                numericUpDown_V_CALLDELAY_ID.Value = configuration.VocalSynthesis.V_CALLDELAY_ID;

                // Carica i dati di TELPROG_TEL_ID
                textBox_TELPROG_TEL_ID.Text = configuration.Modem.TELPROG_TEL_ID;

                // Carica i dati di ADEMCO_MODE_IDs
                BindingList<KeyValueItem> eventMode = new BindingList<KeyValueItem>();
                // When no resource string is found for an event, the raw key is shown with a
                // "(language error)" marker, so the entry still appears in the list.
                foreach (KeyValueItem ademcoEvent in translator.getAdemcoEvents())
                {
                    String resString;
                    resString = rm.GetString(ademcoEvent.displayName, culture);
                    if (resString == null)
                        eventMode.Add(new KeyValueItem(ademcoEvent.displayName + " (language error)", ademcoEvent.value));
                    else
                        eventMode.Add(new KeyValueItem(resString, ademcoEvent.value));
                }

                comboBox_ADEMCO_MODE_ID.DataSource = eventMode;
                comboBox_ADEMCO_MODE_ID.DisplayMember = "displayName";
                comboBox_ADEMCO_MODE_ID.ValueMember = "value";
                // The first event is always selected. Its value is then used as the index into
                // ADEMCO_MODE_ID, so event values must be valid positions in that array.
                comboBox_ADEMCO_MODE_ID.SelectedIndex = 0;

                // SelectedValue holds the event value from getAdemcoEvents, which is unboxed to
                // Int32 here.
                numericUpDown_ADEMCO_MODE_ID.Value = configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[(Int32)comboBox_ADEMCO_MODE_ID.SelectedValue];
            }
            finally
            {
                // Disabilita il refresh
                refresh = false;
            }

            // Analizza il parametro checkBox_CALLBACK_ID
            checkBox_CALLBACK_ID_CheckedChanged(this, new EventArgs());

            // Analizza il parametro checkBox_ADEMCO_ON_ID
            checkBox_ADEMCO_ON_ID_CheckedChanged(this, new EventArgs());
        }

        /// <summary>
        /// checkedListBox_LIFE_MASK_ID - Spunta per la maschera LIFE_MASK_ID.
        /// </summary>
        private void checkedListBox_LIFE_MASK_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // During a load the handler ignores the event, so only a click by the user edits the
            // mask.
            if (!refresh)
            {
                // ItemCheck fires before the change, so CurrentValue is the old state. An item
                // that was Checked is being unchecked, so the slot becomes false, and the other
                // way round.
                if (e.CurrentValue == CheckState.Checked)
                    configuration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[e.Index] = false;
                else if (e.CurrentValue == CheckState.Unchecked)
                    configuration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[e.Index] = true;
            }
        }

        /// <summary>
        /// checkBox_CALLBACK_ID - Spunta per la maschera CALLBACK_ID.
        /// </summary>
        private void checkBox_CALLBACK_ID_CheckedChanged(object sender, EventArgs e)
        {
            // Outside a load, the checkbox state is written to CALLBACK_ID. Enabling the callback
            // number runs in either case, so a direct call after loading also updates the
            // controls.
            if (!refresh)
            {
                configuration.Modem.CALLBACK_ID = checkBox_CALLBACK_ID.Checked;
            }
            Boolean enableParams_Modem = checkBox_CALLBACK_ID.Checked;

            // The callback number can be edited only while callback is on.
            label_TELPROG_TEL_ID.Enabled = enableParams_Modem;
            textBox_TELPROG_TEL_ID.Enabled = enableParams_Modem;
        }

        /// <summary>
        /// comboBox_OUTPUTS - Evento caricamento dati su selelezione nuovo numero uscita.
        /// </summary>
        private void comboBoxOutputs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Carica la configurazione
            loadConfigurationOutputs((Int32)listBoxOutputs.SelectedValue);
        }

        // Ingressi

        /// <summary>
        /// checkedListBox_IN_SYS_ID - Spunta per la maschera IN_SYS_ID.
        /// </summary>
        private void checkedListBox_IN_SYS_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Setta il numero dell'ingresso relativo (meno uno per allinearsi con la matrice)
            Int32 inputIndex = (Int32)listBoxInputs.SelectedValue - 1;

            // The checked areas are kept as an array. No areas is stored as null rather than an
            // empty array, and both the null and the empty cases are accepted when an area is
            // added.
            if (!refresh)
            {
                // Despunta
                if (e.CurrentValue == CheckState.Checked)
                {
                    // Se l'area è una sola e l'utente ha deselezionato l'area allora bisogna settare null e non un vettore vuoto.
                    if (configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area.Length == 1)
                    {
                        // After any change the input is reloaded, so that the function constraints
                        // see the new area count. loadConfigurationInputs takes the 1-based
                        // number.
                        configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area = null;
                        listBoxInputs.Refresh();
                        loadConfigurationInputs(inputIndex + 1);
                    }
                    // Altrimenti il vettore dinamicamente deve essere costruito
                    else
                    {
                        // Lista temporanea
                        System.Collections.Generic.List<Int32> areas_1 = new System.Collections.Generic.List<Int32>();

                        // Carica i valori nella lista temporanea
                        foreach (Int32 n in configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area)
                        {
                            // Every occurrence of the unchecked area number is dropped, so
                            // duplicates are removed together.
                            if (n != (Int32)((KeyValueItem)checkedListBox_IN_SYS_ID.Items[e.Index]).value)
                                areas_1.Add(n);
                        }

                        // Converte la lista in un vettore e lo salva
                        configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area = areas_1.ToArray();
                        listBoxInputs.Refresh();
                        loadConfigurationInputs(inputIndex + 1);
                    }
                }
                // Spunta
                else if (e.CurrentValue == CheckState.Unchecked)
                {
                    // Se il controllo è primario allora bisogna solo creare un vettore da 1 e settare la sezione selezionata
                    if (configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area == null)
                    {
                        // With no areas yet, the new area becomes the only element.
                        configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area = new Int32[] { (Int32)((KeyValueItem)checkedListBox_IN_SYS_ID.Items[e.Index]).value };
                        listBoxInputs.Refresh();
                        loadConfigurationInputs(inputIndex + 1);
                    }
                    else if (configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area.Length == 0)
                    {
                        configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area = new Int32[] { (Int32)((KeyValueItem)checkedListBox_IN_SYS_ID.Items[e.Index]).value };
                        listBoxInputs.Refresh();
                        loadConfigurationInputs(inputIndex + 1);
                    }
                    else
                    {
                        // Blocca lo stato se la funzione è ON/OFF SYSTEM e quindi deve obbligatoriamente avere solo una sezione associata
                        if (configuration.InputsConfiguration.Input[inputIndex].IN_FUNCTION_ID == IN_FUNCTION_ID.ON_OFF_SYSTEM)
                        {
                            // For ON_OFF_SYSTEM, setting NewValue back to CurrentValue cancels the
                            // check. This keeps that function limited to a single area.
                            e.NewValue = e.CurrentValue;
                            return;
                        }

                        // Crea un vettore temporaneo
                        Int32[] tempInt = new Int32[configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area.Length + 1];

                        // Carica i seguenti valori nel nuovo vettore
                        for (Int32 i = 0; i < tempInt.Length - 1; i++)
                            tempInt[i] = configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area[i];

                        // Aggiunge il valore aggiuntivo
                        tempInt[tempInt.Length - 1] = (Int32)((KeyValueItem)checkedListBox_IN_SYS_ID.Items[e.Index]).value;

                        // Setta il vettore nella configurazione
                        configuration.InputsConfiguration.Input[inputIndex].IN_SYS_ID.Area = tempInt;
                        listBoxInputs.Refresh();
                        loadConfigurationInputs(inputIndex + 1);
                    }
                }
            }
        }

        /// <summary>
        /// comboBox_IN_MODES_ID - Selezione modo ingresso.
        /// </summary>
        private void comboBox_IN_MODES_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // SelectedValue is the 1-based input number, so the index is SelectedValue - 1.
                configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_MODES_ID = (IN_MODES_ID)comboBox_IN_MODES_ID.SelectedValue;
            }
        }

        /// <summary>
        /// comboBox_IN_FUNCTION_ID - Selezione funzione ingresso.
        /// </summary>
        private void comboBox_IN_FUNCTION_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setta la funzione come riferimento nella configurazione
            if (!refresh)
                configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_FUNCTION_ID = (IN_FUNCTION_ID)comboBox_IN_FUNCTION_ID.SelectedValue;

            // Effettua il check del comboBox
            comboBox_IN_FUNCTION_ID_Constraints(true);
        }

        /// <summary>
        /// Effettua il check del comboBox comboBox_IN_FUNCTION_ID.
        /// </summary>
        /// <param name="inputEnabled"></param>
        private void comboBox_IN_FUNCTION_ID_Constraints(Boolean inputEnabled)
        {
            // When this is false, the time, INSPROG and ANDS controls are all disabled regardless
            // of the function.
            if (inputEnabled)
            {
                // Memorizza localmente il valore
                IN_FUNCTION_ID crFUNCTION = configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_FUNCTION_ID;

                // Abilita il range numericUpDown se la scelta dell'IN_TIMES_ID è corretta
                if (crFUNCTION == IN_FUNCTION_ID.DELAYED_ALARM)
                {
                    // The entry time can be edited only for DELAYED_ALARM.
                    numericUpDown_IN_TIMES_ID_minutes.Enabled = true;
                    numericUpDown_IN_TIMES_ID_seconds.Enabled = true;
                }
                else
                {
                    numericUpDown_IN_TIMES_ID_minutes.Enabled = false;
                    numericUpDown_IN_TIMES_ID_seconds.Enabled = false;
                }

                // Abilita il comboBox_IN_INSPROG_ID se la scelta come IN_FUNCTION dell'utente risulta corretta
                if (crFUNCTION == IN_FUNCTION_ID.ON_OFF_SYSTEM || crFUNCTION == IN_FUNCTION_ID.ON_IMPIANTO || crFUNCTION == IN_FUNCTION_ID.OFF_IMPIANTO)
                {
                    // The arming program applies only to the system on/off functions. It can be
                    // edited only when exactly one area is assigned, because refresh_IN_INSPROG_ID
                    // is given that area number. A value of -1 is passed when there is no single
                    // area.
                    comboBox_IN_INSPROG_ID.Enabled = true;

                    // Controlla le aree impostate ed effettua l'aggiornamento
                    if (configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_SYS_ID.Area != null)
                    {
                        // Se c'è una sola area selezionata allora il comboBox_IN_INSPROG_ID può avere un indice valido
                        if (configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_SYS_ID.Area.Length == 1)
                        {
                            refresh_IN_INSPROG_ID(configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_SYS_ID.Area[0]);
                        }
                        // Mentre se ce ne sono di più non si può impostare il comboBox_IN_INSPROG_ID
                        else
                        {
                            refresh_IN_INSPROG_ID(-1);
                            comboBox_IN_INSPROG_ID.Enabled = false;
                        }
                    }
                    // Se non ci sono aree nessuna delle due opzioni di comboBox_IN_INSPROG_ID può essere impostata
                    else
                    {
                        refresh_IN_INSPROG_ID(-1);
                        comboBox_IN_INSPROG_ID.Enabled = false;
                    }
                }
                // Altrimenti il comboBox comboBox_IN_INSPROG_ID viene disabilitato
                else
                {
                    comboBox_IN_INSPROG_ID.Enabled = false;
                    refresh_IN_INSPROG_ID(-1);
                }

                // Abilita il comboBox_IN_ANDS_ID se la scelta come IN_FUNCTION dell'utente risulta corretta
                if (crFUNCTION == IN_FUNCTION_ID.HOURS_24 || crFUNCTION == IN_FUNCTION_ID.TECNO || crFUNCTION == IN_FUNCTION_ID.ON_OFF_SYSTEM
                    || crFUNCTION == IN_FUNCTION_ID.ON_IMPIANTO || crFUNCTION == IN_FUNCTION_ID.OFF_IMPIANTO || crFUNCTION == IN_FUNCTION_ID.PANIC_ATTACK_LOUD || crFUNCTION == IN_FUNCTION_ID.PANIC_ATTACK_SILENT
                    || crFUNCTION == IN_FUNCTION_ID.FIRE)
                {
                    // These functions cannot be combined in an AND group, so the group and its
                    // time are locked.
                    comboBox_IN_ANDS_ID.Enabled = false;
                    numericUpDown_IN_ANDTIME_ID_minutes.Enabled = false;
                    numericUpDown_IN_ANDTIME_ID_seconds.Enabled = false;
                }
                else
                {
                    comboBox_IN_ANDS_ID.Enabled = true;
                    // The AND time can be edited only once a group is chosen, because the time is
                    // stored on that group.
                    if (configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_ANDS_IDSpecified == true)
                    {
                        numericUpDown_IN_ANDTIME_ID_minutes.Enabled = true;
                        numericUpDown_IN_ANDTIME_ID_seconds.Enabled = true;
                    }
                    // Se IN_ANDS_ID non è impostato i tempi IN_ANDTIME_ID vengono disabilitati
                    else
                    {
                        numericUpDown_IN_ANDTIME_ID_minutes.Enabled = false;
                        numericUpDown_IN_ANDTIME_ID_seconds.Enabled = false;
                    }
                }
            }
            else
            {
                numericUpDown_IN_TIMES_ID_minutes.Enabled = false;
                numericUpDown_IN_TIMES_ID_seconds.Enabled = false;
                comboBox_IN_INSPROG_ID.Enabled = false;
                comboBox_IN_ANDS_ID.Enabled = false;
            }
        }

        /// <summary>
        /// checkBox_REMOTE_EXC_ID - Spunta per la maschera REMOTE_EXC_ID.
        /// </summary>
        private void checkBox_REMOTE_EXC_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].REMOTE_EXC_ID = checkBox_REMOTE_EXC_ID.Checked;
            }
        }

        /// <summary>
        /// checkBox_REMOTE_AUTOX_ID - Spunta per la maschera REMOTE_AUTOX_ID.
        /// </summary>
        private void checkBox_REMOTE_AUTOX_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].REMOTE_AUTOX_ID = checkBox_REMOTE_AUTOX_ID.Checked;
            }
        }

        /// <summary>
        /// numericUpDown_IN_TIMES_ID - Assegnazione parametro IN_TIMES_ID.
        /// </summary>
        private void numericUpDown_IN_TIMES_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // The minutes and seconds are combined into a total in seconds. For example, 2
                // minutes and 5 seconds gives 125.
                configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_TIMES_ID = (Int32)numericUpDown_IN_TIMES_ID_minutes.Value * 60 + (Int32)numericUpDown_IN_TIMES_ID_seconds.Value;
            }
        }

        /// <summary>
        /// numericUpDown_IN_ANDTIME_ID - Assegnazione parametro IN_ANDTIME_ID.
        /// </summary>
        private void numericUpDown_IN_ANDTIME_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Index 0 of the AND combo means no group, so group n is stored at Ands.And[n -
                // 1]. The time is written to the group, not to the input.
                configuration.Ands.And[comboBox_IN_ANDS_ID.SelectedIndex - 1].IN_ANDTIME_ID = (Int32)numericUpDown_IN_ANDTIME_ID_minutes.Value * 60 + (Int32)numericUpDown_IN_ANDTIME_ID_seconds.Value;
            }
        }

        /// <summary>
        /// comboBox_IN_TIED_ID - Selezione parametro IN_TIED_ID.
        /// </summary>
        private void comboBox_IN_TIED_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Index 0 means not linked. Any other index is stored directly as IN_TIED_ID.
                if (comboBox_IN_TIED_ID.SelectedIndex == 0)
                {
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_TIED_IDSpecified = false;
                }
                else
                {
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_TIED_IDSpecified = true;
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_TIED_ID = comboBox_IN_TIED_ID.SelectedIndex;
                }

                // Effettua il refresh dell'ingresso
                loadConfigurationInputs((Int32)listBoxInputs.SelectedValue);
            }
        }

        /// <summary>
        /// comboBox_IN_INSPROG_ID - Selezione parametro IN_INSPROG_ID.
        /// </summary>
        private void comboBox_IN_INSPROG_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Index 0 clears IN_INSPROG_IDSpecified. Any other index is stored as the program
                // number.
                if (comboBox_IN_INSPROG_ID.SelectedIndex == 0)
                {
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_INSPROG_IDSpecified = false;
                }
                else
                {
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_INSPROG_IDSpecified = true;
                    configuration.InputsConfiguration.Input[(Int32)listBoxInputs.SelectedValue - 1].IN_INSPROG_ID = comboBox_IN_INSPROG_ID.SelectedIndex;
                }
            }
        }

        /// <summary>
        /// comboBox_IN_ANDS_ID - Selezione parametro IN_ANDS_ID.
        /// </summary>
        private void comboBox_IN_ANDS_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refresh)
            {
                // Setta il numero dell'ingresso relativo (meno uno per allinearsi con la matrice)
                Int32 inputIndex = (Int32)listBoxInputs.SelectedValue - 1;

                // Index 0 removes the input from any AND group. Any other index is the group
                // number, which counts from 1.
                if (comboBox_IN_ANDS_ID.SelectedIndex == 0)
                {
                    configuration.InputsConfiguration.Input[inputIndex].IN_ANDS_IDSpecified = false;
                }
                else
                {
                    configuration.InputsConfiguration.Input[inputIndex].IN_ANDS_IDSpecified = true;
                    configuration.InputsConfiguration.Input[inputIndex].IN_ANDS_ID = comboBox_IN_ANDS_ID.SelectedIndex;
                }

                // Effettua il refresh dell'ingresso
                loadConfigurationInputs(inputIndex + 1);
            }
        }

        // Uscite

        /// <summary>
        /// checkedListBox_OUT_SYS_ID - Spunta per la maschera OUT_SYS_ID.
        /// </summary>
        private void checkedListBox_OUT_SYS_ID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Setta il numero dell'uscita relativa (meno uno per allinearsi con la matrice)
            Int32 outputIndex = (Int32)listBoxOutputs.SelectedValue - 1;

            // The area list is kept the same way as for inputs: null when there is no area. The
            // output branch has no single-area limit for any function.
            if (!refresh)
            {
                // Despunta
                if (e.CurrentValue == CheckState.Checked)
                {
                    // Se l'area è una sola e l'utente ha deselezionato l'area allora bisogna settare null e non un vettore vuoto.
                    if (configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area.Length == 1)
                    {
                        // Setta l'indice a null
                        configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area = null;
                        // The output is reloaded so that the parameter controls follow the area
                        // count.
                        listBoxOutputs.Refresh();
                        loadConfigurationOutputs(outputIndex + 1);
                    }
                    // Altrimenti il vettore dinamicamente deve essere costruito
                    else
                    {
                        // Lista temporanea
                        System.Collections.Generic.List<Int32> areas_1 = new System.Collections.Generic.List<Int32>();

                        // Carica i valori nella lista temporanea
                        foreach (Int32 n in configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area)
                        {
                            // Every occurrence of the unchecked area number is removed, duplicates
                            // included.
                            if (n != (Int32)((KeyValueItem)checkedListBox_OUT_SYS_ID.Items[e.Index]).value)
                                areas_1.Add(n);
                        }

                        // Converte la lista in un vettore e lo salva
                        configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area = areas_1.ToArray();
                    }
                }
                // Spunta
                else if (e.CurrentValue == CheckState.Unchecked)
                {
                    // Se il controllo è primario allora bisogna solo creare un vettore da 1 e settare la sezione selezionata
                    if (configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area == null)
                    {
                        // The first area becomes the only element of a new array.
                        configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area = new Int32[] { (Int32)((KeyValueItem)checkedListBox_OUT_SYS_ID.Items[e.Index]).value };
                        listBoxOutputs.Refresh();
                        loadConfigurationOutputs(outputIndex + 1);
                    }
                    else if (configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area.Length == 0)
                    {
                        configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area = new Int32[] { (Int32)((KeyValueItem)checkedListBox_OUT_SYS_ID.Items[e.Index]).value };
                        listBoxOutputs.Refresh();
                        loadConfigurationOutputs(outputIndex + 1);
                    }
                    else
                    {
                        // Crea un vettore temporaneo
                        Int32[] tempInt = new Int32[configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area.Length + 1];

                        // Carica i seguenti valori nel nuovo vettore
                        for (Int32 i = 0; i < tempInt.Length - 1; i++)
                            tempInt[i] = configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area[i];

                        // Aggiunge il valore aggiuntivo
                        tempInt[tempInt.Length - 1] = (Int32)((KeyValueItem)checkedListBox_OUT_SYS_ID.Items[e.Index]).value;

                        // Setta il vettore nella configurazione
                        configuration.OutputsConfiguration.Output[outputIndex].OUT_SYS_ID.Area = tempInt;
                    }
                }
            }
        }

        /// <summary>
        /// comboBox_OUT_FUNCT_ID - Selezione funzione uscita.
        /// </summary>
        private void comboBox_OUT_FUNCT_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setta la funzione come riferimento nella configurazione
            if (!refresh)
                configuration.OutputsConfiguration.Output[(Int32)listBoxOutputs.SelectedValue - 1].OUT_FUNCT_ID = (OUT_FUNCT_ID)comboBox_OUT_FUNCT_ID.SelectedValue;

            // Effettua il check del comboBox
            comboBox_OUT_FUNCT_ID_Constraints(true);
        }

        /// <summary>
        /// Effettua il check del comboBox comboBox_OUT_FUNCT_ID.
        /// </summary>
        /// <param name="outputEnabled"></param>
        private void comboBox_OUT_FUNCT_ID_Constraints(Boolean outputEnabled)
        {
            // Only the TECNO function uses a linked input, so the input combo is enabled only for
            // it.
            if (outputEnabled == true)
            {
                // Abilita il comboBox_OUT_INPUT_ID se la funzione corrisponde alla corretta
                if (configuration.OutputsConfiguration.Output[(Int32)listBoxOutputs.SelectedValue - 1].OUT_FUNCT_ID == OUT_FUNCT_ID.TECNO)
                {
                    comboBox_OUT_INPUT_ID.Enabled = true;
                }
                else
                {
                    comboBox_OUT_INPUT_ID.Enabled = false;
                }
            }
            else
            {
                comboBox_OUT_INPUT_ID.Enabled = false;
            }
        }

        /// <summary>
        /// comboBox_OUT_MODE_ID - Selezione modalità uscita.
        /// </summary>
        private void comboBox_OUT_MODE_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setta la modalità di scatto come riferimento nella configurazione
            if (!refresh)
                configuration.OutputsConfiguration.Output[(Int32)listBoxOutputs.SelectedValue - 1].OUT_MODE_ID = (OUT_MODE_ID)comboBox_OUT_MODE_ID.SelectedValue;
        }

        /// <summary>
        /// comboBox_OUT_POL_ID - Selezione polarità uscita.
        /// </summary>
        private void comboBox_OUT_POL_ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setta la polarità come riferimento nella configurazione
            if (!refresh)
                configuration.OutputsConfiguration.Output[(Int32)listBoxOutputs.SelectedValue - 1].OUT_POL_ID = (OUT_POL_ID)comboBox_OUT_POL_ID.SelectedValue;
        }

        #endregion

        #endregion
    }
}
