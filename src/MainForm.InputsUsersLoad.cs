using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;
using System.Resources;
using System.Timers;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;

namespace com.braretec.SoftInstaller
{	
	public partial class MainForm : Form
	{
		#region declaration

		public ResourceManager rm;
		public CultureInfo culture = null;
		private bool refresh = false;

		private Dictionary<int, CheckedListBox> dictionary_USERS_PART_ID = new Dictionary<int, CheckedListBox>();
		private int inputR400Selezionato = -1;
		private ComboBox comboBox_IN_FUNCTION_ID;
		private ComboBox comboBox_IN_MODES_ID;
		private TextBox textBox_IN_NAMES_ID;
		private CheckedListBox checkedListBox_IN_SYS_ID;
		private ComboBox comboBox_IN_INSPROG_ID;
		private CheckBox checkBox_REMOTE_EXC_ID;
		private ComboBox comboBox_IN_TIED_ID;
		private CheckBox checkBox_REMOTE_AUTOX_ID;
		private NumericUpDown numericUpDown_IN_TIMES_ID_seconds;
		private NumericUpDown numericUpDown_IN_TIMES_ID_minutes;
		private NumericUpDown numericUpDown_IN_ANDTIME_ID_seconds;
		private NumericUpDown numericUpDown_IN_ANDTIME_ID_minutes;
		private ComboBox comboBox_IN_ANDS_ID;
		private ComboBox comboBox_OUT_FUNCT_ID;
		private CheckedListBox checkedListBox_USERS_SYS_ID;
		private ComboBox comboBox_USER_TIMERS_ID;
		private ComboBox comboBox_USERS_OUT_ID;
		private TextBox textBox_USER_NAMES_ID;
		private ComboBox comboBox_USERS_LEV_ID;
		private ListBox listBoxInputs;
		private ListBox listBoxOutputs;
		private ComboBox comboBox_IN_INSPROG_IDR;
		private ComboBox comboBox_IN_FUNCTION_IDR;

		#endregion

		
		#region loaders and unloaders

		private void loadConfigurationUsers(int userNumber)
		{
			try
			{
				// metto in variabile il fatto che quello che seguira' non va interperetato come una modifica da parte dell'utente'
				refresh = true;

				int countSystemChecked = 0;

				// deselect tutti i systems
				for (int i = 0; i < checkedListBox_USERS_SYS_ID.Items.Count; i++)
				{
					checkedListBox_USERS_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);
				}

				// seleziono i system proper di questo utente
				for (int i = 0; i < checkedListBox_USERS_SYS_ID.Items.Count; i++)
				{
					// A user with no Area array has none of its areas checked. The loop still runs
					// over every item.
					if (configuration.Users.User[userNumber - 1].USERS_SYS_ID.Area == null)
					{
						checkedListBox_USERS_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);
					}
					else
					{
						foreach (int area in configuration.Users.User[userNumber - 1].USERS_SYS_ID.Area)
						{
							// Items are matched by the area number in KeyValueItem.value, not by
							// position, so the list order does not need to match the Area array.
							if ((int)((KeyValueItem)checkedListBox_USERS_SYS_ID.Items[i]).value == area)
							{
								checkedListBox_USERS_SYS_ID.SetItemCheckState(i, CheckState.Checked);

								countSystemChecked++;
								// Each item is counted at most once, even if the Area array lists
								// a number twice. That keeps countSystemChecked equal to the
								// number of checked areas.
								break;
							}
						}
					}
				}

				// abilito o disabilito il resto della finestra.
				if (countSystemChecked == 0)
				{
					comboBox_USER_TIMERS_ID.Enabled = false;
					comboBox_USERS_LEV_ID.Enabled = false;
					comboBox_USERS_OUT_ID.Enabled = false;
					textBox_USER_NAMES_ID.Enabled = false;
				}
				else
				{
					comboBox_USER_TIMERS_ID.Enabled = true;
					comboBox_USERS_LEV_ID.Enabled = true;
					comboBox_USERS_OUT_ID.Enabled = true;
					textBox_USER_NAMES_ID.Enabled = true;
				}

				// in questa prima versione i part di un utente sono identici in tutti i sistemi, potrebbe
				// essere sufficiente averli nel sistemo 1 , e copiarli nei sistemi associati al utente. 
				// Per questione di semplicita e sopratutto per preservare l'integrita delle strutture 
				// dati, copio i part anche quando non sono associati a nessun sistema.

