/*
 * Event handlers of the main form work against the shared configuration object and a few flags.
 * Several combo boxes are owner-drawn: each item is bold black when its configuration entry holds
 * data and italic gray when it is empty. Menu and button handlers cover waiting for a callback
 * connection, saving, choosing the language, stopping status retrieval and exporting events.
 * refreshNamesInAllTab reloads every tab while keeping its current selections. Handlers that react
 * to user edits test the refresh flag and do nothing while it is true, so reloads made by code do
 * not write back into the configuration. The wireless binding combos write input numbers into
 * deviceSelezionato, and tVWirelass_BeforeSelect clears that device.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Xml.Serialization;
using System.Xml;


using System.Resources;


using iTextSharp.text.pdf;
using iTextSharp.text;
using iTextSharp.text.xml;

using log4net;

using System.Text;

using Font = System.Drawing.Font;


namespace com.braretec.SoftInstaller
{
	public partial class MainForm : Form
	{
		
		private void comboBoxRemoteKeys_DrawItem(object sender, DrawItemEventArgs e) {
			
			// DrawItem can be raised with index -1 when the list is empty or nothing is selected;
			// nothing is painted in that case, not even the background.
			if(e.Index==-1){
				return;
			}
			
			Font myFont;
			Brush myBrush;

			// Determines whether the item is enabled 

			  if (configuration.Devices.Remotekeys.Remotekey[e.Index].REMKEY_SYS_IDSpecified==true){
			    // A new Font is built on every paint and disposed after DrawString, while the
			    // stock Brushes are shared and must not be disposed.
			    myFont = new Font(e.Font, FontStyle.Bold);
			    myBrush = Brushes.Black;
			  } else {
			    myFont = new Font(e.Font, FontStyle.Italic);
			    myBrush = Brushes.Gray;
			  }

			    e.DrawBackground();
			    e.Graphics.DrawString((String) (((ComboBox) sender).Items[e.Index]),
			                          myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
			    myFont.Dispose();

			    // If the ListBox has focus, draw the focus rectangle 
			    e.DrawFocusRectangle();

		}
		
		
		void waitcallbackToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The serial port check runs before connectedToDevice is tested, so a second
			// connection is refused while one is active; without the port there is no wait.
			if(!checkSerialPortExists()){
				return;
			}
			if(connectedToDevice == true ){
				MessageBox.Show(rm.GetString("CONNECTION_ALREADY_ACTIVE",culture),"",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}else{
				waitCallback();
			}
		}
		
		
		
		private void waitCallback(){
			// The "CALLBACK" argument reaches the worker's DoWork handler as e.Argument, which
			// picks the connection mode.
			backgroundWorkerConnection.RunWorkerAsync("CALLBACK");
		}
		
		
		void saveCurrentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Saving needs both a loaded configuration and a non-empty path; otherwise the user
			// only gets an information box and nothing is written.
			if(configuration != null && !configurationFilePathInUse.Equals("")) {
							saveConfigurationToFile(configurationFilePathInUse);
					} else {
							MessageBox.Show(rm.GetString("NO_WORKING_CONFIGURATION",culture),rm.GetString("MSGBOX_INFORMATION_CAPTION",culture),MessageBoxButtons.OK,MessageBoxIcon.Information);
					}
		}
		
		private void comboBoxTimerAreas_DrawItem(object sender, DrawItemEventArgs e) {
			
			if(e.Index==-1){
				return;
			}
			
			Font myFont;
			Brush myBrush;
			bool areOn = false;
			bool areOff = false;

			// The break inside the inner loop leaves only the quarter loop; the check after it
			// also stops the day loop, so the scan ends at the first quarter set to SWITCH_ON or
			// SWITCH_OFF.
			foreach(DAYTIMER d in configuration.Areas.Area[e.Index].Timer.Day){
				foreach(TIMER_ID t in d.Quarter){
					if(t==TIMER_ID.SWITCH_ON){
						areOn = true;
						break;
					}
					else if(t==TIMER_ID.SWITCH_OFF){
						areOff = true;
						break;
					}
				}
				if(areOn||areOff){
					break;
				}
			}
			
			if(areOn||areOff){
				myFont = new Font(e.Font, FontStyle.Bold);
				myBrush = Brushes.Black;
			}else{
				myFont = new Font(e.Font, FontStyle.Italic);
				myBrush = Brushes.Gray;
			}

			e.DrawBackground();
			e.Graphics.DrawString((String) (((ComboBox) sender).Items[e.Index]), myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
			myFont.Dispose();

			// If the ListBox has focus, draw the focus rectangle 
			e.DrawFocusRectangle();

		}
		private void comboBoxUserTimerNum_DrawItem(object sender, DrawItemEventArgs e) {
			
			// User timers belong to the area chosen in comboBoxTimerAreas, so with no area
			// selected the item is left unpainted.
			if(e.Index==-1 || comboBoxTimerAreas.SelectedIndex == -1){
				return;
			}
			
			Font myFont;
			Brush myBrush;
			bool areTrue=false;
			
			foreach(USERDAYTIMER d in configuration.Areas.Area[comboBoxTimerAreas.SelectedIndex].U_TIMERS_IDs.Timer[e.Index].Day){
				// A user timer counts as set if any quarter of any day is true.
				foreach(bool t in d.Quarter){
					if(t){
						areTrue = true;
						break;
					}
				}
				if(areTrue){
					break;
				}
			}
			
			if(areTrue){
				myFont = new Font(e.Font, FontStyle.Bold);
				myBrush = Brushes.Black;
			}else{
				myFont = new Font(e.Font, FontStyle.Italic);
				myBrush = Brushes.Gray;
			}

			e.DrawBackground();
			e.Graphics.DrawString((String) (((ComboBox) sender).Items[e.Index]), myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
			myFont.Dispose();

			// If the ListBox has focus, draw the focus rectangle 
			e.DrawFocusRectangle();

		}
		
		
		private void comboBox_OUT_TIME_ID_Areas_DrawItem(object sender, DrawItemEventArgs e) {
			
			if(e.Index==-1){
				return;
			}
			
			Font myFont;
			Brush myBrush;
			bool isSet = false;
			List<int> integerList;
			
			foreach(INPUT i in configuration.InputsConfiguration.Input){

				integerList = new List<int>();
				// Area numbers in IN_SYS_ID.Area are 1-based, so the item at index 0 matches area
				// 1; for example, an input listing areas {2, 3} makes items 1 and 2 bold.
				if(i.IN_SYS_ID.Area != null){
					integerList.AddRange(i.IN_SYS_ID.Area);
					if(integerList.Contains(e.Index+1)){
						isSet=true;
						break;
					}
				}
			}
			
			if(isSet){
				myFont = new Font(e.Font, FontStyle.Bold);
				myBrush = Brushes.Black;
			}else{
				myFont = new Font(e.Font, FontStyle.Italic);
				myBrush = Brushes.Gray;
			}

			e.DrawBackground();
			// Items of this combo are KeyValueItem objects, so their displayName is drawn instead
			// of casting the item to a string.
			e.Graphics.DrawString(((KeyValueItem)(((ComboBox) sender).Items[e.Index])).displayName, myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
			myFont.Dispose();

			// If the ListBox has focus, draw the focus rectangle 
			e.DrawFocusRectangle();

		}
		
		
		
		private void comboBoxVocalPhones_DrawItem(object sender, DrawItemEventArgs e) {

			if(e.Index==-1){
				return;
			}
			
			Font myFont;
			Brush myBrush;
			bool isSet=false;
			
			// A phone is drawn bold as soon as any area has that phone's flag (Phone[e.Index])
			// set.
			for(int i=0;i<configuration.VocalSynthesis.V_AREAONTEL_ID.Area.Length;i++){
				// The loop runs over the configuration's own areas, so a paint while another
				// configuration loads, with the area list still the old one, stays in range.
				if(configuration.VocalSynthesis.V_AREAONTEL_ID.Area[i].Phone[e.Index]==true){
					isSet=true;
					break;
				}
			}
			
			if(isSet){
				myFont = new Font(e.Font, FontStyle.Bold);
				myBrush = Brushes.Black;
			}else{
				myFont = new Font(e.Font, FontStyle.Italic);
				myBrush = Brushes.Gray;
			}

			e.DrawBackground();
			e.Graphics.DrawString((String) (((ComboBox) sender).Items[e.Index]), myFont, myBrush, e.Bounds, StringFormat.GenericDefault);
			myFont.Dispose();

			// If the ListBox has focus, draw the focus rectangle 
			e.DrawFocusRectangle();

		}
		
		
		void buttonStopRetrieveStatus_Click(object sender, EventArgs e)
		{
			// Clearing retrieve_status before emptying the lists stops the status refresh, which
			// would otherwise repopulate them.
			retrieve_status = false;
			clearStatus();
		}
		
		
		void clearStatus(){
			
			// Columns are removed as well as rows, so whatever fills these thirteen lists again
			// has to rebuild their headers.
			listViewInputsStatus.Items.Clear();
			listViewInputsStatus.Columns.Clear();
			
			listViewInputsStatus2.Items.Clear();
			listViewInputsStatus2.Columns.Clear();
			
			listViewInputsStatus3.Items.Clear();
			listViewInputsStatus3.Columns.Clear();
			
			listViewInputsStatus4.Items.Clear();
			listViewInputsStatus4.Columns.Clear();
			
			listViewOutputsStatus.Items.Clear();
			listViewOutputsStatus.Columns.Clear();
			
			listViewProgramsStatus.Items.Clear();
			listViewProgramsStatus.Columns.Clear();
			
			listViewProgramsStatus2.Items.Clear();
			listViewProgramsStatus2.Columns.Clear();
			
			listViewProgramsStatus3.Items.Clear();
			listViewProgramsStatus3.Columns.Clear();
			
			listViewProgramsStatus4.Items.Clear();
			listViewProgramsStatus4.Columns.Clear();
			
			listViewProgramsStatus5.Items.Clear();
			listViewProgramsStatus5.Columns.Clear();
			
			listViewProgramsStatus6.Items.Clear();
			listViewProgramsStatus6.Columns.Clear();
			
			listViewProgramsStatus7.Items.Clear();
			listViewProgramsStatus7.Columns.Clear();
			
			listViewProgramsStatus8.Items.Clear();
			listViewProgramsStatus8.Columns.Clear();
			
		}
		
		
		
		
		void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Switching to any tab stops status retrieval.
			retrieve_status = false;
			
			//se la configurazione è R400, nasconde le opzioni di configurazione degli ingressi
			if(translator.version.Radio==true){
				// When the translator reports a Radio version, the input and wireless pages are
				// taken out of the tab control on every tab change.
				tabControl1.TabPages.Remove(tabPageInputs);
				tabControl1.TabPages.Remove(tabPageWireless);
			}
			
			
		}
		
		
		private void dataGridView_TIMER_ID_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{	
			if (dataGridView_TIMER_ID.IsCurrentCellDirty)
			{
				// Committing as soon as the cell becomes dirty makes a combo choice raise
				// CellValueChanged at once, instead of waiting for the cell to lose focus.
				dataGridView_TIMER_ID.CommitEdit( DataGridViewDataErrorContexts.Commit);
			}
		}
		
		
		/// <summary>
		/// Mono reads the text shown by the edited combo back as a TIMER_ID name, which fails for the
		/// translated names and raises DataError; the chosen item's value is then set on the cell, so
		/// CellValueChanged stores it as it does under .NET.
		/// </summary>
		private void dataGridView_TIMER_ID_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// The cast holds only while a combo cell is being edited, since EditingControl is then
			// the grid's ComboBox.
			dataGridView_TIMER_ID.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = ((ComboBox)dataGridView_TIMER_ID.EditingControl).SelectedValue;
		}
		
		void buttonExportEventToTextFile_Click(object sender, EventArgs e)
		{
			if(listViewEvents.Items.Count > 0){
				
				SaveFileDialog sfd = new SaveFileDialog();
				// With AddExtension set and the .txt filter, a name typed without an extension
				// gets .txt appended.
				sfd.AddExtension = true;
	      		sfd.Filter = "Text file|*.txt";
	      		
	      		if (sfd.ShowDialog() == DialogResult.OK){
		      		// StreamWriter(path) overwrites an existing file and writes UTF-8.
		      		using(StreamWriter sw = new StreamWriter(sfd.FileName))
			        {
			        	//scrive le intestazioni delle colonne
						sw.WriteLine("AREA" + "\t\t\t" + "MESSAGE"  + "\t\t\t"+"DATETIME");
			             for(int i=0;i<listViewEvents.Items.Count;++i){
			             	
			             	// Sub-items 0, 1 and 2 are written in header order (area, message,
			             	// date-time), separated by three tabs.
			             	sw.WriteLine(listViewEvents.Items[i].SubItems[0].Text + "\t\t\t" + listViewEvents.Items[i].SubItems[1].Text + "\t\t\t" + listViewEvents.Items[i].SubItems[2].Text);
			             	
			             }
			         }
	      		}
	      			
			}else{
				
				MessageBox.Show(rm.GetString("MSGBOX_NO_EVENT_TO_EXPORT",culture),rm.GetString("MSGBOX_INFORMATION_CAPTION",culture),MessageBoxButtons.OK,MessageBoxIcon.Information);
				
			}
		}
		
		
		void refreshNamesInAllTab(){
			
			
			// The output list is restored by its SelectedValue, an output number, and falls back
			// to 1 when nothing is selected.
			int selectedIndexOutput = 0;
			if(listBoxOutputs.SelectedIndex==-1){
				selectedIndexOutput = 1;
			}else{
				selectedIndexOutput = (int)(listBoxOutputs.SelectedValue);
			}
			loadConfigurationOutputs(selectedIndexOutput);
			
			
			// The index is saved before the reload and set back afterwards; a saved -1 leaves the
			// combo with no selection.
			int selectedIndexEvents = comboBoxVocalEvents.SelectedIndex;
			
			loadConfigurationVocalSynthesis_Events();
			
			comboBoxVocalEvents.SelectedIndex = selectedIndexEvents;
			
			int selectedIndexSmSEvents = comboBoxSmSEvents.SelectedIndex;
			
			loadConfigurationVocalSynthesis_EventsSMS();
			
			comboBoxSmSEvents.SelectedIndex = selectedIndexSmSEvents;
			
			int selectedIndexAreas = 0;
			int selectedIndexPrograms = 0;
			
			try{
				// While refresh is true, handlers guarded by it ignore the selection changes
				// caused by reloading programs and the modem; finally clears the flag even if
				// loading throws.
				refresh=true;
				
				if(comboBoxAreas.SelectedIndex != -1){
					// Areas and programs are passed as 1-based numbers, so the first list entry
					// (index 0) becomes 1.
					selectedIndexAreas = comboBoxAreas.SelectedIndex+1;
				}else{
					selectedIndexAreas = 1;
				}
				if(listBoxPrograms.SelectedIndex != -1){
					selectedIndexPrograms = listBoxPrograms.SelectedIndex+1;
				}else{
					selectedIndexPrograms = 1;
				}
				
				loadConfigurationPrograms(selectedIndexAreas, selectedIndexPrograms);
				
				loadConfigurationModem();
			}finally{
				refresh=false;
			}
			
			
			int selectedIndexInput = 0;
			if(listBoxInputs.SelectedIndex==-1){
				selectedIndexInput = 1;
			}else{
				// The input number is read before the parameterless loadConfigurationInputs call,
				// then passed to the numbered overload.
				selectedIndexInput = (int)(listBoxInputs.SelectedValue);
			}
			
			loadConfigurationInputs();
			loadConfigurationInputs(selectedIndexInput);
			
			
			int selectedIndexUSER = 0;
			if(listBoxUsers.SelectedIndex==-1){
				selectedIndexUSER = 1;
			}else{
				// Users are passed by position plus one, not by SelectedValue as inputs and
				// outputs are.
				selectedIndexUSER = (listBoxUsers.SelectedIndex+1);
			}
			
			loadConfigurationUsers();
			loadConfigurationUsers(selectedIndexUSER);
			
		}
		
		
		void listView_V_AREAONTEL_ID_SelectedIndexChanged(object sender, EventArgs e){
			
			
			if(refresh==false){
				
				// Selecting a single row toggles its check box, so a click on the text works like
				// a click on the box; during a refresh a selection made by code leaves the checks
				// alone.
				if(((ListView)(sender)).SelectedItems.Count==1){
					((ListView)(sender)).SelectedItems[0].Checked = !((ListView)(sender)).SelectedItems[0].Checked;
				}
				
				
			}
		
		}
		
		
		void listView_V_EVTONTEL_ID_SelectedIndexChanged(object sender, EventArgs e){
			
			
			if(refresh==false){
				
				if(((ListView)(sender)).SelectedItems.Count==1){
					((ListView)(sender)).SelectedItems[0].Checked = !((ListView)(sender)).SelectedItems[0].Checked;
				}
				
				
			}
		
		}
		
		
		void listView_V_EVSMSTEL_ID_SelectedIndexChanged(object sender, EventArgs e){
			
			// SMS event rows use the same toggle behaviour as the voice event list.
			listView_V_EVTONTEL_ID_SelectedIndexChanged(sender, e);
			
		}
		
		
		void checkedListBox_RKEY_PART_ID_SelectedIndexChanged(object sender, EventArgs e)
		{
			
		}
		
		void checkedListBox_RKEY_PART_ID_Click(object sender, EventArgs e)
		{
			  // Removing the handler before adding it keeps exactly one subscription however many
			  // clicks occur, since removing a handler that is not attached does nothing.
			  checkedListBox_RKEY_PART_ID.ItemCheck -= checkedListBox_RKEY_PART_ID_ItemCheck;
			  checkedListBox_RKEY_PART_ID.ItemCheck += checkedListBox_RKEY_PART_ID_ItemCheck;
		}
		
		
		
		
		
		void italianoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each language item writes a language element with one id child (1, 3 or 2, depending
			// on the item), then shows the MENU_LINGUA_MESSAGEBOX text.
			XmlTextWriter xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString()+ "language//language_cfg.xml", null);
					        
			 	xtw.Formatting = Formatting.Indented;
			 	xtw.WriteStartElement("language");
			 	xtw.WriteElementString("id","1");
			 	xtw.Close();
			 	MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
			
		}
		
		void franceseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			XmlTextWriter xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString()+ "language//language_cfg.xml", null);
					        
			 	xtw.Formatting = Formatting.Indented;
			 	xtw.WriteStartElement("language");
			 	xtw.WriteElementString("id","3");
			 	xtw.Close();
			 	MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
			
		}
		
		void ingleseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			XmlTextWriter xtw = new XmlTextWriter(AppDomain.CurrentDomain.BaseDirectory.ToString()+ "language//language_cfg.xml", null);
					        
			 	xtw.Formatting = Formatting.Indented;
			 	xtw.WriteStartElement("language");
			 	xtw.WriteElementString("id","2");
			 	xtw.Close();
			 	MessageBox.Show(rm.GetString("MENU_LINGUA_MESSAGEBOX",culture));
			
		}
		
		/// <summary>
		/// Hides the five binding labels and combos and the battery and signal indicators, and
		/// empties the device label, leaving the wireless panel blank.
		/// </summary>
		void resetR400Combo(){
			
			lbinding1R.Visible = false;
			lbinding2R.Visible = false;
			lbinding3R.Visible = false;
			lbinding4R.Visible = false;
			lbinding5R.Visible = false;
			
			cmBAssociazione1.Visible = false;
			cmBAssociazione2.Visible = false;
			cmBAssociazione3.Visible = false;
			cmBAssociazione4.Visible = false;
			cmBAssociazione5.Visible = false;
			
			lbDispositivoR.Text = "";
			
			lBattErrorR.Visible = false;
			lLevelErrorR.Visible = false;
			lbBatteriaR.Visible = false;
			lbSegnaleR.Visible = false;
			
			prBarLevelBatR.Visible = false;
			prBarLevelSignalR.Visible = false;
			
			tNameDispR.Visible = false;
		}
		
		/// <summary>
		/// Enables or disables all input editing controls on the R-suffixed panel together,
		/// depending on the argument.
		/// </summary>
		void resetR400ComboInput(bool enabled){
			
			checkedListBox_IN_SYS_IDR.Enabled = enabled;
			comboBox_IN_FUNCTION_IDR.Enabled = enabled;
			comboBox_IN_MODES_IDR.Enabled = enabled;
			textBox_IN_NAMES_IDR.Enabled = enabled;
			checkBox_REMOTE_EXC_IDR.Enabled = enabled;
			checkBox_REMOTE_AUTOX_IDR.Enabled = enabled;
			comboBox_IN_INSPROG_IDR.Enabled = enabled;
			comboBox_IN_TIED_IDR.Enabled = enabled;
			numericUpDown_IN_TIMES_ID_minutesR.Enabled = enabled;
			numericUpDown_IN_TIMES_ID_secondsR.Enabled = enabled;
			comboBox_IN_ANDS_IDR.Enabled = enabled;
			numericUpDown_IN_ANDTIME_ID_minutesR.Enabled = enabled;
			numericUpDown_IN_ANDTIME_ID_secondsR.Enabled = enabled;

		}
		
		void loadInputOnCmbox(ComboBox cmb, int select){
			
			BindingList<KeyValueItem> bl = new BindingList<KeyValueItem>();
			
			// Entry 0 is the "No Value" item with value 0, so combo index k maps to the k-th input
			// and index 0 means no binding.
			bl.Add(new KeyValueItem("No Value", 0));
			for(int i=0;i<configuration.Config.MAX_INPUT;i++){
				
				bl.Add(new KeyValueItem(configuration.InputsConfiguration.Input[i].IN_NAMES_ID, configuration.InputsConfiguration.Input[i].number));
				
			}
			
			
			cmb.DataSource = bl;
			// These strings name KeyValueItem members; cmBAssociazione reads value back from the
			// selected item.
			cmb.DisplayMember = "displayName";
			cmb.ValueMember = "value";
			
			cmb.SelectedIndex = select;
		
			
			
		}
		
		void cmBAssociazione1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(refresh==false){
				// Combos 1 to 5 map to binding slots 0 to 4 of the selected device.
				cmBAssociazione(0, cmBAssociazione1);
			}
		}
		
		void cmBAssociazione2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(refresh==false){
				cmBAssociazione(1, cmBAssociazione2);
			}
		}
		
		void cmBAssociazione3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(refresh==false){
				cmBAssociazione(2, cmBAssociazione3);
			}
		}
		
		void cmBAssociazione4_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(refresh==false){
				cmBAssociazione(3, cmBAssociazione4);
			}
		}
		
		void cmBAssociazione5_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(refresh==false){
				cmBAssociazione(4, cmBAssociazione5);
			}
		}
		
		void cmBAssociazione(int bindingIndex, ComboBox cb){
			
			if(deviceSelezionato==null){
				return;
			}
			
			// For example, if slot 2 held input 5 and "No Value" is picked, the slot becomes 0,
			// CeckInput(5, -1) runs, and the slot stays 0.
			int valore_associazione_originale = deviceSelezionato.Disp.binding[bindingIndex].EXPRS_DEV_INPUT;
			
			//resetta il valore di associazione orginale all'ingresso corrispondente
			deviceSelezionato.Disp.binding[bindingIndex].EXPRS_DEV_INPUT = 0;
			// The slot is already zeroed when CeckInput is called with the old input number and
			// -1.
			CeckInput(valore_associazione_originale,-1);
			
			
			KeyValueItem kv = (KeyValueItem)cb.SelectedItem;
			
			// Value 0 is the "No Value" entry, so the slot stays unbound.
			if((int)kv.value!=0){//se l'associazione è stata fatta..
				
				deviceSelezionato.Disp.binding[bindingIndex].EXPRS_DEV_INPUT = (int)kv.value;
			}
			
			//refresh degli ingressi
			loadConfigurationInputs();
		}
		
		
		void tVWirelass_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if(refresh==false){
				
				if(nodoSelezionato != null){
					// Reselecting the node already stored in nodoSelezionato keeps the current
					// device and its controls.
					if(nodoSelezionato==e.Node){
						return;
					}
				}
				
				// With no device selected, cmBAssociazione returns at once until another device is
				// chosen; unlike resetR400Combo, the device label is hidden here rather than
				// emptied.
				deviceSelezionato = null;
				
				lbinding1R.Visible = false;
				lbinding2R.Visible = false;
				lbinding3R.Visible = false;
				lbinding4R.Visible = false;
				lbinding5R.Visible = false;
				lbDispositivoR.Visible = false;
				
				cmBAssociazione1.Visible = false;
				cmBAssociazione2.Visible = false;
				cmBAssociazione3.Visible = false;
				cmBAssociazione4.Visible = false;
				cmBAssociazione5.Visible = false;
				
			}
		}
	}
}
