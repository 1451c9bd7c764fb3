using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.model;
using com.braretec.SoftInstaller.Properties;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Lists the customer base with a check box on each row and writes the checked customers,
    /// each with its configuration, to one XML file as a listExportClass.
    /// </summary>
    public partial class exportForm : Form
    {
        private CustomerBase customerBase;

        public exportForm(MainForm mainForm)
        {
            InitializeComponent();

            this.Text = mainForm.rm.GetString("CUST_EXPORT_BUTTON", mainForm.culture);
            this.buttonExport.Text = mainForm.rm.GetString("CUST_EXPORT_BUTTON", mainForm.culture);
            this.buttonCancel.Text = mainForm.rm.GetString("CUST_CANCEL_BUTTON", mainForm.culture);
            this.listViewCustomers.Columns[0].Text = mainForm.rm.GetString("CUST_DETAIL_SYSMODEL", mainForm.culture);
            this.listViewCustomers.Columns[1].Text = mainForm.rm.GetString("CUST_DETAIL_NAME", mainForm.culture);
            this.listViewCustomers.Columns[2].Text = mainForm.rm.GetString("CUST_DETAIL_ADDRESS", mainForm.culture);

            // The customer base is read from the same file as in CustomerBaseForm.
            FileStream fs = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CustomerBase));
                fs = new FileStream(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Settings.Default.CustomerBaseFilePath, FileMode.Open);
                this.customerBase = (CustomerBase)serializer.Deserialize(fs);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            // Rows follow the array order, so a row's index is the customer's index in
            // customerBase.Customer.
            foreach (Customer customer in this.customerBase.Customer)
            {
                this.listViewCustomers.Items.Add(new ListViewItem(new string[] { customer.SystemModel.ToString(), customer.Name, customer.Address }));
            }
        }

        /// <summary>
        /// Writes the checked customers in list order, each with the configuration read from its
        /// file in the store directory. An existing file is overwritten.
        /// </summary>
        internal void exportCustomers(string fileName)
        {
            string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            XmlSerializer configurationSerializer = new XmlSerializer(typeof(DeviceConfiguration));

            listExportClass export = new listExportClass();
            export.ListExort = new List<exportClass>();
            foreach (int index in this.listViewCustomers.CheckedIndices)
            {
                exportClass item = new exportClass();
                item.CustomerItem = this.customerBase.Customer[index];
                using (FileStream fs = new FileStream(currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + item.CustomerItem.ID + ".xml", FileMode.Open))
                {
                    item.DeviceConfigurationItem = (DeviceConfiguration)configurationSerializer.Deserialize(fs);
                }
                export.ListExort.Add(item);
            }

            using (FileStream fs = new FileStream(fileName, FileMode.Create))
            {
                new XmlSerializer(typeof(listExportClass)).Serialize(fs, export);
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                exportCustomers(saveFileDialog1.FileName);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
