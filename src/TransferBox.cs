using System;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Shows the progress of the event retrieval. MainForm feeds it from the progress reports of
    /// its events worker: start with the byte size of the event log, update with the bytes read so
    /// far, and Close when the log has been read.
    /// </summary>
    public partial class TransferBox : Form
    {
        private MainForm mainForm;
        /// <summary>
        /// Byte size announced by start, shown as the divisor in the label.
        /// </summary>
        private int total;

        public TransferBox(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();

            this.Text = mainForm.rm.GetString("BTN_RETRIEVE_EVENTS", mainForm.culture);
            this.label_progress.Text = mainForm.rm.GetString("PROGRESS_WND_TRANSFER_PROGRESS_MSG", mainForm.culture);
        }

        public void start(int totalBytes)
        {
            this.total = totalBytes;
            // The bar counts bytes, so update can pass the bytes read as they are.
            this.progressBar1.Maximum = totalBytes;
            this.progressBar1.Value = 0;
        }

        public void update(int bytesRead)
        {
            this.label_progress.Text = mainForm.rm.GetString("PROGRESS_WND_TRANSFER_PROGRESS_MSG", mainForm.culture) + " " + bytesRead + " / " + this.total + " bytes...";
            this.progressBar1.Value = bytesRead;
        }
    }
}