				// abilito i part associati ai sistemi che il utente puo "vedere"
				for (int i = 1; i <= 8; i++)
				{
					if (i <= configuration.Config.MAX_SYSTEMS)
					{
						// se ho gia caricato una configurazione
						if (configuration.Users.User[userNumber - 1].USERS_SYS_ID.Area != null)
						{
							List<int> aList = new List<int>();
							aList.AddRange(configuration.Users.User[userNumber - 1].USERS_SYS_ID.Area);
							if (aList.Contains(i))
							{
								dictionary_USERS_PART_ID[i].Enabled = true;
							}
							else
							{
								dictionary_USERS_PART_ID[i].Enabled = false;
							}
						}
						else
						{
							// se non ho una configurazione caricata disabilito
							dictionary_USERS_PART_ID[i].Enabled = false;
						}
					}
					else
					{
						dictionary_USERS_PART_ID[i].Enabled = false;
					}
				}

				comboBox_USERS_LEV_ID.SelectedValue = configuration.Users.User[userNumber - 1].USERS_LEV_ID;
				textBox_USER_NAMES_ID.Text = configuration.Users.User[userNumber - 1].USER_NAMES_ID;

				if (configuration.Users.User[userNumber - 1].USERS_OUT_IDSpecified == true)
				{
					comboBox_USERS_OUT_ID.SelectedValue = configuration.Users.User[userNumber - 1].USERS_OUT_ID;
				}
				else
				{
					// When no output is specified, the first entry is selected rather than leaving
					// the previous user's choice in place.
					comboBox_USERS_OUT_ID.SelectedIndex = 0;
				}

				if (configuration.Users.User[userNumber - 1].USER_TIMERS_IDSpecified == true)
				{
					comboBox_USER_TIMERS_ID.SelectedValue = configuration.Users.User[userNumber - 1].USER_TIMERS_ID;
				}
				else
				{
					comboBox_USER_TIMERS_ID.SelectedIndex = 0;
				}

