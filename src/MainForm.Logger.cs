/*
 * Gives MainForm one shared log4net logger, named after the MainForm type.
 */
using log4net;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Net.Mail;
using System.Security.Cryptography;

namespace com.braretec.SoftInstaller
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Public and static, so other classes can log through this instance.
        /// </summary>
        public static readonly ILog logger = LogManager.GetLogger(typeof(MainForm));
    }
}
