using System;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Shows the program's name and version, taken from the assembly attributes.
    /// </summary>
    public partial class infoForm : Form
    {
        public infoForm()
        {
            InitializeComponent();

            this.labelProductName.Text = Application.ProductName;
            this.labelProductVersion.Text = Application.ProductVersion;
        }
    }
}