				// riempire le check list box dei part
				for (int i = 0; i < configuration.Config.MAX_SYSTEMS; i++)
				{
					CheckedListBox aCheckedListBox = dictionary_USERS_PART_ID[i + 1];
					
					BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
					
					foreach (PROGRAM part in configuration.Areas.Area[i].Programs.Program)
					{
						bindingList.Add(new KeyValueItem(part.number + ". " + part.PROG_NAMES_ID, part.number));
					}

					aCheckedListBox.DataSource = bindingList;
					aCheckedListBox.DisplayMember = "displayName";
					aCheckedListBox.ValueMember = "value";

					// deselect tutti i PART
					for (int j = 0; j < aCheckedListBox.Items.Count; j++)
					{
						aCheckedListBox.SetItemCheckState(j, CheckState.Unchecked);
					}

					// seleziono i PART proper di questo utente
					if (configuration.Users.User[userNumber - 1].USERS_PART_ID.Area[i].Program != null)
					{
						for (int j = 0; j < aCheckedListBox.Items.Count; j++)
						{
							foreach (int program in configuration.Users.User[userNumber - 1].USERS_PART_ID.Area[i].Program)
							{
								if ((int)((KeyValueItem)aCheckedListBox.Items[j]).value == program)
								{
									aCheckedListBox.SetItemCheckState(j, CheckState.Checked);
									break;
								}
							}
						}
					}

				}
			}
			finally
			{
				// come sopra
				refresh = false;
			}
		}

		private void unLoadConfigurationInputs()
		{
			try
			{
				// metto in variabile il fatto che quello che seguira' non va interperetato come una modifica da parte dell'utente'
				refresh = true;
				
				BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
			
				// Binding an empty list clears the inputs list while keeping the display and value
				// member names the other code expects.
				listBoxInputs.DataSource = bindingList;
				listBoxInputs.DisplayMember = "displayName";
				listBoxInputs.ValueMember = "value";				
			}
			finally
			{
				// come sopra
				refresh = false;
			}
		}
		
		private void reloadComboInput()
		{
			BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
			int count = 0;
			foreach (IN_FUNCTION_ID function in Enum.GetValues(typeof(IN_FUNCTION_ID)))
			{			
				// The cutoff is checked before the add, so the combo gets the first IN_FUNCTION_ID
				// + 1 enum values in declaration order. A version value of 3 lists four functions.
				// This depends on the enum order matching what the firmware numbers.
				if (count > translator.version.IN_FUNCTION_ID)
				{
					break;
				}
				bindingList.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID." + function, culture), function));
				count++;
			}


			// Rebinding DataSource raises selection-change events. refresh tells those handlers
			// that this is not a user edit.
			refresh = true;
				comboBox_IN_FUNCTION_ID.DataSource = bindingList;
				comboBox_IN_FUNCTION_ID.DisplayMember = "displayName";
				comboBox_IN_FUNCTION_ID.ValueMember = "value";
								
				comboBox_IN_FUNCTION_IDR.DataSource = bindingList;
				comboBox_IN_FUNCTION_IDR.DisplayMember = "displayName";
				comboBox_IN_FUNCTION_IDR.ValueMember = "value";
				
				try
				{
					// SelectedValue can be null when the list has no selection, and the cast then
					// throws. The empty catch leaves the combo on whatever binding chose.
					comboBox_IN_FUNCTION_ID.SelectedValue = configuration.InputsConfiguration.Input[(int)listBoxInputs.SelectedValue - 1].IN_FUNCTION_ID;
				}
				catch { }
				
				try
				{
					// This is skipped while inputR400Selezionato is still -1, because no R400
					// input is selected yet.
					int inputIndex = inputR400Selezionato - 1;
					if (inputIndex >= 0)
					{
						comboBox_IN_FUNCTION_IDR.SelectedValue = configuration.InputsConfiguration.Input[inputIndex].IN_FUNCTION_ID;
					}
				}
				catch { }				
			refresh = false;
		}
		
		private void reloadComboOutput()
		{
			BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
			int count = 0;
			foreach (OUT_FUNCT_ID function in Enum.GetValues(typeof(OUT_FUNCT_ID)))
			{			
				// This uses the same cutoff as the input functions: the first OUT_FUNCT_ID + 1
				// enum values, in declaration order.
				if (count > translator.version.OUT_FUNCT_ID)
				{
					break;
				}
				bindingList.Add(new KeyValueItem(rm.GetString("OUT_FUNCT_ID." + function, culture), function));
count++;
			}
			// As for the inputs, refresh keeps the rebinding from being stored as a user edit.
			refresh = true;
			comboBox_OUT_FUNCT_ID.DataSource = bindingList;
				comboBox_OUT_FUNCT_ID.DisplayMember = "displayName";
				comboBox_OUT_FUNCT_ID.ValueMember = "value";
				
				// After rebinding, the first entry is selected. Index 0 is taken to mean nothing
				// was restored, and the selected output's function is applied then.
				if (comboBox_OUT_FUNCT_ID.SelectedIndex == 0 && listBoxOutputs.SelectedValue != null)
				{
					comboBox_OUT_FUNCT_ID.SelectedValue = configuration.OutputsConfiguration.Output[(int)listBoxOutputs.SelectedValue - 1].OUT_FUNCT_ID;
				}
			refresh = false;
		}

		private void loadConfigurationInputs()
		{
			try
			{
				refresh = true;

				// load input configuration in listBox
				BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
				// Only the first MAX_INPUT entries are considered. Inputs that isInputEnabled
				// rejects are left out, so list positions may not equal input numbers. Code that
				// uses SelectedValue - 1 as an index relies on the value, not the position.
				for (int i = 0; i < configuration.Config.MAX_INPUT; i++)
				{
					if (isInputEnabled(configuration.InputsConfiguration.Input[i].number))
					{
						bindingList1.Add(new KeyValueItem(
							configuration.InputsConfiguration.Input[i].IN_NAMES_ID + " \t- " +
							configuration.InputsConfiguration.Input[i].number.ToString(),
							configuration.InputsConfiguration.Input[i].number));
					}
				}

				listBoxInputs.DataSource = bindingList1;
				listBoxInputs.DisplayMember = "displayName";
				listBoxInputs.ValueMember = "value";

				// load systems in checkedListBox				
				BindingList<KeyValueItem> bindingList2 = new BindingList<KeyValueItem>();
				foreach (AREA area in configuration.Areas.Area)
				{
					bindingList2.Add(new KeyValueItem(rm.GetString("SYSTEM", culture) + " " + area.number, area.number));
				}

				checkedListBox_IN_SYS_ID.DataSource = bindingList2;
				checkedListBox_IN_SYS_ID.DisplayMember = "displayName";
				checkedListBox_IN_SYS_ID.ValueMember = "value";

				// load comboboxes
				BindingList<KeyValueItem> bindingList3 = new BindingList<KeyValueItem>();
				int conta3 = 0;
				foreach (IN_FUNCTION_ID function in Enum.GetValues(typeof(IN_FUNCTION_ID)))
				{			
					// This is the same version cutoff as reloadComboInput, so both places offer
					// the same list of functions. If the rule changes, both must change together.
					if (conta3 > translator.version.IN_FUNCTION_ID)
					{
						break;
					}
					bindingList3.Add(new KeyValueItem(rm.GetString("IN_FUNCTION_ID." + function, culture), function));
					conta3++;
				}

				comboBox_IN_FUNCTION_ID.DataSource = bindingList3;
				comboBox_IN_FUNCTION_ID.DisplayMember = "displayName";
				comboBox_IN_FUNCTION_ID.ValueMember = "value";

				BindingList<KeyValueItem> bindingList4 = new BindingList<KeyValueItem>();
				foreach (IN_MODES_ID mode in Enum.GetValues(typeof(IN_MODES_ID)))
				{
					// non permetto agli utenti di settare un input come disabilitato
					if (!mode.Equals(IN_MODES_ID.DISABLED))
					{
						bindingList4.Add(new KeyValueItem(rm.GetString("IN_MODES_ID." + mode, culture), mode));
					}
				}

				comboBox_IN_MODES_ID.DataSource = bindingList4;
				comboBox_IN_MODES_ID.DisplayMember = "displayName";
				comboBox_IN_MODES_ID.ValueMember = "value";

				// il model del combo box di M400 per gli output nelle impostazioni del input.
				// alla prima versione non ci sono spie ne toni, visto che nella seguente versione 
				// dovrebbero essere gestite in modo diverso di momento non ho voglia di lavorico.
				BindingList<KeyValueItem> bindingList5 = new BindingList<KeyValueItem>();				
				// Value 0 with "----" stands for no linked output. Real outputs use their number.
				bindingList5.Add(new KeyValueItem("----", 0));
				foreach (OUTPUT output in configuration.OutputsConfiguration.Output)
				{
					bindingList5.Add(new KeyValueItem(rm.GetString("OUTPUT", culture) + " " + output.number + ": " + output.OUT_NAMES_ID, output.number));
				}

				comboBox_IN_TIED_ID.DataSource = bindingList5;
				comboBox_IN_TIED_ID.DisplayMember = "displayName";
				comboBox_IN_TIED_ID.ValueMember = "value";
				
				// il model del combo box di M400 per i programmi nelle impostazioni del input.
				BindingList<KeyValueItem> bindingList6 = new BindingList<KeyValueItem>();
				bindingList6.Add(new KeyValueItem("----", 0));
				for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++)
				{
					bindingList6.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));
				}
				// Value 9 is added after the numbered partials only when the firmware reports
				// MAX_PROGRAMS as 9. The combos therefore use 9 as a value apart from the
				// 1..MAX_PROGRAMS range.
				if (translator.version.MAX_PROGRAMS == 9)
				{
					bindingList6.Add(new KeyValueItem(rm.GetString("ALL_PARTIAL", culture), 9));	
				}

				comboBox_IN_INSPROG_ID.DataSource = bindingList6;
				comboBox_IN_INSPROG_ID.DisplayMember = "displayName";
				comboBox_IN_INSPROG_ID.ValueMember = "value";
								
				// il model del combo box di M400 per gli and nelle impostazioni del input.
				BindingList<KeyValueItem> bindingList7 = new BindingList<KeyValueItem>();
				bindingList7.Add(new KeyValueItem("----", 0));
				for (int i = 1; i <= configuration.Config.MAX_ANDGROUPS; i++)
				{
					bindingList7.Add(new KeyValueItem(rm.GetString("AND", culture) + " " + i, i));
				}

				comboBox_IN_ANDS_ID.DataSource = bindingList7;
				comboBox_IN_ANDS_ID.DisplayMember = "displayName";
				comboBox_IN_ANDS_ID.ValueMember = "value";
				
			}
			catch { }
			finally
			{				
				refresh = false;
			}
		}

		private void reloadComboPrograms()
		{
			refresh = true;
			BindingList<KeyValueItem> bindingList = new BindingList<KeyValueItem>();
			bindingList.Add(new KeyValueItem("----", 0));
			for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++)
			{

				bindingList.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));
			}
			if (translator.version.MAX_PROGRAMS == 9)
			{
				bindingList.Add(new KeyValueItem(rm.GetString("ALL_PARTIAL", culture), 9));
			}
				comboBox_IN_INSPROG_ID.DataSource = bindingList;
				comboBox_IN_INSPROG_ID.DisplayMember = "displayName";
				comboBox_IN_INSPROG_ID.ValueMember = "value";
			// SelectedIndex is set from IN_INSPROG_ID, so this relies on the list order. Index 0
			// is "----" and index i is partial i, which makes index and value match. Any entry put
			// before the partials would break this.
			if (comboBox_IN_INSPROG_ID.SelectedIndex == 0 && configuration.InputsConfiguration.Input[(int)listBoxInputs.SelectedValue - 1].IN_INSPROG_IDSpecified)
			{
				comboBox_IN_INSPROG_ID.SelectedIndex = configuration.InputsConfiguration.Input[(int)listBoxInputs.SelectedValue - 1].IN_INSPROG_ID;
			}
			
			BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
			bindingList1.Add(new KeyValueItem("----", 0));
			for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++)
			{
				bindingList1.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));

			}
			if (translator.version.MAX_PROGRAMS == 9)
			{
				bindingList1.Add(new KeyValueItem(rm.GetString("ALL_PARTIAL", culture), 9));
			}
				comboBox_IN_INSPROG_IDR.DataSource = bindingList1;
				comboBox_IN_INSPROG_IDR.DisplayMember = "displayName";
				comboBox_IN_INSPROG_IDR.ValueMember = "value";

			// inputR400Selezionato starts at -1, meaning no R400 input is selected. In that case
			// input 1, at index 0, is used so that the indexing stays in range.
			int inputIndex = inputR400Selezionato - 1;
			if (inputIndex < 0)
				inputIndex = 0;
			
			if (configuration.InputsConfiguration.Input[inputIndex].IN_INSPROG_IDSpecified)
			{
				comboBox_IN_INSPROG_IDR.SelectedIndex = configuration.InputsConfiguration.Input[inputIndex].IN_INSPROG_ID;
			}
			refresh = false;
		}

		private void refresh_IN_INSPROG_IDR(int systemNum)
		{
			// num dei partial selezionato ora
			int partialNum = -1;

			if (comboBox_IN_INSPROG_IDR.SelectedValue != null)
			{
				partialNum = (int)comboBox_IN_INSPROG_IDR.SelectedValue;
			}
		
			BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
			bindingList1.Add(new KeyValueItem("----", 0));
			for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++)
			{
				// se -1 vuol dire che sono in R400 in logica Analogica.
				if (systemNum == -1)
				{
					bindingList1.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));
				}
				else
				{
					bindingList1.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i + ": " + configuration.Areas.Area[systemNum-1].Programs.Program[i-1].PROG_NAMES_ID, i));
				}

			}
			if ((systemNum != -1) && (translator.version.MAX_PROGRAMS == 9))
			{
				bindingList1.Add(new KeyValueItem(rm.GetString("ALL_PARTIAL", culture), 9));
			}
			comboBox_IN_INSPROG_IDR.DataSource = bindingList1;
			comboBox_IN_INSPROG_IDR.DisplayMember = "displayName";
			comboBox_IN_INSPROG_IDR.ValueMember = "value";

			// se avevo gia qualcosa selezionato lo riseleziono, altrimenti
			// se non lo faccio non ho piu un selected value ne riesco ad aggiornare il model.
			if (partialNum != -1)
			{
				comboBox_IN_INSPROG_IDR.SelectedValue = partialNum;
			}
		}
		
		private void refresh_IN_INSPROG_ID(int systemNum)
		{
			// num dei partial selezionato ora
			int partialNum = -1;

			if (comboBox_IN_INSPROG_ID.SelectedValue != null)
			{
				partialNum = (int)comboBox_IN_INSPROG_ID.SelectedValue;
			}
		
			BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
			bindingList1.Add(new KeyValueItem("----", 0));
			for (int i = 1; i <= configuration.Config.MAX_PROGRAMS; i++)
			{
				// se -1 vuol dire che sono in R400 in logica Analogica.
				if (systemNum == -1)
				{
					bindingList1.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i, i));
				}
				else
				{
					bindingList1.Add(new KeyValueItem(rm.GetString("PARTIAL", culture) + " " + i + ": " + configuration.Areas.Area[systemNum-1].Programs.Program[i-1].PROG_NAMES_ID, i));
				}

			}
			if ((systemNum != -1) && (translator.version.MAX_PROGRAMS == 9))
			{
				bindingList1.Add(new KeyValueItem(rm.GetString("ALL_PARTIAL", culture), 9));
			}
			comboBox_IN_INSPROG_ID.DataSource = bindingList1;
			comboBox_IN_INSPROG_ID.DisplayMember = "displayName";
			comboBox_IN_INSPROG_ID.ValueMember = "value";

			// se avevo gia qualcosa selezionato lo riseleziono, altrimenti
			// se non lo faccio non ho piu un selected value ne riesco ad aggiornare il model.
			if (partialNum != -1)
			{
				comboBox_IN_INSPROG_ID.SelectedValue = partialNum;
			}
		}

		private void loadConfigurationOutputs()
		{
			try
			{
				refresh = true;
				BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
				for (int i = 0; i < configuration.Config.MAX_OUTPUTS; i++)
				{
					if (isOutputEnabled(configuration.OutputsConfiguration.Output[i].number))
					{
						bindingList1.Add(
							new KeyValueItem(configuration.OutputsConfiguration.Output[i].OUT_NAMES_ID,
							configuration.OutputsConfiguration.Output[i].number));
					}
				}

				listBoxOutputs.DataSource = bindingList1;
				listBoxOutputs.DisplayMember = "displayName";
				listBoxOutputs.ValueMember = "value";
			}
			finally
			{
				refresh = false;
			}
		}

		private void unLoadConfigurationOutputs()
		{
			try
			{
				refresh = true;
				BindingList<KeyValueItem> bindingList1 = new BindingList<KeyValueItem>();
				listBoxOutputs.DataSource = bindingList1;
				listBoxOutputs.DisplayMember = "displayName";
				listBoxOutputs.ValueMember = "value";
			}
			finally
			{
				refresh = false;
			}
		}

		private void loadConfigurationInputs(int inputNumber)
		{
			try
			{
				// metto in variabile il fatto che quello che seguira' non va interperetato come una modifica da parte dell'utente'
				refresh = true;
				// This is selected first so that handlers and later lookups see the same input
				// number this method loads.
				listBoxInputs.SelectedValue = inputNumber;
								

				// deselect tutti i systems
				for (int i = 0; i < checkedListBox_IN_SYS_ID.Items.Count; i++)
				{
					checkedListBox_IN_SYS_ID.SetItemCheckState(i, CheckState.Unchecked);
				}

                        int countSystemChecked = 0;
                        // seleziono i system proper a questo input

                        if (configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area != null)
                        {
                            // An input with a null or empty Area array has no areas checked, so
                            // countSystemChecked stays 0 and the editors are turned off.
                            if (configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area.Length > 0)
                            {
                                for (int i = 0; i < checkedListBox_IN_SYS_ID.Items.Count; i++)
                                {
                                    foreach (int area in configuration.InputsConfiguration.Input[inputNumber - 1].IN_SYS_ID.Area)
                                    {
                                        if ((int)((KeyValueItem)checkedListBox_IN_SYS_ID.Items[i]).value == area)
                                        {
                                            checkedListBox_IN_SYS_ID.SetItemCheckState(i, CheckState.Checked);

                                            countSystemChecked++;
                                            break;
                                        }
                                    }
                                }

                            }
                        }

				// abilito o disabilito il resto della finestra usando un booleano.
				bool enabled;
				if (countSystemChecked == 0)
				{
					enabled = false;
				}
				else
				{
					enabled = true;
				}

				// The allowed functions are narrowed before the stored value is assigned, so the
				// value is matched against the current list.
				alter_IN_FUNCTION_ID_PermittedValues(inputNumber);
				comboBox_IN_FUNCTION_ID.SelectedValue = configuration.InputsConfiguration.Input[inputNumber - 1].IN_FUNCTION_ID;


				// The modes are likewise narrowed before IN_MODES_ID is assigned.
				alter_IN_MODES_ID_PermittedValues(inputNumber);
				comboBox_IN_MODES_ID.SelectedValue = configuration.InputsConfiguration.Input[inputNumber - 1].IN_MODES_ID;


				textBox_IN_NAMES_ID.Text = configuration.InputsConfiguration.Input[inputNumber - 1].IN_NAMES_ID;

				checkBox_REMOTE_EXC_ID.Checked = configuration.InputsConfiguration.Input[inputNumber - 1].REMOTE_EXC_ID;
				checkBox_REMOTE_AUTOX_ID.Checked = configuration.InputsConfiguration.Input[inputNumber - 1].REMOTE_AUTOX_ID;

				// An unspecified tied output falls back to index 0, which is the "----" entry
				// meaning none.
				if (configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIED_IDSpecified == true)
				{
					comboBox_IN_TIED_ID.SelectedValue = configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIED_ID;
				}
				else
				{
					comboBox_IN_TIED_ID.SelectedIndex = 0;
				}

				if (configuration.InputsConfiguration.Input[inputNumber - 1].IN_INSPROG_IDSpecified == true)
				{
					comboBox_IN_INSPROG_ID.SelectedValue = configuration.InputsConfiguration.Input[inputNumber - 1].IN_INSPROG_ID;
				}
				else
				{
					comboBox_IN_INSPROG_ID.SelectedIndex = 0;
				}

				// IN_TIMES_ID is stored as whole seconds and shown split into minutes and seconds.
				// For example, 125 gives 2 minutes and 5 seconds.
				numericUpDown_IN_TIMES_ID_minutes.Value = configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIMES_ID / 60;
				numericUpDown_IN_TIMES_ID_seconds.Value = configuration.InputsConfiguration.Input[inputNumber - 1].IN_TIMES_ID % 60;

				if (configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_IDSpecified == true)
				{
					comboBox_IN_ANDS_ID.SelectedValue = configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID;

					// IN_ANDS_ID is 1-based, so AND group n is read from Ands.And[n - 1]. Its
					// IN_ANDTIME_ID is split into minutes and seconds the same way as IN_TIMES_ID,
					// so 61 gives 1 minute and 1 second.
					numericUpDown_IN_ANDTIME_ID_minutes.Value = configuration.Ands.And[configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID - 1].IN_ANDTIME_ID / 60;
					numericUpDown_IN_ANDTIME_ID_seconds.Value = configuration.Ands.And[configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_ID - 1].IN_ANDTIME_ID % 60;
				}
				else
				{
					// Without an AND group, both AND time fields are cleared to zero.
					comboBox_IN_ANDS_ID.SelectedIndex = 0;
					numericUpDown_IN_ANDTIME_ID_minutes.Value = 0;
					numericUpDown_IN_ANDTIME_ID_minutes.Enabled = false;
					numericUpDown_IN_ANDTIME_ID_seconds.Value = 0;
					numericUpDown_IN_ANDTIME_ID_seconds.Enabled = false;
				}



				// All editors share one enabled state, which comes from whether any area is
				// checked; the AND time also needs an AND group.
				comboBox_IN_MODES_ID.Enabled = enabled;
				comboBox_IN_FUNCTION_ID.Enabled = enabled;
				textBox_IN_NAMES_ID.Enabled = enabled;
				checkBox_REMOTE_EXC_ID.Enabled = enabled;
				checkBox_REMOTE_AUTOX_ID.Enabled = enabled;
				comboBox_IN_TIED_ID.Enabled = enabled;
				numericUpDown_IN_ANDTIME_ID_minutes.Enabled = enabled && configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_IDSpecified;
				numericUpDown_IN_ANDTIME_ID_seconds.Enabled = enabled && configuration.InputsConfiguration.Input[inputNumber - 1].IN_ANDS_IDSpecified;

				// imposto dei contratti su combo di funzione input per rispettare vincoli di M400 difficili da inserire nel xml.
				comboBox_IN_FUNCTION_ID_Constraints(enabled);
			}
			finally
			{
				// come sopra
				refresh = false;
			}
		}

		
		#endregion

	}
}
