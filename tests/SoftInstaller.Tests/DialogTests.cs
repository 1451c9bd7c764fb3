/*
 * Tests the program's smaller dialogs the way the main window uses them. Each dialog is shown
 * modally through showDialog, which queues the test's steps onto the dialog's own message loop, so
 * the steps run while ShowDialog is blocking and the result is read after it returns.
 * mainWithLanguage gives the dialogs a MainForm that carries only a resource manager and a
 * culture. The export test gives the settings a customer base of its own and restores the setting
 * in finally. The sorter test checks ListViewColumnSorter on a bare ListView.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.model;
using com.braretec.SoftInstaller.Properties;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class DialogTests
    {
        // The dialogs read only rm and culture from MainForm, so its window is not built.
        private static MainForm mainWithLanguage()
        {
            // GetUninitializedObject builds the MainForm without running any constructor, so none
            // of its controls, handles or other fields exist; only the fields set below may be
            // read from it.
            MainForm mainForm = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            // Keeps the form's finalizer from running later on an object that no constructor ever
            // set up.
            GC.SuppressFinalize(mainForm);
            // Resources are read from files whose base name is "language", in the language folder
            // beside the test's base directory; passing null uses the default resource set type.
            mainForm.rm = ResourceManager.CreateFileBasedResourceManager("language", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "language"), null);
            // The false argument ignores the user's own regional overrides, so every machine
            // resolves the Italian strings the same way.
            mainForm.culture = new CultureInfo("it-IT", false);
            return mainForm;
        }

        // Shows the dialog modally, as its caller does, and runs act once it is on screen.
        private static DialogResult showDialog(Form form, Action act)
        {
            // BeginInvoke queues act so that it runs after the Shown handler returns, on the modal
            // loop that ShowDialog is pumping; act has to close the dialog, or ShowDialog never
            // returns.
            form.Shown += (s, e) => form.BeginInvoke(act);
            return form.ShowDialog();
        }

        /// <summary>
        /// Looks the button up by name among the form's top-level controls only; a name that is
        /// missing there gives null and the call throws.
        /// </summary>
        private static void click(Form form, string button)
        {
            ((Button)form.Controls[button]).PerformClick();
        }

        [Fact]
        public void DialogsOpenAndReturnWhatTheirCallersRead()
        {
            MainForm mainForm = mainWithLanguage();

            // Event retrieval: START_VARIABLE, CONTINUE_VARIABLE, then END_VARIABLE closes it.
            TransferBox transferBox = new TransferBox(mainForm);
            // The bar is read after the dialog has closed, so the 40 set on a run of 100 must
            // still be its value.
            showDialog(transferBox, () => { transferBox.start(100); transferBox.update(40); transferBox.Close(); });
            Assert.Equal(40, ((ProgressBar)transferBox.Controls["progressBar1"]).Value);

            FormSMS formSMS = new FormSMS(mainForm);
            formSMS.COSTSMS_ID = "PRE CRE SIN";
            formSMS.COSTDIAL_ID = "40916";
            // Only the dial field is edited before OK; the SMS field, left untouched, must come
            // back exactly as it was set.
            Assert.Equal(DialogResult.OK, showDialog(formSMS, () => { formSMS.Controls["textBox_COSTDIAL_ID"].Text = "4916"; click(formSMS, "buttonOk"); }));
            Assert.Equal("PRE CRE SIN", formSMS.COSTSMS_ID);
            Assert.Equal("4916", formSMS.COSTDIAL_ID);

            // This is the least InputBinding reads: MAX_INPUT of 2 and two inputs, of which only
            // the second has a name.
            DeviceConfiguration configuration = new DeviceConfiguration();
            configuration.Config = new DeviceConfigurationConfig();
            configuration.Config.MAX_INPUT = 2;
            configuration.InputsConfiguration = new DeviceConfigurationInputsConfiguration();
            configuration.InputsConfiguration.Input = new INPUT[] { new INPUT(), new INPUT() };
            configuration.InputsConfiguration.Input[1].IN_NAMES_ID = "ZONA 2";
            InputBinding inputBinding = new InputBinding(configuration);
            // The assertions below show that the entry at index 2 stands for input number 2 and
            // takes its name from Input[1], the second input.
            showDialog(inputBinding, () => { inputBinding.cBoxBinding.SelectedIndex = 2; click(inputBinding, "buttonOk"); });
            Assert.True(inputBinding.ok);
            Assert.Equal(2, (int)((KeyValueItem)inputBinding.cBoxBinding.SelectedItem).value);
            Assert.Equal("ZONA 2", ((KeyValueItem)inputBinding.cBoxBinding.SelectedItem).displayName);

            infoForm info = new infoForm();
            Assert.Equal(DialogResult.OK, showDialog(info, () => click(info, "buttonOk")));

            // Transfer window: a section of one item of no bytes is shown as complete.
            mainForm.comunicator = new Comunicator.Comunicator();
            // ProgressWindow reads the communicator and the configuration from the main form, so
            // both are set before it is built.
            mainForm.configuration = configuration;
            ProgressWindow progress = new ProgressWindow(mainForm, "WRITE");
            progress.startVariableSection("SETTINGS", 1);
            progress.startVariable("DEVICELOGO_ID", 0);
            progress.progressVariable("DEVICELOGO_ID", 0);
            // Controls.Find with true searches nested containers; Single fails if the bar is
            // missing or its name appears more than once.
            Assert.Equal(100, ((ProgressBar)progress.Controls.Find("progressBar1", true).Single()).Value);
        }

        [Fact]
        public void ExportWritesTheCheckedCustomersWithTheirConfigurations()
        {
            // The folder of the assembly that holds exportForm; the data and store folders are
            // made and read relative to it.
            string dir = Path.GetDirectoryName(typeof(exportForm).Assembly.Location);
            // A customer base of its own, so the shipped one stays as it is.
            string shipped = Settings.Default.CustomerBaseFilePath;
            // The leading slash is joined to that folder, so the file written below at dir plus
            // this path is the one the form reads.
            Settings.Default.CustomerBaseFilePath = "/data/ExportTest.xml";
            // The runner may run a copy of the assembly elsewhere; the form looks beside it.
            Directory.CreateDirectory(dir + "/data");
            Directory.CreateDirectory(dir + "/store");
            // GetTempFileName creates an empty file at once; it is the export target and is
            // deleted in finally.
            string exportFile = Path.GetTempFileName();
            try
            {
                // Customer i gets ID 9001 + i and a store file of that ID holding models[i]; for
                // example, customer 2 is 9003 with R400.
                CustomerBase customerBase = new CustomerBase();
                customerBase.Customer = new Customer[3];
                string[] models = { "S8128", "S412", "R400" };
                for (int i = 0; i < 3; i++)
                {
                    customerBase.Customer[i] = new Customer();
                    customerBase.Customer[i].ID = 9001 + i;
                    customerBase.Customer[i].Name = "cliente " + i;
                    DeviceConfiguration configuration = new DeviceConfiguration();
                    configuration.MODEL_ID = models[i];
                    using (FileStream fs = new FileStream(dir + "/store/" + (9001 + i) + ".xml", FileMode.Create))
                        new XmlSerializer(typeof(DeviceConfiguration)).Serialize(fs, configuration);
                }
                using (FileStream fs = new FileStream(dir + "/data/ExportTest.xml", FileMode.Create))
                    new XmlSerializer(typeof(CustomerBase)).Serialize(fs, customerBase);

                exportForm form = new exportForm(mainWithLanguage());
                // Items 0 and 2 are checked, so the export must hold customers 0 and 2, in that
                // order, each paired with its own store file's model: S8128 and R400.
                ListView customers = (ListView)form.Controls["listViewCustomers"];
                // exportCustomers is what the export button runs with the file chosen.
                showDialog(form, () => { customers.Items[0].Checked = true; customers.Items[2].Checked = true; form.exportCustomers(exportFile); form.Close(); });

                listExportClass read;
                using (FileStream fs = new FileStream(exportFile, FileMode.Open))
                    read = (listExportClass)new XmlSerializer(typeof(listExportClass)).Deserialize(fs);
                // ListExort is read under that name, as it stands in listExportClass.
                Assert.Equal(2, read.ListExort.Count);
                Assert.Equal("cliente 0", read.ListExort[0].CustomerItem.Name);
                Assert.Equal("S8128", read.ListExort[0].DeviceConfigurationItem.MODEL_ID);
                Assert.Equal("cliente 2", read.ListExort[1].CustomerItem.Name);
                Assert.Equal("R400", read.ListExort[1].DeviceConfigurationItem.MODEL_ID);
            }
            finally
            {
                // The setting is put back and the files are removed even when an assertion fails;
                // the data and store folders themselves stay.
                Settings.Default.CustomerBaseFilePath = shipped;
                File.Delete(dir + "/data/ExportTest.xml");
                for (int i = 0; i < 3; i++)
                    File.Delete(dir + "/store/" + (9001 + i) + ".xml");
                File.Delete(exportFile);
            }
        }

        [Fact]
        public void ColumnSorterKeepsTheAddedOrderThenOrdersByTheChosenColumnBothWays()
        {
            ListView listView = new ListView();
            // Mono sorts only a list whose handle exists, as on the shown window.
            IntPtr handle = listView.Handle;
            // A new sorter is attached before any rows are added, so every row added afterwards
            // goes through it.
            ListViewColumnSorter sorter = new ListViewColumnSorter();
            listView.ListViewItemSorter = sorter;
            // Added one by one as fillEventListView adds the events; 20 rows are more than Mono's
            // sort leaves in place by chance.
            for (int i = 0; i < 20; i++)
                listView.Items.Add(new ListViewItem(new[] { (i % 3) + ",", "evento " + (char)('a' + i * 7 % 20), i.ToString() }));
            // Column 2 holds the row's index i, so the order in which rows were added can be
            // checked. Column 1 ends in the letter at (i*7)%20 from 'a'; because 7 and 20 share no
            // factor, each of the 20 letters a to t appears exactly once (i=1 gives 'h', i=3 gives
            // 'b'), so the sort has no ties.
            Assert.Equal(Enumerable.Range(0, 20).Select(i => i.ToString()), texts(listView, 2));

            // As listViewEvents_ColumnClick does on a first and a second click on column 1.
            sorter.SortColumn = 1;
            sorter.Order = SortOrder.Ascending;
            listView.Sort();
            // The expected order is computed from the list as it stands after the sort, so the
            // test passes only if the list is already in that order.
            Assert.Equal(texts(listView, 1).OrderBy(t => t), texts(listView, 1));
            // Only the direction changes on the second click; SortColumn stays at 1.
            sorter.Order = SortOrder.Descending;
            listView.Sort();
            Assert.Equal(texts(listView, 1).OrderByDescending(t => t), texts(listView, 1));
        }

        private static string[] texts(ListView listView, int column)
        {
            // Returns the given column's text for every row, in the list's current display order.
            return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }
    }
}
