/*
 * Shows the customer base: the constructor loads it from an XML file beside the executable and
 * fills the list, and the button handlers act on the selected customer. Handlers use the selected
 * row index as the index into customerBase.Customer, which holds because rows are added in array
 * order and only one row can be selected. Every change rewrites the whole file through
 * saveCustomerBaseFile, then rebuilds the list. Each customer has a configuration file named by
 * its ID, created from a per-model template and deleted, exported or replaced by the handlers.
 * Picking a customer sets fileToOpen and mainForm.currentCustomer and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using System.Net.Security;
using com.braretec.SoftInstaller.Properties;


namespace com.braretec.SoftInstaller
{
    /*
	//////////////////////////////////////////////
	// CustomerBaseForm class
	//////////////////////////////////////////////
	*/
    public class CustomerBaseForm : Form
    {
        /*
		//////////////////////////////////////////////
		// Designer elements
		//////////////////////////////////////////////
		*/
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonCreateNewCustomer;
        private System.Windows.Forms.Button buttonSelectCustomer;
        /// <summary>
        /// Details view with six columns and MultiSelect off, so SelectedIndices[0] is always the
        /// single selected row when one exists.
        /// </summary>
        private System.Windows.Forms.ListView listViewCustomerBase;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button buttonModifyCustomer;
        private System.Windows.Forms.Button buttonDeleteCustomer;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;

        /*
		//////////////////////////////////////////////
		// Attributes
		//////////////////////////////////////////////
		*/
        private CustomerBase customerBase;
        /// <summary>
        /// A new instance is made on every create or modify click, and its public fields are read
        /// back only after ShowDialog returns OK.
        /// </summary>
        private NewCustomerForm newCustomerForm;
        /// <summary>
        /// Supplies the resource manager rm and the culture for every shown text, and receives
        /// currentCustomer when a customer is picked.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Set once in the constructor and used by both load and save.
        /// </summary>
        private string customerBaseFilePath = "";
        /// <summary>
        /// Full path of the picked customer's configuration file. Only openConfiguration sets it,
        /// so the opener should read it only after the dialog returns OK.
        /// </summary>
        public string fileToOpen = "";

        /*
		//////////////////////////////////////////////
		// Methods
		//////////////////////////////////////////////
		*/

        /*
		// Clean up any resources being used
		*/
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /*
		// Designer layout
		*/
        private void InitializeComponent()
        {
            this.buttonCreateNewCustomer = new System.Windows.Forms.Button();
            this.buttonSelectCustomer = new System.Windows.Forms.Button();
            this.listViewCustomerBase = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.buttonModifyCustomer = new System.Windows.Forms.Button();
            this.buttonDeleteCustomer = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.buttonImport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonCreateNewCustomer
            // 
            this.buttonCreateNewCustomer.Location = new System.Drawing.Point(538, 361);
            this.buttonCreateNewCustomer.Name = "buttonCreateNewCustomer";
            this.buttonCreateNewCustomer.Size = new System.Drawing.Size(150, 23);
            this.buttonCreateNewCustomer.TabIndex = 0;
            this.buttonCreateNewCustomer.Text = "_Crea nuovo";
            this.buttonCreateNewCustomer.UseVisualStyleBackColor = true;
            this.buttonCreateNewCustomer.Click += new System.EventHandler(this.buttonCreateNewCustomer_Click);
            // 
            // buttonSelectCustomer
            // 
            this.buttonSelectCustomer.Location = new System.Drawing.Point(728, 361);
            this.buttonSelectCustomer.Name = "buttonSelectCustomer";
            this.buttonSelectCustomer.Size = new System.Drawing.Size(150, 23);
            this.buttonSelectCustomer.TabIndex = 1;
            this.buttonSelectCustomer.Text = "_Seleziona";
            this.buttonSelectCustomer.UseVisualStyleBackColor = true;
            this.buttonSelectCustomer.Click += new System.EventHandler(this.buttonSelectCustomer_Click);
            // 
            // listViewCustomerBase
            // 
            this.listViewCustomerBase.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.listViewCustomerBase.FullRowSelect = true;
            this.listViewCustomerBase.GridLines = true;
            this.listViewCustomerBase.Location = new System.Drawing.Point(12, 12);
            this.listViewCustomerBase.MultiSelect = false;
            this.listViewCustomerBase.Name = "listViewCustomerBase";
            this.listViewCustomerBase.Size = new System.Drawing.Size(866, 289);
            this.listViewCustomerBase.TabIndex = 2;
            this.listViewCustomerBase.UseCompatibleStateImageBehavior = false;
            this.listViewCustomerBase.View = System.Windows.Forms.View.Details;
            this.listViewCustomerBase.DoubleClick += new System.EventHandler(this.listViewCustomerBase_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 103;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 115;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 128;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 127;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 117;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 123;
            // 
            // buttonModifyCustomer
            // 
            this.buttonModifyCustomer.Location = new System.Drawing.Point(12, 332);
            this.buttonModifyCustomer.Name = "buttonModifyCustomer";
            this.buttonModifyCustomer.Size = new System.Drawing.Size(150, 23);
            this.buttonModifyCustomer.TabIndex = 3;
            this.buttonModifyCustomer.Text = "_Modifica";
            this.buttonModifyCustomer.UseVisualStyleBackColor = true;
            this.buttonModifyCustomer.Click += new System.EventHandler(this.buttonModifyCustomer_Click);
            // 
            // buttonDeleteCustomer
            // 
            this.buttonDeleteCustomer.Location = new System.Drawing.Point(12, 361);
            this.buttonDeleteCustomer.Name = "buttonDeleteCustomer";
            this.buttonDeleteCustomer.Size = new System.Drawing.Size(150, 23);
            this.buttonDeleteCustomer.TabIndex = 4;
            this.buttonDeleteCustomer.Text = "_ELIMINA";
            this.buttonDeleteCustomer.UseVisualStyleBackColor = true;
            this.buttonDeleteCustomer.Click += new System.EventHandler(this.buttonDeleteCustomer_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(186, 332);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(150, 23);
            this.buttonExport.TabIndex = 5;
            this.buttonExport.Text = "export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(186, 361);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(150, 23);
            this.buttonImport.TabIndex = 6;
            this.buttonImport.Text = "import";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
            // 
            // CustomerBaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 407);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.buttonDeleteCustomer);
            this.Controls.Add(this.buttonModifyCustomer);
            this.Controls.Add(this.listViewCustomerBase);
            this.Controls.Add(this.buttonSelectCustomer);
            this.Controls.Add(this.buttonCreateNewCustomer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerBaseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anagrafica Clienti";
            this.ResumeLayout(false);
        }

        /*
		// Constructor
		*/
        public CustomerBaseForm(MainForm mainForm)
        {
            // Stored first because the texts set below and all the handlers read rm and culture
            // through it.
            this.mainForm = mainForm;

            // This call is required by the form designer
            // Add any constructor code after this line
            InitializeComponent();

            // Plain concatenation with no separator added, so the setting must begin with one. For
            // example, folder D:\Tools and setting \base.xml give D:\Tools\base.xml; without the
            // leading backslash the name would be glued onto the folder name.
            this.customerBaseFilePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + Settings.Default.CustomerBaseFilePath;

            // Is there the customer base file? If not show an error
            if (!File.Exists(this.customerBaseFilePath))
            {
                // Only a message; loading below then starts from an empty customer base.
                MessageBox.Show(mainForm.rm.GetString("CUST_UNABLE_TO_FIND_CUSTBASE_FILE", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // settings interface elements
            buttonCreateNewCustomer.Text = mainForm.rm.GetString("CUST_CREATE_BUTTON", mainForm.culture);
            buttonDeleteCustomer.Text = mainForm.rm.GetString("CUST_DELETE_BUTTON", mainForm.culture);
            buttonModifyCustomer.Text = mainForm.rm.GetString("CUST_MODIFY_BUTTON", mainForm.culture);
            buttonSelectCustomer.Text = mainForm.rm.GetString("CUST_SELECT_BUTTON", mainForm.culture);
            buttonImport.Text = mainForm.rm.GetString("CUST_IMPORT_BUTTON", mainForm.culture);
            buttonExport.Text = mainForm.rm.GetString("CUST_EXPORT_BUTTON", mainForm.culture);

            // This column order must match the order of the cell strings built in
            // fillCustomerList: model, name, address, password, phone, note.
            listViewCustomerBase.Columns[0].Text = mainForm.rm.GetString("CUST_DETAIL_SYSMODEL", mainForm.culture);
            listViewCustomerBase.Columns[1].Text = mainForm.rm.GetString("CUST_DETAIL_NAME", mainForm.culture);
            listViewCustomerBase.Columns[2].Text = mainForm.rm.GetString("CUST_DETAIL_ADDRESS", mainForm.culture);
            listViewCustomerBase.Columns[3].Text = mainForm.rm.GetString("CUST_DETAIL_SYSPASSWORD", mainForm.culture);
            listViewCustomerBase.Columns[4].Text = mainForm.rm.GetString("CUST_DETAIL_SYSPHONE", mainForm.culture);
            listViewCustomerBase.Columns[5].Text = mainForm.rm.GetString("CUST_DETAIL_NOTE", mainForm.culture);

            // Must run before fillCustomerList, which reads customerBase. Any exception from
            // opening or parsing the file passes out of the constructor.
            this.loadCustomerBaseFile();

            this.fillCustomerList();
        }

        /*
		// Reload customer base
		*/
        public void Reload()
        {
            // Reload contact list
            this.loadCustomerBaseFile();
            // Rereads the file and rebuilds every row, so the in-memory base is replaced by what
            // was last saved.
            this.fillCustomerList();
        }

        /*
		// Fill list of customers
		*/
        private void fillCustomerList()
        {
            // Clear list
            this.listViewCustomerBase.Items.Clear();
            // Leaves the list empty while no base has been loaded.
            if (this.customerBase != null)
            { 
                // Fill customer list
                foreach (Customer customer in this.customerBase.Customer)
                {
                    // Cells follow the column order set in the constructor; the model column shows
                    // the ToString() text of SystemModel.
                    ListViewItem lvi = new ListViewItem(new string[] {customer.SystemModel.ToString(),customer.Name,customer.Address, customer.Password, customer.SystemPhone, customer.Note});
                    this.listViewCustomerBase.Items.Add(lvi);
                }
            }
        }

        /*
		// Load customer base file
		*/
        private void loadCustomerBaseFile()
        {
            FileStream fs = null;

            // Exceptions from opening or parsing reach the caller; finally only makes sure the
            // stream is closed. customerBase keeps its previous value if deserializing fails. A
            // missing file gives an empty customer base, which the first save writes.
            if (!File.Exists(this.customerBaseFilePath))
            {
                // An empty array instead of null lets the foreach in fillCustomerList and the
                // AddRange in the create handler run without a null check.
                this.customerBase = new CustomerBase();
                this.customerBase.Customer = new Customer[0];
                return;
            }
            try
            {
                // Open a XML serializer to load configuration from an XML file
                XmlSerializer serializer = new XmlSerializer(typeof(CustomerBase));

                // Open file
                fs = new FileStream(this.customerBaseFilePath, FileMode.Open);

                // Deserialize configuration
                this.customerBase = (CustomerBase)serializer.Deserialize(fs);
            }
            finally
            {
                // Close the file
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /*
		// select customer
		*/
        private void buttonSelectCustomer_Click(object sender, EventArgs e)
        {
            // Exactly one row must be selected; its index is also the customer's index in the
            // array.
            if (this.listViewCustomerBase.SelectedItems.Count == 1)
            {
                // Only the ID is passed on. openConfiguration reads the selected index again to
                // set currentCustomer, so it relies on the selection staying the same.
                string customerID = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].ID.ToString();
                openConfiguration(customerID);
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_CUSTOMER_SELECTED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// Open Configuration File
		*/
        private void openConfiguration(string customerID)
        {
            string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The path has the form <exe dir>/<store dir>/<ID>.xml; for example, ID 7 gives
            // …/7.xml. The delete, export and import handlers rebuild the same pattern.
            string configurationFilePath = currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + customerID + ".xml";

            // If the file is missing, nothing is set and the dialog stays open after the error
            // message.
            if (File.Exists(configurationFilePath))
            {
                // Set configuration file to open in main form
                this.fileToOpen = configurationFilePath;

                // Set Customer
                this.mainForm.currentCustomer = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]];

                // Set dialog result value
                this.DialogResult = DialogResult.OK;

                // Close this form
                this.Close();
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_UNABLE_TO_FIND_CUSTOMER_FILE", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// create new customer
		*/
        private void buttonCreateNewCustomer_Click(object sender, EventArgs e)
        {
            // Open new customer form
            this.newCustomerForm = new NewCustomerForm(mainForm);

            // Display form
            if (newCustomerForm.ShowDialog() == DialogResult.OK)
            {
                // Create new customer
                Customer customer = new Customer();
                // These values are read from the NewCustomerForm's public fields only after it
                // returned OK.
                customer.Name = newCustomerForm.customerName;
                customer.Address = newCustomerForm.customerAddress;
                // The counter rises before the template is checked. For example, LastCustomerID 5
                // gives this customer ID 6 and file 6.xml. If no template exists, the customer is
                // not added, but the in-memory counter stays at 6 until a reload.
                this.customerBase.LastCustomerID = this.customerBase.LastCustomerID + 1;
                customer.ID = this.customerBase.LastCustomerID;
                customer.SystemPhone = newCustomerForm.systemPhone;
                customer.SystemModel = newCustomerForm.systemModel;
                customer.Password = newCustomerForm.systemPassword;
                customer.Note = newCustomerForm.customerNote;

                // Create configuration file
                if (this.createSystemConfigurationFile(customer.SystemModel, this.customerBase.LastCustomerID))
                {
                    // Add customer to base
                    List<Customer> customers = new List<Customer>();
                    // The array is rebuilt through a list because arrays have a fixed length. The
                    // new customer goes last, which matches the new bottom row after
                    // fillCustomerList.
                    customers.AddRange(this.customerBase.Customer);
                    customers.Add(customer);
                    this.customerBase.Customer = customers.ToArray();

                    // Save File
                    this.saveCustomerBaseFile();

                    // Fill list of customers
                    this.fillCustomerList();
                }
            }
        }


        /*
		// create configuration file of new customer
		*/
        private Boolean createSystemConfigurationFile(SYSTEM_MODEL model, int customerID)
        {
            String currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            String modelFilePath = currentPath + "/" + Settings.Default.ConfigurationModelDirectory + "/" + model + ".xml";
            // The template <exe dir>/<model dir>/<model>.xml is copied to <exe dir>/<store
            // dir>/<ID>.xml for the customer.
            String customerFilePath = currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + customerID + ".xml";

            if (File.Exists(modelFilePath))
            {
                string configuration = File.ReadAllText(modelFilePath);
                // Each Replace matches the word only right after a '>', that is, at the start of
                // an element's text, and swaps it for the localized word. Text after the word
                // stays, so '>ZONA 1' becomes the localized word followed by ' 1'.
                configuration = configuration.Replace(">ZONA", ">" + mainForm.rm.GetString("ZONA", mainForm.culture));
                configuration = configuration.Replace(">PROGRAMMA", ">" + mainForm.rm.GetString("PROGRAMMA", mainForm.culture));
                configuration = configuration.Replace(">UTENTE", ">" + mainForm.rm.GetString("UTENTE", mainForm.culture));
                configuration = configuration.Replace(">USCITA", ">" + mainForm.rm.GetString("USCITA", mainForm.culture));

                // Overwrites any existing file with the same ID.
                File.WriteAllText(customerFilePath, configuration); 
                return true;               
            }
            else
            {
                // This message is fixed in the code rather than read from mainForm.rm. Returning
                // false makes the caller skip adding the customer.
                MessageBox.Show("Non e' dispoibile la configurazione di base il modello di centrale " + model.ToString() );
                return false;
            }

        }

        /*
		// Save customer base file
		*/
        private void saveCustomerBaseFile()
        {
            FileStream fs = null;

            // FileMode.Create truncates an existing file, so the whole base is rewritten on each
            // save. With a null base nothing is opened and the file is left as it is. Exceptions
            // from opening or serializing reach the caller after the stream is closed.
            try
            {
                // Is there a customer base to save
                if (this.customerBase != null)
                {
                    // Open a XML serializer to save configuration to an XML file
                    XmlSerializer serializer = new XmlSerializer(typeof(CustomerBase));

                    // Open file
                    fs = new FileStream(this.customerBaseFilePath, FileMode.Create);

                    // Serialize configuration
                    serializer.Serialize(fs, this.customerBase);
                }
            }
            finally
            {
                // Close the file
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /*
		// modify customer
		*/
        private void buttonModifyCustomer_Click(object sender, EventArgs e)
        {
            // The edit dialog is modal, so the selected index read again after it closes still
            // refers to the same row that was passed to the form.
            if (this.listViewCustomerBase.SelectedItems.Count == 1)
            {
                // Open new customer form
                this.newCustomerForm = new NewCustomerForm(this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]], mainForm);

                // Display form
                if (this.newCustomerForm.ShowDialog() == DialogResult.OK)
                {
                    // Modify the selected customer
                    Customer customer = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]];
                    // The Customer object in the array is edited in place, so its ID and its
                    // configuration file name stay the same. The configuration file is not
                    // regenerated when the system model changes.
                    customer.Name = newCustomerForm.customerName;
                    customer.Address = newCustomerForm.customerAddress;
                    customer.SystemPhone = newCustomerForm.systemPhone;
                    customer.SystemModel = newCustomerForm.systemModel;
                    customer.Password = newCustomerForm.systemPassword;
                    customer.Note = newCustomerForm.customerNote;

                    // Save File
                    this.saveCustomerBaseFile();

                    // Fill list of customers
                    this.fillCustomerList();
                }
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_CUSTOMER_SELECTED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// delete customer
		*/
        private void buttonDeleteCustomer_Click(object sender, EventArgs e)
        {
            // Deleting needs one selected row and at least two customers, so the last remaining
            // customer can never be removed.
            if (this.listViewCustomerBase.SelectedItems.Count == 1 && this.listViewCustomerBase.Items.Count > 1)
            {
                string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string customerID = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].ID.ToString();
                string configurationFilePath = currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + customerID + ".xml";

                // The record is removed only when its configuration file exists; otherwise both
                // stay and an error is shown.
                if (File.Exists(configurationFilePath))
                {
                    // The file is deleted before the base is saved.
                    File.Delete(configurationFilePath);

                    List<Customer> customers = new List<Customer>();
                    customers.AddRange(this.customerBase.Customer);
                    // Removing at the row index works because row and array indices match. For
                    // example, removing index 1 from [A,B,C] leaves [A,C], and the other IDs are
                    // not renumbered.
                    customers.RemoveAt(this.listViewCustomerBase.SelectedIndices[0]);
                    this.customerBase.Customer = customers.ToArray();

                    // Save File
                    this.saveCustomerBaseFile();

                    // Fill list of customers
                    this.fillCustomerList();
                }
                else
                {
                    MessageBox.Show(mainForm.rm.GetString("CUST_UNABLE_TO_FIND_CUSTOMER_FILE", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_CUSTOMER_SELECTED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// Button Export
		*/
        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Export copies the stored configuration file of the selected customer to a location
            // chosen by the user.
            if (this.listViewCustomerBase.SelectedItems.Count == 1)
            {
                string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string customerID = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].ID.ToString();
                string configurationFilePath = currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + customerID + ".xml";

                if (File.Exists(configurationFilePath))
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // A name typed without an extension gets the extension from the filter
                    // appended.
                    saveFileDialog.AddExtension = true;

                    string extension = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].SystemModel.ToString();
                    // The filter comes from the model text: a model whose text is M gives "M
                    // File|*.m", so exported files carry the lowercased model text as their
                    // extension.
                    saveFileDialog.Filter = extension + " File|*." + extension.ToLower();

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Replaces an existing target file.
                        File.Copy( configurationFilePath, saveFileDialog.FileName, true);
                    }
                }
                else
                {
                    MessageBox.Show(mainForm.rm.GetString("CUST_UNABLE_TO_FIND_CUSTOMER_FILE", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_CUSTOMER_SELECTED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// Button Import
		*/
        private void buttonImport_Click(object sender, EventArgs e)
        {
            if (this.listViewCustomerBase.SelectedItems.Count == 1)
            {

                string currentPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                string customerID = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].ID.ToString();
                string configurationFilePath = currentPath + "/" + Settings.Default.ConfigurationStoreDirectory + "/" + customerID + ".xml";

                // Import only replaces an existing configuration file; a customer whose file is
                // missing cannot get one this way.
                if (File.Exists(configurationFilePath))
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    string extension = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].SystemModel.ToString();
                    // Uses the same filter as export, so files exported for a model show up when
                    // importing for that model.
                    openFileDialog.Filter = extension + " File|*." + extension.ToLower();

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen file overwrites the stored one as it is; its content is not
                        // checked against the customer's model.
                        File.Copy( openFileDialog.FileName, configurationFilePath, true);
                    }
                }
                else
                {
                    MessageBox.Show(mainForm.rm.GetString("CUST_UNABLE_TO_FIND_CUSTOMER_FILE", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(mainForm.rm.GetString("CUST_NO_CUSTOMER_SELECTED", mainForm.culture), mainForm.rm.GetString("MSGBOX_ERROR_CAPTION", mainForm.culture), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /*
		// Double click on list item
		*/
        private void listViewCustomerBase_DoubleClick(object sender, EventArgs e)
        {
            // Count > 0 means exactly one row here because MultiSelect is off. Unlike the select
            // button, an empty selection does nothing and shows no message.
            if (this.listViewCustomerBase.SelectedItems.Count > 0)
            {
                string customerID = this.customerBase.Customer[this.listViewCustomerBase.SelectedIndices[0]].ID.ToString();
                // Follows the same path as the select button, including closing the dialog on
                // success.
                openConfiguration(customerID);
            }
        }
    }
}
