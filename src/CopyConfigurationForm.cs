/*
 * A modal dialog lets the user tick which items in a given list should receive a copied
 * configuration. The caller reads the ticked items once the dialog closes with OK. The items are
 * bound to the checked list through a BindingList, which shows displayName and keeps value.
 * Localized resource strings are applied to every nested control when the dialog is built and
 * again each time it is activated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;


namespace com.braretec.SoftInstaller
{
    public partial class CopyConfigurationForm : Form
    {
        private MainForm mainForm;

        public CopyConfigurationForm(List<KeyValueItem> checkListBoxItems, MainForm mainForm)
        {
            InitializeComponent();
            refreshTraslatableString(this, new System.ComponentModel.ComponentResourceManager(typeof(CopyConfigurationForm)));
            this.mainForm = mainForm;

            // The caller's list is wrapped in a new BindingList. Each item must expose displayName
            // and value members, or the display and value bindings below have nothing to read.
            checkedListBox_CONFIGURATION_ID.DataSource = new BindingList<KeyValueItem>(checkListBoxItems);
            checkedListBox_CONFIGURATION_ID.DisplayMember = "displayName";
            checkedListBox_CONFIGURATION_ID.ValueMember = "value";
        }

        /// <summary>
        /// Casts each checked entry back to KeyValueItem, in list order. Returns an empty list when
        /// nothing is ticked.
        /// </summary>
        public List<KeyValueItem> getSelectedItems()
        {
            List<KeyValueItem> selectedItems = new List<KeyValueItem>();
            foreach (var selectedItem in checkedListBox_CONFIGURATION_ID.CheckedItems)
            {
                selectedItems.Add((KeyValueItem)selectedItem);
            }
            return selectedItems;
        }

        public void RefreshTraslatedStrings(object sender, EventArgs e)
        {
            refreshTraslatableString(this, new System.ComponentModel.ComponentResourceManager(typeof(CopyConfigurationForm)));
        }

        /// <summary>
        /// Applies the form's own resources to each control below the given one.
        /// </summary>
        private void refreshTraslatableString(Control control, ComponentResourceManager resources)
        {
            foreach (Control child in control.Controls)
            {
                resources.ApplyResources(child, child.Name);
                refreshTraslatableString(child, resources);
            }
        }

        /// <summary>
        /// Setting DialogResult to OK makes ShowDialog return OK. The cancel button instead closes
        /// with the Cancel result assigned to it in the designer.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
