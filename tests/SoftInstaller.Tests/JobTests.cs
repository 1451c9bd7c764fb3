/*
 * Runs the main window's jobs end to end, each job being a private method of Jobs named by a test.
 * run makes a fresh AppDomain, creates Jobs there through a proxy, and Jobs.Run invokes the named
 * method by reflection on a new STA thread. Before each job that thread points the settings at a
 * customer base seeded with LastCustomerID 700; afterwards it disposes the form and deletes that
 * base and store files 701 to 706, so every job starts from the same state. Modal dialogs are
 * answered by answering and message boxes are closed by closingMessageBoxes, both driven by
 * WinForms timers. Two tests take other paths: the options test runs two domains under one name,
 * and the rules test calls MainForm's private methods directly.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.Properties;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    /// <summary>
    /// The jobs of the main window, started from their menu items and controls on a customer's
    /// configuration. Each runs in a domain whose base directory ends with a separator, as
    /// MainForm's paths expect (see MainFormTests), with a customer base of its own.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// A new domain per job gives it its own statics, such as Settings.Default and the open
        /// forms, so one job cannot leave state behind for another. The domain is unloaded even
        /// when act throws. T has to cross back into the caller's domain by value.
        /// </summary>
        static T inDomain<T>(string name, Func<Jobs, T> act)
        {
            AppDomain domain = AppDomain.CreateDomain(name, null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" });
            try
            {
                // Because Jobs derives from MarshalByRefObject, this returns a proxy, and every
                // call made on it runs inside the new domain.
                return act((Jobs)domain.CreateInstanceAndUnwrap(typeof(Jobs).Assembly.FullName, typeof(Jobs).FullName));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// The 0 is returned only because inDomain needs a result type.
        /// </summary>
        static void run(string job) { inDomain(job, jobs => { jobs.Run(job); return 0; }); }

        [Fact] public void CustomerBaseCreatesEachModelModifiesDeletesAndOpensACustomer() { run("customerBase"); }
        [Fact] public void MissingCustomerBaseIsSaidAndStartsEmpty() { run("customerBaseMissing"); }
        [Fact] public void EachTabStoresWhatIsEditedIncludingItsDialogs() { run("editTabs"); }
        [Fact] public void R400InputEditorStoresTheAndTimeOnItsGroup() { run("editR400"); }
        [Fact] public void CopyGivesTheChosenItemsTheSettingsButKeepsTheirNames() { run("copy"); }
        [Fact] public void SavedConfigurationComesBackWhenReopened() { run("saveAndReopen"); }
        [Fact] public void PdfReportListsTheInputsWithAreasAndTheOthersAsDisabled() { run("pdf"); }
        [Fact] public void ExportAndInformationDialogsOpenFromTheMenu() { run("exportAndInfo"); }
        [Fact] public void XmlToBinaryFillsThePanelBufferWithTheConfiguration() { run("xmlToBinary"); }
        [Fact] public void ConnectingNeedsThePortAndTakesThePanelsVersionAndModel() { run("connect"); }
        [Fact] public void FailedTransferOrPasswordReadClosesItsWindowAndSaysSo() { run("transferError"); }
        [Fact] public void ChosenLanguageIsShownAtTheNextStart() { run("language"); }

        /// <summary>
        /// Each start is a domain of one name, whose user settings Mono keeps in a file named after
        /// it; a new name starts from no saved settings.
        /// </summary>
        [Fact]
        public void OptionsAreKeptForTheNextStart()
        {
            // A name unique to this run, so no settings file saved by an earlier run is found by
            // the first start.
            string name = "options" + Guid.NewGuid().ToString("N");
            try
            {
                inDomain(name, jobs => { jobs.Run("options"); return 0; });
                // The second domain has the same name as the first, so it reads what the first one
                // saved. The 7 is the option the job applied; the store folder and customer base
                // path are the values the job left in place (see the options job).
                Assert.Equal(new object[] { 7, "it-IT", "store", "/data/CustomerBase.xml" }, inDomain(name, jobs => jobs.savedSettings()));
            }
            finally
            {
                // Deletes, at any depth, the folders named after this domain plus an underscore,
                // so the unique names do not pile up on disk.
                foreach (string saved in Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), name + "_*", SearchOption.AllDirectories))
                    Directory.Delete(saved, true);
            }
        }

        /// <summary>
        /// The rules that decide which inputs and outputs exist: main board ones always, expansion
        /// ones with their expansion, wireless ones with their binding, and the overlap warning.
        /// </summary>
        [Fact]
        public void InputsAndOutputsFollowTheirBoardExpansionAndWirelessBinding()
        {
            // The same unconstructed form as in DialogTests; only the configuration is set on it,
            // from the S8128 template.
            MainForm form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(form);
            using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model/S8128.xml"), FileMode.Open))
                form.configuration = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            // The overload is picked by the runtime types of the arguments, so one boxed int
            // selects the (int) form, {9, false} selects (int, bool) and an empty array the
            // parameterless one.
            Func<string, object[], object> call = (name, args) => typeof(MainForm).GetMethod(name, Jobs.all, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);

            // Eight inputs on the board, then groups of eight per expansion.
            Assert.Equal(new[] { -1, 0, 7, 0 }, new[] { 8, 9, 16, 17 }.Select(n => (int)call("getEXTINPUT_ID_offset", new object[] { n })));
            // With the first input and output expansions switched off, board input 8 and output 6
            // stay on while input 9 and output 7 go.
            form.configuration.Devices.EXTINPUT_IDs.EXTINPUT_ID[0].enabled = false;
            form.configuration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[0].enabled = false;
            Assert.True((bool)call("isInputEnabled", new object[] { 8 }));
            Assert.False((bool)call("isInputEnabled", new object[] { 9 }));
            Assert.True((bool)call("isOutputEnabled", new object[] { 6 }));
            Assert.False((bool)call("isOutputEnabled", new object[] { 7 }));
            // With no wireless binding on, there is nothing to overlap.
            Assert.False((bool)call("inputOverlap", new object[0]));

            // A wireless binding brings input 9 in; bound to the board's input 2 it overlaps.
            form.configuration.WirelessConfiguration.input_binding[8].enabled = true;
            Assert.True((bool)call("isInputEnabled", new object[] { 9 }));
            // The two-argument form, given false, reports input 9 as off even with its binding on.
            Assert.False((bool)call("isInputEnabled", new object[] { 9, false }));
            Assert.False((bool)call("inputOverlap", new object[0]));
            form.configuration.WirelessConfiguration.input_binding[1].enabled = true;
            Assert.True((bool)call("inputOverlap", new object[0]));

            // On the S412 the board ends at input 4, so input 5 takes the first slot of the first
            // expansion.
            form.configuration.MODEL_ID = "S412";
            Assert.Equal(new[] { -1, 0 }, new[] { 4, 5 }.Select(n => (int)call("getEXTINPUT_ID_offset", new object[] { n })));
        }
    }

    /// <summary>
    /// Lives in the job's domain and is reached from the test through a proxy. form holds the one
    /// MainForm a job builds, which Run disposes at the end.
    /// </summary>
    public class Jobs : MarshalByRefObject
    {
        /// <summary>
        /// The flags let reflection reach private members of the form, its dialogs and Jobs itself.
        /// </summary>
        public const BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The base directory of the job's domain, which inDomain gave a trailing "/", so the
        /// folder names below can be appended directly.
        /// </summary>
        static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
        MainForm form;

        /// <summary>
        /// Reads a private field of the form by name, most often one of its controls.
        /// </summary>
        T c<T>(string name) { return (T)typeof(MainForm).GetField(name, all).GetValue(form); }
        /// <summary>
        /// Finds the method by name alone, so an overloaded name would be ambiguous; event handlers
        /// are called with a null sender.
        /// </summary>
        static object call(object target, string method, params object[] args) { return target.GetType().GetMethod(method, all).Invoke(target, args); }
        /// <summary>
        /// Searches nested controls; Single fails when the name matches no control or more than
        /// one.
        /// </summary>
        static T d<T>(Form dialog, string name) where T : Control { return (T)dialog.Controls.Find(name, true).Single(); }
        string storeFile(int id) { return dir + "store/" + id + ".xml"; }

        public void Run(string job)
        {
            Exception error = null;
            // WinForms dialogs need a single-threaded apartment. An exception left unhandled on
            // this thread would not reach the test, so it is caught here and rethrown by the
            // caller once the thread has ended.
            Thread ui = new Thread(() =>
            {
                // A customer base of its own, so the shipped one stays as it is.
                Settings.Default.CustomerBaseFilePath = "/data/JobTests.xml";
                File.WriteAllText(dir + "data/JobTests.xml", "<CustomerBase><LastCustomerID>700</LastCustomerID><Customer /></CustomerBase>");
                try
                {
                    // Reflection wraps a job's exception in TargetInvocationException; the catch
                    // below keeps the inner one.
                    GetType().GetMethod(job, all).Invoke(this, null);
                }
                catch (TargetInvocationException e) { error = e.InnerException; }
                catch (Exception e) { error = e; }
                finally
                {
                    if (form != null) form.Dispose();
                    File.Delete(dir + "data/JobTests.xml");
                    // IDs 701 to 705 are customers a job may create after the seeded 700; 706 is
                    // the file open writes.
                    for (int id = 701; id <= 706; id++) File.Delete(storeFile(id));
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            // The message carries the whole text of the job's exception, stack trace included.
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>
        /// Runs start, which shows a dialog of type T modally, and answers that dialog once it is
        /// on screen; a failure in the answer closes the dialog and is thrown after start returns.
        /// </summary>
        static void answering<T>(Action<T> answer, Action start) where T : Form
        {
            // A WinForms timer ticks on this thread's message loop, which a modal dialog keeps
            // pumping, so the answer runs while start is still blocked inside ShowDialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            T answered = null;
            Exception failure = null;
            timer.Tick += (s, e) =>
            {
                // Takes the first visible form of type T. The answered check makes sure a tick
                // already queued cannot answer a second time.
                T open = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (open == null || answered != null) return;
                answered = open;
                timer.Stop();
                // On failure the dialog is closed, so that ShowDialog returns, start can finish
                // and the failure is thrown afterwards.
                try { answer(open); }
                catch (Exception x) { failure = x; open.Close(); }
            };
            timer.Start();
            start();
            // Stops the timer even when the dialog never appeared, so it cannot answer a later
            // dialog of the same type.
            timer.Stop();
            if (failure != null) throw new Exception(failure.ToString());
            Assert.True(answered != null, typeof(T).Name + " was not shown");
        }

        /// <summary>
        /// Starts the program's window, closes the customer dialog and opens a customer of the
        /// model, whose file is made from the model's template, changed as the test needs.
        /// </summary>
        void open(string model, Action<DeviceConfiguration> change = null)
        {
            // form is assigned only after the constructor returns, which happens after its
            // customer dialog has been closed.
            answering<CustomerBaseForm>(dialog => dialog.Close(), () => form = new MainForm());
            DeviceConfiguration configuration;
            using (FileStream fs = new FileStream(dir + "model/" + model + ".xml", FileMode.Open))
                configuration = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            if (change != null) change(configuration);
            // The template, once changed, becomes customer 706's file, which Run's cleanup
            // deletes.
            using (FileStream fs = new FileStream(storeFile(706), FileMode.Create))
                new XmlSerializer(typeof(DeviceConfiguration)).Serialize(fs, configuration);
            form.currentCustomer = new Customer { ID = 706, Name = "Cliente " + model };
            // currentCustomer is set before loading.
            call(form, "loadConfigurationFromFile", storeFile(706));
        }

        void customerBase()
        {
            answering<CustomerBaseForm>(dialog =>
            {
                ListView list = d<ListView>(dialog, "listViewCustomerBase");
                // One customer is made for each SYSTEM_MODEL value in enum order, so from the
                // seeded 700 they get IDs 701 onward; the count below shows there are five.
                foreach (SYSTEM_MODEL model in Enum.GetValues(typeof(SYSTEM_MODEL)))
                {
                    answering<NewCustomerForm>(customer =>
                    {
                        d<TextBox>(customer, "textBoxCustomerName").Text = "Cliente " + model;
                        d<TextBox>(customer, "textBoxPassword").Text = "1234";
                        // The model is chosen by value, so the combo must be bound with the enum
                        // values.
                        d<ComboBox>(customer, "comboBoxSystemModel").SelectedValue = model;
                        d<Button>(customer, "buttonCreateModify").PerformClick();
                    }, () => call(dialog, "buttonCreateNewCustomer_Click", null, EventArgs.Empty));
                }
                // Each customer's file is its model's template (Italian keeps the template's words).
                Assert.Equal(5, list.Items.Count);
                // The exact text of the template must match: 702 is the second model, S840, and
                // 705 the fifth, TVCC.
                Assert.Equal(File.ReadAllText(dir + "model/S840.xml"), File.ReadAllText(storeFile(702)));
                Assert.Equal(File.ReadAllText(dir + "model/TVCC.xml"), File.ReadAllText(storeFile(705)));

                // Row 1 is customer 702. After renaming it keeps its model, and only its name
                // column changes.
                list.Items[1].Selected = true;
                answering<NewCustomerForm>(customer =>
                {
                    d<TextBox>(customer, "textBoxCustomerName").Text = "Mario Rossi";
                    d<Button>(customer, "buttonCreateModify").PerformClick();
                }, () => call(dialog, "buttonModifyCustomer_Click", null, EventArgs.Empty));
                Assert.Equal(new[] { "S840", "Mario Rossi" }, new[] { list.Items[1].Text, list.Items[1].SubItems[1].Text });

                // Deleting takes the customer's file away and keeps the customer base.
                list.Items[4].Selected = true;
                // Row 4 is customer 705; its store file must go while the base is saved without
                // it.
                call(dialog, "buttonDeleteCustomer_Click", null, EventArgs.Empty);
                Assert.False(File.Exists(storeFile(705)));
                Assert.Equal(4, list.Items.Count);
                Assert.Contains("Mario Rossi", File.ReadAllText(dir + "data/JobTests.xml"));

                list.Items[1].Selected = true;
                // The double-click opens row 1's customer and closes the dialog, so the
                // constructor returns with S840 loaded.
                call(dialog, "listViewCustomerBase_DoubleClick", null, EventArgs.Empty);
            }, () => form = new MainForm());

            Assert.Equal("S840", form.configuration.MODEL_ID);
            Assert.Equal("Mario Rossi", form.currentCustomer.Name);
            Assert.True(c<TabControl>("tabControl1").Enabled);

            // The vocal phones drawn while the R400 customer's 4 areas load over the 8 listed.
            using (FileStream fs = new FileStream(storeFile(704), FileMode.Open))
                form.configuration = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            // A bitmap-backed surface, so item 0 can be drawn with no window; the draw only has to
            // get through without an exception.
            using (Bitmap bitmap = new Bitmap(100, 20))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                call(form, "comboBoxVocalPhones_DrawItem", c<ComboBox>("comboBoxVocalPhones"), new DrawItemEventArgs(graphics, form.Font, new Rectangle(0, 0, 100, 20), 0, DrawItemState.None));
        }

        void customerBaseMissing()
        {
            // Without the seeded base, the start must say so once and show an empty list.
            File.Delete(dir + "data/JobTests.xml");
            int said = 0;
            System.Windows.Forms.Timer closer = closingMessageBoxes(() => said++);
            try
            {
                answering<CustomerBaseForm>(dialog =>
                {
                    Assert.Empty(d<ListView>(dialog, "listViewCustomerBase").Items);
                    answering<NewCustomerForm>(customer =>
                    {
                        d<TextBox>(customer, "textBoxCustomerName").Text = "Mario Rossi";
                        d<TextBox>(customer, "textBoxPassword").Text = "1234";
                        d<Button>(customer, "buttonCreateModify").PerformClick();
                    }, () => call(dialog, "buttonCreateNewCustomer_Click", null, EventArgs.Empty));
                    dialog.Close();
                }, () => form = new MainForm());
                Assert.Equal(1, said);
                Assert.Contains("Mario Rossi", File.ReadAllText(dir + "data/JobTests.xml"));
            }
            finally
            {
                closer.Stop();
                // Customer 1 is what the base gives a new customer when it starts empty; Run's
                // cleanup covers only 701 to 706.
                File.Delete(storeFile(1));
            }
        }

        void editTabs()
        {
            open("S8128", configuration =>
            {
                // Prepares what the later steps check: a panel version, ticked phones, two
                // wireless devices of which the second binds input 9, and output 3 set to panic.
                configuration.Config.NUM_VERSION = 4;
                configuration.VocalSynthesis.V_AREAONTEL_ID.Area[0].Phone[0] = true;
                configuration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[0].Phone[0] = true;
                configuration.WirelessConfiguration.expr[0].disp[0].EXPRS_DEVICES = EXPRS_DEVICES.CUxxx;
                configuration.WirelessConfiguration.expr[0].disp[0].EXPRS_DEV_ENAB = true;
                configuration.WirelessConfiguration.expr[1].disp[0].EXPRS_DEV_ENAB = true;
                configuration.WirelessConfiguration.expr[1].disp[0].binding[0].EXPRS_DEV_INPUT = 9;
                configuration.OutputsConfiguration.Output[2].OUT_FUNCT_ID = OUT_FUNCT_ID.PANIC;
            });
            DeviceConfiguration conf = form.configuration;
            TabControl tabs = c<TabControl>("tabControl1");
            // Showing the form and pumping once creates the handles, which selection and
            // visibility changes rely on.
            form.Show();
            Application.DoEvents();

            // Only the chosen page is shown.
            tabs.SelectedTab = c<TabPage>("tabPageOutput");
            Assert.False(c<TabPage>("tabPageInputs").Visible);

            // ALARM_TIME_ID is kept in seconds: 4 minutes plus the seconds field, for example 4
            // and 30 giving 270.
            c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_minutes").Value = 4;
            Assert.Equal(4 * 60 + (int)c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_seconds").Value, conf.Settings.ALARM_TIME_ID);
            // Input number 2 is chosen by value, and its edits land in Input[1].
            c<ListBox>("listBoxInputs").SelectedValue = 2;
            c<TextBox>("textBox_IN_NAMES_ID").Text = "PORTA";
            Assert.Equal("PORTA", conf.InputsConfiguration.Input[1].IN_NAMES_ID);
            c<ComboBox>("comboBox_OUT_MODE_ID").SelectedValue = OUT_MODE_ID.BISTABLE;
            Assert.Equal(OUT_MODE_ID.BISTABLE, conf.OutputsConfiguration.Output[0].OUT_MODE_ID);
            // the function list rebuilt for a panel's version keeps the selected output's function
            c<ListBox>("listBoxOutputs").SelectedValue = 3;
            // Output 3 (index 2) is selected, and rebuilding the function list must leave both its
            // stored function and the combo on panic.
            call(form, "reloadComboOutput");
            Assert.Equal(OUT_FUNCT_ID.PANIC, conf.OutputsConfiguration.Output[2].OUT_FUNCT_ID);
            Assert.Equal(OUT_FUNCT_ID.PANIC, c<ComboBox>("comboBox_OUT_FUNCT_ID").SelectedValue);
            c<TextBox>("textBox_USER_NAMES_ID").Text = "TITOLARE";
            Assert.Equal("TITOLARE", conf.Users.User[0].USER_NAMES_ID);
            // Item 2 of the list stands for input 3, as the assertion shows.
            c<CheckedListBox>("checkedListBox_PROGRAMS_ID").SetItemChecked(2, true);
            Assert.Contains(3, conf.Areas.Area[0].Programs.Program[0].PROGRAMS_ID.Input);
            c<NumericUpDown>("numericUpDown_RINGS_ID").Value = 5;
            Assert.Equal(5, conf.Modem.RINGS_ID);
            c<CheckBox>("checkBox_EVENTFLAGS_ID_led").Checked = !conf.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[0].led;
            Assert.Equal(c<CheckBox>("checkBox_EVENTFLAGS_ID_led").Checked, conf.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[0].led);

            // Timers: a quarter chosen in the area timer's combo, and a holiday range.
            tabs.SelectedTab = c<TabPage>("tabPageTimers");
            DataGridView timer = c<DataGridView>("dataGridView_TIMER_ID");
            // Cell (0,0) is the first quarter of the first day of area 0.
            timer.CurrentCell = timer.Rows[0].Cells[0];
            timer.BeginEdit(true);
            ((ComboBox)timer.EditingControl).SelectedIndex = (int)TIMER_ID.SWITCH_ON;
            timer.EndEdit();
            Assert.Equal(TIMER_ID.SWITCH_ON, conf.Areas.Area[0].Timer.Day[0].Quarter[0]);
            c<ListBox>("listBox_TIME_EXCLUDE_ID").SelectedIndex = 0;
            // This range runs across the end of the year, from 24/12 to 6/1, and the list shows it
            // as day/month -- day/month.
            answering<FormTIME_EXCLUDE_ID>(range =>
            {
                d<NumericUpDown>(range, "numericUpDown_start_day").Value = 24;
                d<NumericUpDown>(range, "numericUpDown_start_month").Value = 12;
                d<NumericUpDown>(range, "numericUpDown_end_day").Value = 6;
                d<NumericUpDown>(range, "numericUpDown_end_month").Value = 1;
                d<Button>(range, "buttonModify").PerformClick();
            }, () => call(form, "button_TIME_EXCLUDE_ID_Modify_Click", null, EventArgs.Empty));
            Assert.Equal("24/12 -- 6/1", c<ListBox>("listBox_TIME_EXCLUDE_ID").Items[0]);
            // a user timer chosen while no area is
            c<ComboBox>("comboBoxTimerAreas").SelectedIndex = -1;
            // With no area selected, choosing a user timer only has to run without throwing.
            c<ComboBox>("comboBoxUserTimerNum").SelectedIndex = 1;

            // Vocal and SMS: a phone's SMS event stays ticked when its number is edited.
            tabs.SelectedTab = c<TabPage>("tabPageVocal");
            c<TextBox>("textBox_V_TELEFONI_ID").Text = "0311234567";
            Assert.Equal("0311234567", conf.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[0]);
            Assert.True(c<ListView>("listView_V_EVSMSTEL_ID").Items[0].Checked);
            answering<FormSMS>(costs =>
            {
                d<TextBox>(costs, "textBox_COSTSMS_ID").Text = "PRE CRE SIN";
                d<Button>(costs, "buttonOk").PerformClick();
            }, () => call(form, "btSetNumberSMS_Click", null, EventArgs.Empty));
            Assert.Equal("PRE CRE SIN", conf.SMSConfiguration.COSTSMS_ID);

            // Date and time taken from the PC at the timer's tick.
            c<RadioButton>("radioButton_DateTimefromPC").Checked = true;
            // The tick is called directly; the year is stored with two digits, the current year
            // modulo 100.
            call(form, "timer_DateTimeFromPC_Tick", null, EventArgs.Empty);
            Assert.Equal(DateTime.Now.Year % 100, conf.Settings.TIME_ID.Year);

            // Wireless: the device's first contact bound to input 9, which then joins the inputs.
            tabs.SelectedTab = c<TabPage>("tabPageWireless");
            // pBox1 opens the binding of the first device's first contact; the value 9 picks input
            // 9 among the choices.
            answering<InputBinding>(binding =>
            {
                binding.cBoxBinding.SelectedValue = 9;
                d<Button>(binding, "buttonOk").PerformClick();
            }, () => call(form, "pBox1_Click", null, EventArgs.Empty));
            Assert.Equal(9, conf.WirelessConfiguration.expr[0].disp[0].binding[0].EXPRS_DEV_INPUT);
            Assert.Contains(9, c<ListBox>("listBoxInputs").Items.Cast<KeyValueItem>().Select(i => (int)i.value));
            // Unchecking the device keeps input 9, which the first device of the second expander binds too.
            c<CheckedListBox>("ckDisp").SetItemChecked(0, false);
            // Input 9's binding stays on after the device is unchecked, because the second
            // expander's first device binds it too.
            Assert.False(conf.WirelessConfiguration.expr[0].disp[0].EXPRS_DEV_ENAB);
            Assert.True(conf.WirelessConfiguration.input_binding[8].enabled);
        }

        void editR400()
        {
            open("R400");
            TreeView inputs = c<TreeView>("tVInput");
            // Selecting tab index 1 fills the inputs tree.
            call(form, "tabR400_Selected", null, new TabControlEventArgs(null, 1, TabControlAction.Selected));
            // Raises AfterSelect for the node directly under the root whose Tag is the given input
            // number.
            Action<int> select = number => call(form, "tVInput_AfterSelect", null,
                new TreeViewEventArgs(inputs.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == number), TreeViewAction.ByMouse));
            // Input 4 is selected, put in AND group 2 at index 2, then selected again so the AND
            // time controls load that group.
            select(4);
            c<ComboBox>("comboBox_IN_ANDS_IDR").SelectedIndex = 2;
            select(4);
            // Two minutes is stored as 120 seconds on And[1], the entry of group 2; And[3] stays
            // 0.
            c<NumericUpDown>("numericUpDown_IN_ANDTIME_ID_minutesR").Value = 2;
            Assert.Equal(2, form.configuration.InputsConfiguration.Input[3].IN_ANDS_ID);
            Assert.Equal(120, form.configuration.Ands.And[1].IN_ANDTIME_ID);
            Assert.Equal(0, form.configuration.Ands.And[3].IN_ANDTIME_ID);
            // Choosing index 2 as the program also marks the field as specified, so that it is
            // written out.
            c<ComboBox>("comboBox_IN_FUNCTION_IDR").SelectedIndex = 0;
            c<ComboBox>("comboBox_IN_INSPROG_IDR").SelectedIndex = 2;
            Assert.True(form.configuration.InputsConfiguration.Input[3].IN_INSPROG_IDSpecified);
            Assert.Equal(2, form.configuration.InputsConfiguration.Input[3].IN_INSPROG_ID);
        }

        void copy()
        {
            open("S8128");
            DeviceConfiguration conf = form.configuration;
            // The third input's function is kept to prove it was not a target.
            IN_FUNCTION_ID third = conf.InputsConfiguration.Input[2].IN_FUNCTION_ID;
            c<ComboBox>("comboBox_IN_FUNCTION_ID").SelectedValue = IN_FUNCTION_ID.DELAYED_ALARM;
            c<NumericUpDown>("numericUpDown_IN_TIMES_ID_seconds").Value = 45;
            // The edits apply to input 1 (Input[0]). Items 0 and 2 of the target list turn out to
            // be inputs 2 and 4, so the list leaves out the source.
            answering<CopyConfigurationForm>(targets =>
            {
                CheckedListBox items = d<CheckedListBox>(targets, "checkedListBox_CONFIGURATION_ID");
                items.SetItemChecked(0, true);
                items.SetItemChecked(2, true);
                d<Button>(targets, "buttonOk").PerformClick();
            }, () => call(form, "buttonCopyConfInputs_Click", null, EventArgs.Empty));
            // Inputs 1, 2 and 4 get the function and the 45 seconds; input 3 keeps its own
            // function.
            Assert.Equal(new[] { IN_FUNCTION_ID.DELAYED_ALARM, IN_FUNCTION_ID.DELAYED_ALARM, third, IN_FUNCTION_ID.DELAYED_ALARM },
                conf.InputsConfiguration.Input.Take(4).Select(i => i.IN_FUNCTION_ID).ToArray());
            Assert.Equal(new[] { 45, 45, 45 }, new[] { 0, 1, 3 }.Select(i => conf.InputsConfiguration.Input[i].IN_TIMES_ID));
            // Copying leaves the targets' names and numbers as they were.
            Assert.Equal(new[] { "ZONA 2", "ZONA 4" }, new[] { 1, 3 }.Select(i => conf.InputsConfiguration.Input[i].IN_NAMES_ID));
            Assert.Equal(4, conf.InputsConfiguration.Input[3].number);

            // A program's inputs go to the chosen program of another area.
            c<CheckedListBox>("checkedListBox_PROGRAMS_ID").SetItemChecked(4, true);
            // The target list's values are pairs; the pair (2, 1) stands for Area[1] and
            // Program[0], since both are counted from 1.
            answering<CopyConfigurationForm>(targets =>
            {
                CheckedListBox items = d<CheckedListBox>(targets, "checkedListBox_CONFIGURATION_ID");
                // Item 4 of the programs list is input 5, which must now be in the target
                // program's list.
                items.SetItemChecked(items.Items.Cast<KeyValueItem>().ToList().FindIndex(i => ((object[])i.value)[0].Equals(2) && ((object[])i.value)[1].Equals(1)), true);
                d<Button>(targets, "buttonOk").PerformClick();
            }, () => call(form, "buttonCopyConfPrograms_Click", null, EventArgs.Empty));
            Assert.Equal(conf.Areas.Area[0].Programs.Program[0].PROGRAMS_ID.Input, conf.Areas.Area[1].Programs.Program[0].PROGRAMS_ID.Input);
            Assert.Contains(5, conf.Areas.Area[1].Programs.Program[0].PROGRAMS_ID.Input);
        }

        void saveAndReopen()
        {
            open("S412");
            // 7 minutes is saved to file 706, then changed to 1 before reloading, so only the file
            // can bring back 7 and its 420 seconds.
            c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_minutes").Value = 7;
            call(form, "saveCurrentToolStripMenuItem_Click", null, EventArgs.Empty);
            c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_minutes").Value = 1;
            call(form, "loadConfigurationFromFile", storeFile(706));
            Assert.Equal(7, c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_minutes").Value);
            Assert.Equal(7 * 60, form.configuration.Settings.ALARM_TIME_ID);
        }

        void options()
        {
            open("S8128");
            // Puts back the shipped base path before Apply saves, so the path the next start reads
            // is that one and not this job's file.
            Settings.Default.CustomerBaseFilePath = "/data/CustomerBase.xml";
            answering<SettingsForm>(options =>
            {
                ComboBox port = d<ComboBox>(options, "comboBoxSerialPortName");
                // The combo lists the machine's serial ports; one is added when there are none, so
                // an index can be chosen.
                if (port.Items.Count == 0) port.Items.Add("/dev/ttyS0");
                port.SelectedIndex = 0;
                d<NumericUpDown>(options, "numericUpDown_MODEM_NUM_RINGS").Value = 7;
                d<Button>(options, "buttonApply").PerformClick();
            }, () => call(form, "opzioniToolStripMenuItem_Click", null, EventArgs.Empty));
            Assert.Equal(7, Settings.Default.MODEM_NUM_RINGS);
        }

        /// <summary>
        /// What a new start reads: the option applied, and the other settings as they were.
        /// </summary>
        public object[] savedSettings()
        {
            // Called in a second domain of the same name, so these values come from the saved
            // settings.
            return new object[] { Settings.Default.MODEM_NUM_RINGS, Settings.Default.CULTUREINFO, Settings.Default.ConfigurationStoreDirectory, Settings.Default.CustomerBaseFilePath };
        }

        void pdf()
        {
            // Input 3 loses its area, which should move it to the disabled list.
            open("S8128", configuration => configuration.InputsConfiguration.Input[2].IN_SYS_ID.Area = null);
            // The file the PDF export writes, read back and deleted below.
            string file = Path.GetFullPath("\\HelloWorldMultiple.pdf");
            try
            {
                call(form, "esportaInPDFToolStripMenuItem_Click", null, EventArgs.Empty);
                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(file);
                // The page content streams are read as ASCII; text drawn there appears in
                // parentheses, hence "(ZONA 2)".
                string text = string.Concat(Enumerable.Range(1, reader.NumberOfPages).Select(p => System.Text.Encoding.ASCII.GetString(reader.GetPageContent(p))));
                reader.Close();
                Assert.Contains("(ZONA 2)", text);
                Assert.DoesNotContain("(ZONA 3)", text);
                // Builds the expected disabled text the same way: the number followed by ", " for
                // each input without an area, here only "3, ".
                string disabled = string.Concat(form.configuration.InputsConfiguration.Input
                    .Where(i => i.IN_SYS_ID.Area == null || i.IN_SYS_ID.Area.Length == 0).Select(i => i.number + ", "));
                Assert.Equal("3, ", disabled);
                Assert.Contains("(3, )", text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        void exportAndInfo()
        {
            // A base holding customer 706, so the export dialog lists exactly one row.
            File.WriteAllText(dir + "data/JobTests.xml", "<CustomerBase><LastCustomerID>706</LastCustomerID><Customer><Customer><ID>706</ID><Name>Cliente S840</Name><SystemModel>S840</SystemModel></Customer></Customer></CustomerBase>");
            open("S840");
            answering<exportForm>(export =>
            {
                Assert.Equal("Cliente S840", d<ListView>(export, "listViewCustomers").Items.Cast<ListViewItem>().Single().SubItems[1].Text);
                export.Close();
            }, () => call(form, "exportToolStripMenuItem_Click", null, EventArgs.Empty));
            answering<infoForm>(info => d<Button>(info, "buttonOk").PerformClick(),
                () => call(form, "infoToolStripMenuItem_Click", null, EventArgs.Empty));
        }

        void language()
        {
            // The language file is written by the menu item and restored in finally.
            string cfg = File.ReadAllText(dir + "language/language_cfg.xml");
            try
            {
                answering<CustomerBaseForm>(dialog => dialog.Close(), () => form = new MainForm());
                // The menu item writes the choice and says so in a message box, closed here.
                System.Windows.Forms.Timer closer = closingMessageBoxes(() => { });
                // The choice takes effect only at the next start, so the current tab title is
                // still Italian.
                c<ToolStripMenuItem>("ingleseToolStripMenuItem").PerformClick();
                closer.Stop();
                Assert.Equal("Ingressi", c<TabPage>("tabPageInputs").Text);
                form.Dispose();
                answering<CustomerBaseForm>(dialog => dialog.Close(), () => form = new MainForm());
                Assert.Equal("Inputs", c<TabPage>("tabPageInputs").Text);
            }
            finally
            {
                File.WriteAllText(dir + "language/language_cfg.xml", cfg);
            }
        }

        /// <summary>
        /// Closes, while it is on, each message box that the program shows.
        /// </summary>
        static System.Windows.Forms.Timer closingMessageBoxes(Action said)
        {
            // Closes every visible form that does not come from the program's assembly, such as
            // message boxes, and calls said once per box. The caller has to stop the timer.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // ToList takes a copy first, because closing a form changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Assembly != typeof(MainForm).Assembly).ToList())
                {
                    box.Close();
                    said();
                }
            };
            closer.Start();
            return closer;
        }

        void connect()
        {
            open("R400");
            // A port that does not exist, so the serial connect and the modem connect each say so
            // once.
            Settings.Default.SerialPortName = "/dev/ttyNONE";
            int said = 0;
            System.Windows.Forms.Timer closer = closingMessageBoxes(() => said++);
            call(form, "connectBySerialPortToolStripMenuItem_Click", null, EventArgs.Empty);
            call(form, "connectByModemToolStripMenuItem_Click", null, EventArgs.Empty);
            closer.Stop();
            // Neither failure may leave the connection worker running.
            Assert.Equal(2, said);
            Assert.False(c<System.ComponentModel.BackgroundWorker>("backgroundWorkerConnection").IsBusy);

            // The panel's firmware version is read the same in every language: "3.1" is 3.1. A
            // radio panel has no inputs or wireless pages; a panel of another model brings them back.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            TabControl tabs = c<TabControl>("tabControl1");
            Action<string> connected = model =>
            {
                // Turning ceckVersion on makes the progress handler take in the model and version
                // sent with it.
                typeof(MainForm).GetField("ceckVersion", all).SetValue(form, true);
                // The user state carries the status, the model and the version text.
                call(form, "backgroundWorkerConnection_ProgressChanged", null, new System.ComponentModel.ProgressChangedEventArgs(0,
                    new object[] { Comunicator.CONNECTION_STATUS.CONNECTION_ON, model, "3.1" }));
            };
            connected("R400");
            // The pages come off for R400 and return for S8128, so the change must work in both
            // directions.
            Assert.Equal(3.1m, form.configuration.Config.NUM_VERSION);
            Assert.DoesNotContain(c<TabPage>("tabPageInputs"), tabs.TabPages.Cast<TabPage>());
            Assert.DoesNotContain(c<TabPage>("tabPageWireless"), tabs.TabPages.Cast<TabPage>());
            connected("S8128");
            Assert.Contains(c<TabPage>("tabPageInputs"), tabs.TabPages.Cast<TabPage>());
            Assert.Contains(c<TabPage>("tabPageWireless"), tabs.TabPages.Cast<TabPage>());
        }

        /// <summary>
        /// The panel's port is gone: a read of the inputs and the technician password's read fail.
        /// </summary>
        void transferError()
        {
            open("S8128");
            // The port set up is missing, and the flag makes the form treat the panel as
            // connected, so the transfer starts and then fails.
            form.comunicator.initializeSerialPort("/dev/ttyNONE");
            typeof(MainForm).GetField("connectedToDevice", all).SetValue(form, true);
            int said = 0;
            System.Windows.Forms.Timer closer = closingMessageBoxes(() => said++);
            // a window still open after 20 s is closed by the test
            bool stillOpen = false;
            // Twenty seconds is the limit for the failed transfer's window to close by itself.
            System.Windows.Forms.Timer late = new System.Windows.Forms.Timer { Interval = 20000 };
            late.Tick += (s, e) => { foreach (ProgressWindow open in Application.OpenForms.OfType<ProgressWindow>().ToList()) { stillOpen = true; open.Close(); } };
            late.Start();
            try
            {
                // The read fails inside its progress window; the window has to close by itself and
                // show one message.
                call(form, "DownInput_Click", null, EventArgs.Empty);
                Assert.False(stillOpen);
                Assert.Equal(1, said);

                call(form, "button_TECNO_PSWD_ID_Click", null, EventArgs.Empty);
                // The password read reports its failure later, so this loop pumps messages for up
                // to 200 × 50 ms, 10 s, until a second message has been shown.
                for (int i = 0; i < 200 && said < 2; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.Equal(2, said);
            }
            finally
            {
                closer.Stop();
                late.Stop();
            }
        }

        void xmlToBinary()
        {
            open("S840");
            c<NumericUpDown>("numericUpDown_ALARM_TIME_ID_minutes").Value = 5;
            c<TextBox>("textBox_OUT_NAMES_ID").Text = "SIRENA";
            // Fills the communicator's buffer with the form's configuration.
            call(form, "xmlToBinaryToolStripMenuItem_Click", null, EventArgs.Empty);

            // The buffer decodes back to what was edited.
            DeviceConfiguration decoded;
            // A fresh template is decoded into, so any values that match the edits can only have
            // come from the buffer.
            using (FileStream fs = new FileStream(dir + "model/S840.xml", FileMode.Open))
                decoded = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            c<XmlBinaryTranslator>("translator").BynaryToXmlData(form.comunicator.dataToWriteToDevice, decoded);
            Assert.Equal(form.configuration.Settings.ALARM_TIME_ID, decoded.Settings.ALARM_TIME_ID);
            // Trim is applied because the decoded name can carry padding after the text.
            Assert.Equal("SIRENA", decoded.OutputsConfiguration.Output[0].OUT_NAMES_ID.Trim());
        }
    }
}
