/*
 * Main window of an installer tool that edits an alarm-device configuration, taken from an XML
 * file or read from the device over modem, serial port or callback. The constructor sets the
 * language and culture, builds the form, wires four background workers and opens the customer
 * dialog. Connection, data-exchange, event-retrieval and password work each run on their own
 * worker. Each worker reports back through progress and completion handlers that update the UI on
 * the form's thread. The shared `configuration` object and the `translator.version` flags decide
 * which tabs, controls and variables are active. Connection reports and file loading both rewrite
 * those flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Resources;
using System.Globalization;

using log4net;

using com.braretec.SoftInstaller.Comunicator;
namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Does all device I/O; every worker hands it the worker that called it, so progress is
        /// reported through that worker.
        /// </summary>
        public Comunicator.Comunicator comunicator = new Comunicator.Comunicator();
        /// <summary>
        /// Holds the firmware-version flags (Wireless, Radio, MAX_PROGRAMS) and the `errorList`
        /// that is shown after a device read.
        /// </summary>
        XmlBinaryTranslator translator = new XmlBinaryTranslator();

        /// <summary>
        /// Empty until a configuration file has been deserialized without error; then it holds that
        /// file's path.
        /// </summary>
        string configurationFilePathInUse = "";

        /// <summary>
        /// The configuration being edited; every control handler writes into it, and a file load
        /// replaces the whole object.
        /// </summary>
        public DeviceConfiguration configuration = new DeviceConfiguration();

        List<string> listaNodiAperti = new List<string>();

        /// <summary>
        /// Startup order matters: logging, culture and language come first, because the resource
        /// manager must exist before the controls are labelled and any message box is shown.
        /// </summary>
        public MainForm()
        {
            // Closing the application in any way runs `closeConfiguration` as well.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

            //Load log configuration file...
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "/log/guiLog.config"));


            // Logging was configured just above from log/guiLog.config in the folder of the
            // executing assembly, so this first message already goes to the configured appenders.
            logger.Info("Softinstaller starting...");

            // prendo impostazioni culturali
            culture = new CultureInfo(Properties.Settings.Default.CULTUREINFO);
            // Numbers and dates on this thread follow the culture from the application settings;
            // every later `rm.GetString` lookup is passed this same `culture`.
            Thread.CurrentThread.CurrentCulture = culture;

            // recupero lingua da file xml
            XmlTextReader reader = new XmlTextReader(AppDomain.CurrentDomain.BaseDirectory.ToString() + "language//language_cfg.xml");
            // Every text node in the file overwrites `tag`, so the last one wins; a file whose
            // only text is "2" selects English, and an empty file leaves `tag` empty.
            string tag = string.Empty;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    tag = reader.Value;
                }
            }
            reader.Close();

            // Each code from "1" to "8" picks its own resource base name in the language folder
            // and a matching `myCI`.
            if (tag == "1")//italiano
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("it-IT", false); 

            }
            else if (tag == "2") // inglese
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_eng", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("en-US", false); 
            }
            else if (tag == "3") // francese
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_fra", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("fr-FR", false);
            }
            else if (tag == "4") // spagno
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_spa", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("es-ES", false);
            }
            else if (tag == "5") // tedesco
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_de", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("de-DE", false);
            }
            else if (tag == "6") // slovacco
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_sk", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("sk-SK", false);
            }
            else if (tag == "7") // russo
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_ru", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("ru-RU", false);
            }
            else if (tag == "8") // greco
            {
                rm = ResourceManager.CreateFileBasedResourceManager("language_gr", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("el-GR", false);
            }
            else
            {
                // Any other code, including an empty one, falls back to the Italian resources, the
                // same as code "1".
                rm = ResourceManager.CreateFileBasedResourceManager("language", AppDomain.CurrentDomain.BaseDirectory.ToString() + "language", null);
                myCI = new CultureInfo("it-IT", false); 
            }
            
            // The designer controls must exist before they are labelled, before the R400 tab is
            // set up and before the dictionary below takes references to the checked list boxes.
            InitializeComponent();
            initializeComponentLanguage();
            initializeR400Tab();

            // The customer dialog is given this form, so it can call back into it.
            customerBaseForm = new CustomerBaseForm(this);

            // Only the data-exchange, event and password workers get a completion handler;
            // connection results arrive only through progress reports.
            backgroundWorkerDataExchange.DoWork += new DoWorkEventHandler(backgroundWorkerDataExchange_DoWork);
            backgroundWorkerDataExchange.WorkerSupportsCancellation = true;
            backgroundWorkerDataExchange.WorkerReportsProgress = true;
            backgroundWorkerDataExchange.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerDataExchange_ProgressChanged);
            backgroundWorkerDataExchange.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerDataExchange_RunWorkerCompleted);

            backgroundWorkerConnection.DoWork += new DoWorkEventHandler(backgroundWorkerConnection_DoWork);
            backgroundWorkerConnection.WorkerSupportsCancellation = true;
            backgroundWorkerConnection.WorkerReportsProgress = true;
            backgroundWorkerConnection.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerConnection_ProgressChanged);

            backgroundWorkerRetrieveEvents.DoWork += new DoWorkEventHandler(backgroundWorkerRetrieveEvents_DoWork);
            backgroundWorkerRetrieveEvents.WorkerReportsProgress = true;
            backgroundWorkerRetrieveEvents.WorkerSupportsCancellation = true;
            backgroundWorkerRetrieveEvents.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerRetrieveEvents_RunWorkerCompleted);
            backgroundWorkerRetrieveEvents.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerRetrieveEvents_ProgressChanged);

            backgroundWorkerChangePassword.DoWork += new DoWorkEventHandler(backgroundWorkerChangePassword_DoWork);
            backgroundWorkerChangePassword.WorkerReportsProgress = true;
            backgroundWorkerChangePassword.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerChangePassword_ProgressChanged);
            backgroundWorkerChangePassword.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerChangePassword_RunWorkerCompleted);

            // Maps user numbers 1 to 8 to their checked list boxes, so code can reach a user's
            // list by number and not by control name.
            dictionary_USERS_PART_ID = new Dictionary<int, CheckedListBox>();
            dictionary_USERS_PART_ID.Add(1, checkedListBox_USERS_PART_ID_1);
            dictionary_USERS_PART_ID.Add(2, checkedListBox_USERS_PART_ID_2);
            dictionary_USERS_PART_ID.Add(3, checkedListBox_USERS_PART_ID_3);
            dictionary_USERS_PART_ID.Add(4, checkedListBox_USERS_PART_ID_4);
            dictionary_USERS_PART_ID.Add(5, checkedListBox_USERS_PART_ID_5);
            dictionary_USERS_PART_ID.Add(6, checkedListBox_USERS_PART_ID_6);
            dictionary_USERS_PART_ID.Add(7, checkedListBox_USERS_PART_ID_7);
            dictionary_USERS_PART_ID.Add(8, checkedListBox_USERS_PART_ID_8);

            // The grids and the event list view are built here, after the controls exist.
            buildDataGridView_TIMER_ID();
            buildDataGridView_U_TIMERS_ID();

            buildEventListView();

            // Editing stays locked until a configuration has been opened.
            tabControl1.Enabled = false;

            // The main window is shown first, so it stays visible behind the modal customer dialog
            // opened at the end.
            this.Show();


            // Battery level gauges run from 0 to 11 and signal gauges from 0 to 4, in steps of
            // one; the same ranges are used for both the main and the R-tab bars.
            prBarLevelBat.Maximum = 11;
            prBarLevelBat.Minimum = 0; 
            prBarLevelBat.Step = 1;
            prBarLevelSignal.Maximum = 4;
            prBarLevelSignal.Minimum = 0;
            prBarLevelSignal.Step = 1;

            prBarLevelBatR.Maximum = 11;
            prBarLevelBatR.Minimum = 0;
            prBarLevelBatR.Step = 1;
            prBarLevelSignalR.Maximum = 4;
            prBarLevelSignalR.Minimum = 0;
            prBarLevelSignalR.Step = 1;

            // -1 means no R400 input is selected.
            inputR400Selezionato = -1;

            // Clicking a column header sorts the event list through this sorter.
            lvwColumnSorter = new ListViewColumnSorter();
            listViewEvents.ListViewItemSorter = lvwColumnSorter;

            // No device, node, input node or expression node is selected at startup.
            deviceSelezionato = null;
            nodoSelezionato = null;
            nodoSelezionatoInput = null;
            nodoSelezionatoExprDisp = null;

            // The customer dialog opens as the last step; confirming it loads the chosen file.
            showCustomerBaseForm();
        }

        /// <summary>
        /// Drives the transfer box while events are retrieved; each step is skipped when no
        /// transfer box is open.
        /// </summary>
        private void backgroundWorkerRetrieveEvents_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // `UserState` is an object array: [0] is the step kind and [2] is an int count; a
            // wrong shape ends in the catch below.
            object[] progress = (object[])e.UserState;
            try
            {
                switch ((READ_WRITE_PROGRESS)progress[0])
                {
                    case READ_WRITE_PROGRESS.START_VARIABLE:
                        if (transferBox != null)
                            transferBox.start((int)progress[2]);
                        break;
                    case READ_WRITE_PROGRESS.CONTINUE_VARIABLE:
                        if (transferBox != null)
                            transferBox.update((int)progress[2]);
                        break;
                    case READ_WRITE_PROGRESS.END_VARIABLE:
                        if(transferBox != null)
                            transferBox.Close();
                        break;
                    // A failed transfer is reported as information only; the box is not closed
                    // here.
                    case READ_WRITE_PROGRESS.TRANSFER_ERROR:
                        MessageBox.Show(rm.GetString("TRANSFER_ERROR", culture),
                            rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged at debug level, so a bad progress report cannot stop the
                // worker's reporting.
                logger.Debug("Progress status events error:", exc);
            }
        }
        /// <summary>
        /// Runs when the application exits, whether from the menu or otherwise.
        /// </summary>
        void Application_ApplicationExit(object sender, EventArgs e)
        {
            closeConfiguration();
        }

        /// <summary>
        /// Password progress is ignored; only the completed result is used.
        /// </summary>
        void backgroundWorkerChangePassword_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void backgroundWorkerChangePassword_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A read or write that failed leaves no result; the error is said.
            if (e.Error != null)
            {
                MessageBox.Show(rm.GetString("TRANSFER_ERROR", culture),
                    rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The result is a two-element array: [0] is the step name passed to the worker and [1]
            // is its result.
            switch ((string)((object[])e.Result)[0])
            {
                case "READ_TECNO_PSWD_ID":
                    // An empty password means the read gave no value, so the dialog is not opened.
                    oldPassword = (string)((object[])e.Result)[1];
                    //Se è stato possibile leggere la password corrente
                    if (oldPassword.Length > 0)
                    {
                        changePasswordForm = new ChangePasswordForm(this, oldPassword);
                        if (changePasswordForm.ShowDialog() == DialogResult.OK)
                        {
                            newPassword = changePasswordForm.newPassword;
                            // The worker is started again for the write; this works because the
                            // worker no longer counts as busy once its completion handler runs.
                            backgroundWorkerChangePassword.RunWorkerAsync("WRITE_TECNO_PSWD_ID");
                        }
                    }
                    break;
                case "WRITE_TECNO_PSWD_ID":
                    // The success message is shown only when the write returned true; a false
                    // result shows nothing.
                    if (!e.Cancelled && e.Error == null)
                        if ((bool)((object[])e.Result)[1])
                            MessageBox.Show(rm.GetString("CHANGEPWD_SUCCESS", culture), 
                                rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// One worker does both password steps; the argument picks the step and is copied into the
        /// result, so the completion handler knows which step ended.
        /// </summary>
        void backgroundWorkerChangePassword_DoWork(object sender, DoWorkEventArgs e)
        {
            e.Result = new object[2];
            switch ((string)e.Argument)
            {
                case "READ_TECNO_PSWD_ID":
                    ((object[])e.Result)[0] = (string)e.Argument;
                    ((object[])e.Result)[1] = comunicator.read_TECNO_PSWD_ID(backgroundWorkerChangePassword);
                    break;
                case "WRITE_TECNO_PSWD_ID":
                    ((object[])e.Result)[0] = (string)e.Argument;
                    ((object[])e.Result)[1] = comunicator.write_TECNO_PSWD_ID(backgroundWorkerChangePassword, newPassword);
                    break;
            }
        }

        /// <summary>
        /// Editing is locked again each time the dialog opens; `Reload` refreshes it before it is
        /// shown, and only OK loads a file.
        /// </summary>
        private void showCustomerBaseForm()
        {
            tabControl1.Enabled = false;
            customerBaseForm.Reload();
            if (customerBaseForm.ShowDialog() == DialogResult.OK)
            {
                loadConfigurationFromFile(customerBaseForm.fileToOpen);
            }
        }
        /// <summary>
        /// Opens a modal progress window in READ mode, but only when no exchange is running; the
        /// read itself starts through the overload below.
        /// </summary>
        private void loadConfigurationFromDevice()
        {
            if (!backgroundWorkerDataExchange.IsBusy)
            {
                progressWindow = new ProgressWindow(this, "READ");
                progressWindow.ShowDialog();
            }
        }
        /// <summary>
        /// Starts a read of the named sections; the worker argument is a two-element array of the
        /// section list and "READ". A call while an exchange is running is ignored.
        /// </summary>
        public void loadConfigurationFromDevice(List<string> sectionNames)
        {
            if (!backgroundWorkerDataExchange.IsBusy)
            {
                backgroundWorkerDataExchange.RunWorkerAsync(new object[2] { sectionNames, "READ" });
            }
        }

        void backgroundWorkerDataExchange_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On cancel or error the progress window is closed, and an error is said.
            if (e.Cancelled || e.Error != null)
            {
                progressWindow.Close();
                if (e.Error != null)
                    MessageBox.Show(rm.GetString("TRANSFER_ERROR", culture),
                        rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // After a successful read, the device binary is turned into XML and then loaded into
            // the form, in that order.
            switch ((string)e.Result)
            {
                case "READ":
                    parseBinaryToXml();
                    loadConfiguration();
                    break;
            }
            progressWindow.Close();
            // Problems gathered by the translator are shown in a separate error form after the
            // progress window has closed.
            if (translator.errorList.Count != 0)
            {
                FormError f = new FormError(this);
                f.listaerrori = translator.errorList;
                f.SetErrori();
                f.ShowDialog();
            }
        }

        void backgroundWorkerDataExchange_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // `UserState` is an object array of step kind, section or variable name, and an int
            // value.
            object[] progress = (object[])e.UserState;
           
            try
            {
                switch ((READ_WRITE_PROGRESS)progress[0])
                {
                    case READ_WRITE_PROGRESS.START_VARIABLE:
                        progressWindow.startVariable((string)progress[1], (int)progress[2]);
                        break;
                    case READ_WRITE_PROGRESS.START_VARIABLE_GROUP:
                        progressWindow.startVariableSection((string)progress[1], (int)progress[2]);
                        break;
                    case READ_WRITE_PROGRESS.CONTINUE_VARIABLE:
                        progressWindow.progressVariable((string)progress[1], (int)progress[2]);
                        break;
                    case READ_WRITE_PROGRESS.TRANSFER_ERROR:
                        MessageBox.Show(rm.GetString("TRANSFER_ERROR", culture),
                        rm.GetString("MSGBOX_INFORMATION_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            catch (Exception exc)
            {
                logger.Debug("Progress status error:", exc);
            }
        }

        /// <summary>
        /// Reads or writes the given sections on the worker thread; the variables named in
        /// `exceptions` are passed to the communicator for the whole run.
        /// </summary>
        void backgroundWorkerDataExchange_DoWork(object sender, DoWorkEventArgs e)
        {
            List<string> sectionNames = (List<string>)((object[])e.Argument)[0];
            string readOrWrite = (string)((object[])e.Argument)[1];

            bool result = true;

            // The exception list comes from the current configuration, so it depends on the
            // version and model the configuration has when the transfer starts.
            List<string> exceptions = new List<string>();
                      
            // -1 marks the alarm-cycle setting as absent; `ceckVersionSettings` sets it that way
            // for firmware without wireless.
            if (configuration.Settings.SWITCH_ALARM_CICLES == -1)
                exceptions.Add("SWITCH_ALARM_CICLES");
            // Below version 4, the GSM mode, SMS-on-phone and the two cost variables are all added
            // to the exceptions.
            if (configuration.Config.NUM_VERSION < 4)
                exceptions.Add("GSM_MODE_ID");
            if (configuration.Config.NUM_VERSION < 4)
                exceptions.Add("SMSONTEL_ID");
            if (configuration.Config.NUM_VERSION < 4)
                exceptions.Add("COSTSMS_ID");
            if (configuration.Config.NUM_VERSION < 4)
                exceptions.Add("COSTDIAL_ID");
            // The R400 siren variable is added unless the version is at least 4 and the model is
            // "R400".
            if (configuration.Config.NUM_VERSION < 4 || configuration.MODEL_ID != "R400")
                exceptions.Add("R400_SIRENA_ID");

            switch (readOrWrite)
            {
                case "READ":
                    result = comunicator.readVariableSections((BackgroundWorker)sender, sectionNames, exceptions);
                    break;
                case "WRITE":
                    result = comunicator.writeVariableSections((BackgroundWorker)sender, sectionNames, exceptions);
                    break;
            }

            // The completion handler gets the mode string on success and "Error" when the
            // communicator returned false.
            if (result)
                e.Result = readOrWrite;
            else
                e.Result = "Error";
        }

        /// <summary>
        /// Sets up a connection on the worker thread, in the way named by the argument, using the
        /// current customer's password, and the phone number for the modem.
        /// </summary>
        void backgroundWorkerConnection_DoWork(object sender, DoWorkEventArgs e)
        {

            // Arms the one-time version check, so only the first CONNECTION_ON report of this
            // connection changes the version settings.
            ceckVersion = true; 
 
            switch ((string)e.Argument)
            {
                case "MODEM":
                    logger.Info("connection to device by " + (string)e.Argument + " started");
                    comunicator.connectByModem((BackgroundWorker)sender, currentCustomer.Password, currentCustomer.SystemPhone);
                    break;
                case "SERIALPORT":
                    comunicator.connectBySerialPort((BackgroundWorker)sender, currentCustomer.Password);
                    break;
                case "CALLBACK":
                    comunicator.answerCallback((BackgroundWorker)sender, currentCustomer.Password);
                    break;
            }
        }
        /// <summary>
        /// The modem and serial-port helpers only start the connection worker; results arrive as
        /// progress reports.
        /// </summary>
        private void connectToDeviceByModem()
        {
            backgroundWorkerConnection.RunWorkerAsync("MODEM");
        }

        private void connectToDeviceBySerialPort()
        {
            backgroundWorkerConnection.RunWorkerAsync("SERIALPORT");
        }

        /// <summary>
        /// Turns connection reports into the connected flag, status-bar text and error boxes; all
        /// of it runs on the UI thread.
        /// </summary>
        void backgroundWorkerConnection_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // `UserState` is an object array: [0] is the status, and for CONNECTION_ON [1] is the
            // model and [2] the firmware version text.
            CONNECTION_STATUS status = (CONNECTION_STATUS)((object[])e.UserState)[0];
            switch (status)
            {
                case CONNECTION_STATUS.CONNECTED:
                    connectedToDevice = true;
                    break;
                case CONNECTION_STATUS.CONNECTION_LOST:
                    {
                        connectedToDevice = false;
                        toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DISCONNECTED_STATUS_MSG", culture);
                        MessageBox.Show(rm.GetString("CONNECTION_LOST", culture), 
                            rm.GetString("MSGBOX_ERROR_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case CONNECTION_STATUS.CONNECTION_ON:
                    {
                        toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("CONNECTED_TO_STATUS_MSG", culture) + " "
                            + ((string)((object[])e.UserState)[1])
                            + " : " + ((string)((object[])e.UserState)[2]);

                        // Runs once per connection because the flag is cleared at once; later
                        // CONNECTION_ON reports only update the status text.
                        if (ceckVersion)
                        {
                            ceckVersion = false;

                            double version;

                            // The version is parsed with the dot as decimal separator, whatever the
                            // culture: "3.1" parses to 3.1. A version that does not parse falls back
                            // to the version 1 settings.
                            if (double.TryParse(((string)((object[])e.UserState)[2]), NumberStyles.Float, CultureInfo.InvariantCulture, out version))
                            {
                                // "3.5" takes the version 3 set, or the radio set for model
                                // "R400", then adds 3.1, sets NUM_VERSION to 3.5 and gives 9
                                // programs; "3" gets NUM_VERSION 0 and 8 programs.
                                if (version >= 3) // firmware successivo al 3.0
                                {
                                    if (((string)((object[])e.UserState)[1]) == "R400")
                                        translator.version.SetVersion3Radio();
                                    else
                                        translator.version.SetVersion3();

                                    if (version > 3)
                                    {
                                        translator.version.AddVersion3_1();
                                        configuration.Config.NUM_VERSION = (decimal)version;
                                        reloadComboInput();
                                    }
                                    else
                                    {
                                        configuration.Config.NUM_VERSION = 0;
                                        reloadComboInput();
                                    }
                                }
                                else
                                {
                                    // Below version 3, the version 1 set is used, and ADEMCO mode
                                    // entries 22 to 25 are set to 0.
                                    translator.version.SetVersion1();
                                    configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[22] = 0;
                                    configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[23] = 0;
                                    configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[24] = 0;
                                    configuration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[25] = 0;
                                }

                                // The cut is strict: "3.1" gives 8 programs and "3.2" gives 9.
                                if (version > 3.1)
                                {
                                    translator.version.MAX_PROGRAMS = 9; // ci possono essere programmi automatici
                                }
                                else
                                {
                                    translator.version.MAX_PROGRAMS = 8;
                                }
                                // For "4.2", NUM_VERSION is first set to 4.2 above and then set to
                                // 4 here, and the version 4 set is added.
                                if (version >= 4) // firmware successivo al 3.1
                                {
                                    configuration.Config.NUM_VERSION = 4;
                                    translator.version.AddVersion4();
                                }
                                // The output combo is reloaded only when the version text parsed.
                                reloadComboOutput();
                            }
                            else
                            {
                                translator.version.SetVersion1();
                            }

                            // Tabs and controls are adjusted after the flags are set, first by the
                            // wireless flag and then by model and version.
                            ceckVersionSettings();

                            ceckModelSettings();
                        }
                        break;
                    }
                case CONNECTION_STATUS.DIALING:
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DIALING_STATUS_MSG", culture) + " " + ((string)((object[])e.UserState)[1]);
                    break;
                case CONNECTION_STATUS.CONNECTION_FAIL:
                    connectedToDevice = false;
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DISCONNECTED_STATUS_MSG", culture);
                    MessageBox.Show(rm.GetString("ENABLE_TO_CONNECT", culture), 
                        rm.GetString("MSGBOX_ERROR_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case CONNECTION_STATUS.CALLBACK_MAXWAIT_EXPIRED:
                    connectedToDevice = false;
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DISCONNECTED_STATUS_MSG", culture);
                    MessageBox.Show(rm.GetString("CALLBACK_TIMEOUT_REACHED", culture),
                        rm.GetString("MSGBOX_ERROR_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case CONNECTION_STATUS.DISCONNECTED:
                    connectedToDevice = false;
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DISCONNECTED_STATUS_MSG", culture);
                    break;
                case CONNECTION_STATUS.CONNECTING:
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("CONNECTING_PROGRESS_STATUS_MSG", culture);
                    break;
                case CONNECTION_STATUS.NO_MODEM_RESPONSE:
                    connectedToDevice = false;
                    toolStripStatusLabel_CONNECTION_STATUS.Text = rm.GetString("DISCONNECTED_STATUS_MSG", culture);
                    MessageBox.Show(rm.GetString("NO_MODEM_RESPONSE", culture), 
                        rm.GetString("MSGBOX_ERROR_CAPTION", culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    logger.Debug("Not supported CONNECTION_STATUS object received." + ((object[])e.UserState)[0].ToString());
                    break;
            }
        }

        /// <summary>
        /// Only asks the connection worker to cancel; the disconnected state arrives later as a
        /// progress report.
        /// </summary>
        private void disconnectFromDevice()
        {
            backgroundWorkerConnection.CancelAsync();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The application exits only when `closeConfiguration` returns true.
            if (closeConfiguration())
            {
                Application.Exit();
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no active connection, the user is told so and nothing is cancelled.
            if (connectedToDevice)
            {
                disconnectFromDevice();
            }
            else
            {
                MessageBox.Show(rm.GetString("NO_CONNECTION_ACTIVE", culture), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Minutes and seconds are stored as total seconds: 2 minutes 30 seconds gives 150, kept
        /// for the area selected in the combo.
        /// </summary>
        private void numericUpDown_OUT_TIME_ID_ValueChanged(object sender, EventArgs e)
        {
            // While `refresh` is set, controls are being filled from the configuration, so these
            // handlers must not write back into it.
            if (!refresh)
                configuration.Areas.Area[comboBox_OUT_TIME_ID_Areas.SelectedIndex].OUT_TIME_ID
                        = (int)numericUpDown_OUT_TIME_ID_minutes.Value * 60 + (int)numericUpDown_OUT_TIME_ID_seconds.Value;
        }

        private void numericUpDown_ALARM_TIME_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
                configuration.Settings.ALARM_TIME_ID = (int)numericUpDown_ALARM_TIME_ID_minutes.Value * 60 + (int)numericUpDown_ALARM_TIME_ID_seconds.Value;
        }

        private void numericUpDown_SIRENATODO_ID_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
                configuration.Settings.SIRENATODO_ID = (int)numericUpDown_SIRENATODO_ID.Value;
        }

        private void checkBox_TEST_MODE_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
                configuration.Settings.TEST_MODE_ID = checkBox_TEST_MODE_ID.Checked;
        }

        private void checkBox_NOINSONBATT_ID_CheckedChanged(object sender, EventArgs e)
        {
            if (!refresh)
                configuration.Settings.NOINSONBATT_ID = checkBox_NOINSONBATT_ID.Checked;
        }

        private void numericUpDown_NO220_DELAY_ID_minutes_ValueChanged(object sender, EventArgs e)
        {
            if (!refresh)
                configuration.Settings.NO220_DELAY_ID = (int)numericUpDown_NO220_DELAY_ID_minutes.Value;
        }

        /// <summary>
        /// The ADEMCO value is written only outside a refresh, but the related controls are enabled
        /// or disabled in every case, so a refresh keeps them in step with the box.
        /// </summary>
        private void checkBox_ADEMCO_ON_ID_CheckedChanged(object sender, EventArgs e)
        {
            
            if (!refresh)
                configuration.Modem.ADEMCO_ON_ID = checkBox_ADEMCO_ON_ID.Checked;

            bool enable = checkBox_ADEMCO_ON_ID.Checked;

            label_ADEMCO_ID_ID.Enabled = enable;
            textBox_ADEMCO_ID_ID.Enabled = enable;
            label_ADEMCO_TEL_ID.Enabled = enable;
            textBox_ADEMCO_TEL_ID_1.Enabled = enable;
            textBox_ADEMCO_TEL_ID_2.Enabled = enable;
            textBox_ADEMCO_TEL_ID_3.Enabled = enable;
            numericUpDown_ADEMCO_TRYES_ID.Enabled = enable;
            label_ADEMCO_TRYES_ID.Enabled = enable;
            label_ADEMCO_ZONERES_ID.Enabled = enable;
            checkedListBox_ADEMCO_ZONERES_ID.Enabled = enable;
            label_LIFE_TEST_ID.Enabled = enable;
            numericUpDown_LIFE_TEST_ID.Enabled = enable;
            label_LIFE_MASK_ID.Enabled = enable;
            checkedListBox_LIFE_MASK_ID.Enabled = enable;
            comboBox_ADEMCO_MODE_ID.Enabled = enable;
            label_ADEMCO_MODE_ID_EventName.Enabled = enable;
            numericUpDown_ADEMCO_MODE_ID.Enabled = enable;
            label_ADEMCO_MODE_ID.Enabled = enable;

        }

        /// <summary>
        /// For firmware without wireless, this removes the wireless tab and data and marks the
        /// alarm-cycle setting absent with -1. The tamper-area controls are hidden, and the event
        /// and modem views are rebuilt from the changed configuration.
        /// </summary>
        private void ceckVersionSettings()
        {
            if (!translator.version.Wireless)
            {
                tabControl1.TabPages.Remove(tabPageWireless);
                configuration.WirelessConfiguration = null;
                configuration.Settings.SWITCH_ALARM_CICLES = -1;
                label_SWITCH_ALARM_CICLES.Visible = false;
                numericUpDown_SWITCH_ALARM_CICLES.Visible = false;
                lbTamperArea.Visible = false;
                cBTamperArea.Visible = false;
               
                loadConfigurationEvent();
                loadConfigurationModem();
            }
        }

        /// <summary>
        /// For a radio model, the R400 tab is shown and selected and the inputs and wireless tabs
        /// are removed. For other models, the R400 tab is removed and the central tabs come back.
        /// </summary>
        private void ceckModelSettings()
        {
            if (translator.version.Radio)
            {
                // Aggiungo visualizzazione tab radio
                if (!tabControl1.TabPages.Contains(tabPageR400))
                {
                    tabControl1.TabPages.Add(tabPageR400);
                }
                tabControl1.SelectedTab = tabControl1.TabPages["tabPageR400"];
                // Nascondo tab centrali
                tabControl1.TabPages.Remove(tabPageInputs);
                tabControl1.TabPages.Remove(tabPageWireless);
            }
            else
            {
                // Rimuovo visualizzazione tab radio
                if (tabControl1.TabPages.Contains(tabPageR400))
                {
                    tabControl1.TabPages.Remove(tabPageR400);
                }
                // Rendo visibili tab centrali; only the selected page is shown, since under Mono
                // a shown page that is not selected stays drawn over the other pages. The wireless
                // page is reached through its field, as ceckVersionSettings may have removed it.
                // Pages removed for a radio model come back.
                if (!tabControl1.TabPages.Contains(tabPageInputs))
                    tabControl1.TabPages.Insert(1, tabPageInputs);
                if (translator.version.Wireless && !tabControl1.TabPages.Contains(tabPageWireless))
                    tabControl1.TabPages.Insert(tabControl1.TabPages.IndexOf(tabPageStatus) + 1, tabPageWireless);
                tabControl1.TabPages["tabPageInputs"].Visible = tabControl1.SelectedTab == tabControl1.TabPages["tabPageInputs"];
                tabPageWireless.Visible = tabControl1.SelectedTab == tabPageWireless;
            }

            // Switching to a radio model clears every selection and reloads the R400 view, so no
            // stale node or input index is used.
            if (translator.version.Radio)
            {
                // Reimposto dataGrid e liste modificate in precedenza
                nodoSelezionato = null;
                nodoSelezionatoInput = null;
                nodoSelezionatoExprDisp = null;
                inputR400Selezionato = -1;
                resetR400ComboInput(false);
                loadConfigurationR400(true);
            }

            // SMS-event, GSM-mode and SMS-number controls are usable only from version 4 on.
            if (configuration.Config.NUM_VERSION >= 4)
            {
                comboBoxSmSEvents.Enabled = true;
                comboBoxGSMMODE.Enabled = true;
                listView_V_EVSMSTEL_ID.Enabled = true;
                btSetNumberSMS.Enabled = true;
            }
            else
            {
                comboBoxSmSEvents.Enabled = false;
                comboBoxGSMMODE.Enabled = false;
                listView_V_EVSMSTEL_ID.Enabled = false;
                btSetNumberSMS.Enabled = false;
            }


        }
        /// <summary>
        /// Deserializes a configuration file into `configuration`, then sets the version flags,
        /// tabs and visible controls from what the file holds.
        /// </summary>
        private void loadConfigurationFromFile(string filePath)
        {
            FileStream fs = null;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(DeviceConfiguration));
                // A missing file or bad XML throws out of this method; the finally block still
                // closes the stream, and the rest of the method does not run.
                fs = new FileStream(filePath, FileMode.Open);

                // The whole configuration object is replaced, so any earlier edits are dropped.
                configuration = (DeviceConfiguration)xmlSerializer.Deserialize(fs);
                configurationFilePathInUse = filePath;
                loadConfiguration();               
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }

            // A file with no wireless section is treated as version 1 firmware and loses the
            // wireless tab.
            if (configuration.WirelessConfiguration == null)
            {
                tabControl1.TabPages.Remove(tabPageWireless);
                translator.version.SetVersion1();
                ceckVersionSettings();
            }
            else
            {
                translator.version.SetVersion3();
                ceckVersionSettings();
                if (!tabControl1.TabPages.Contains(tabPageWireless))
                {

                    tabControl1.TabPages.Add(tabPageWireless);
                }

                // Here the radio flag comes from the file's model ID and not from a live
                // connection.
                if (configuration.MODEL_ID == "R400")
                    translator.version.Radio = true;
                else
                    translator.version.Radio = false;

                // A file with version 3.1 gets 8 programs and one with 3.2 gets 9, the same cut as
                // for a live connection.
                if (configuration.Config.NUM_VERSION > 3.1m) // firmware maggiore del 3.1
                {
                    translator.version.MAX_PROGRAMS = 9; // ci possono essere programmi automatici
                }
                else
                {
                    translator.version.MAX_PROGRAMS = 8;
                }

                reloadComboPrograms();

                if (configuration.Config.NUM_VERSION > 3) // firmware successivo al 3.0
                {
                    translator.version.AddVersion3_1();
                }

                // `refresh` is held during the input combo reload, so its change handlers do not
                // write into the freshly loaded configuration.
                refresh = true;
                reloadComboInput();
                refresh = false;

                // Model settings run before the version 4 set is added; they read NUM_VERSION from
                // the configuration, not from the translator.
                ceckModelSettings();

                if (configuration.Config.NUM_VERSION >= 4) // firmware successivo al 3.1
                {
                    translator.version.AddVersion4();
                }           
            }

            // Events from an earlier device or file are cleared.
            listViewEvents.Items.Clear();
            
            //visualizzo o non visualizzo parte del tab System per i cicli di allarme...
            if (configuration.Settings.SWITCH_ALARM_CICLES != -1)
            {
                label_SWITCH_ALARM_CICLES.Visible = true;
                numericUpDown_SWITCH_ALARM_CICLES.Visible = true;
            }
            else
            {
                label_SWITCH_ALARM_CICLES.Visible = false;
                numericUpDown_SWITCH_ALARM_CICLES.Visible = false;
            }

            //visualizzo o non visualizzo parte del programma per l'aggregato all'area di tamper
            //del sensore radio della versione 4.0 e modello 400 radio
            if (configuration.Config.NUM_VERSION >= 4
                && configuration.MODEL_ID == "R400")
            {
                lbTamperArea.Visible = true;
                cBTamperArea.Visible = true;
            }
            else
            {
                lbTamperArea.Visible = false;
                cBTamperArea.Visible = false;
            }

            // The modem and event views are rebuilt after all version flags are set.
            loadConfigurationModem();
            loadConfigurationEvent();

            // The title shows the model ID and the current customer's name, so `currentCustomer`
            // must be set by this point.
            this.Text = " BRARETEC Elettronica - SOFT R/S - " + configuration.MODEL_ID +" - "+ currentCustomer.Name;
        }

    }
}
