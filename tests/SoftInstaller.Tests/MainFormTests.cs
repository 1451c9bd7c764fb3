using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class MainFormTests
    {
        static readonly string[] tabNames = { "tabPageSettings", "tabPageInputs", "tabPageOutput", "tabPageUsers", "tabPagePrograms",
            "tabPageTimers", "tabPagePeriferic", "tabPageModem", "tabPageVocal", "tabPageEventManagement", "tabPageDateTime",
            "tabPageStatus", "tabPageWireless", "tabPageR400" };

        static readonly string[] menuNames = { "customerBaseToolStripMenuItem", "saveCurrentToolStripMenuItem", "exportToolStripMenuItem",
            "esportaInPDFToolStripMenuItem", "exitToolStripMenuItem", "connectBySerialPortToolStripMenuItem",
            "connectByModemToolStripMenuItem", "waitcallbackToolStripMenuItem", "disconnectToolStripMenuItem",
            "loadFromDeviceToolStripMenuItem", "saveToDeviceToolStripMenuItem", "xmlToBinaryToolStripMenuItem",
            "opzioniToolStripMenuItem", "italianoToolStripMenuItem", "ingleseToolStripMenuItem", "franceseToolStripMenuItem",
            "spanishToolStripMenuItem", "deutschToolStripMenuItem", "slovenskýToolStripMenuItem", "russianToolStripMenuItem",
            "greekToolStripMenuItem", "manualToolStripMenuItem", "infoToolStripMenuItem" };

        /// <summary>
        /// Opens the main window as Program.Main does. MainForm() shows the customer dialog modally,
        /// so a timer, which ticks inside the dialog's loop, cancels the dialog once it is shown.
        /// </summary>
        [Fact]
        public void MainWindowOpensWithItsTabsMenusAndControls()
        {
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                try
                {
                    bool customerDialogShown = false;
                    System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 200 };
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (open is CustomerBaseForm && open.Visible) { customerDialogShown = true; open.Close(); }
                        }
                    };
                    closer.Start();
                    MainForm form = new MainForm();
                    closer.Stop();

                    Assert.True(customerDialogShown);
                    TabControl tabs = (TabControl)form.Controls.Find("tabControl1", true).Single();
                    Assert.Equal(tabNames, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
                    Assert.All(tabs.TabPages.Cast<TabPage>(), p => Assert.False(string.IsNullOrEmpty(p.Text), p.Name));
                    foreach (string name in menuNames)
                    {
                        ToolStripItem item = form.MainMenuStrip.Items.Find(name, true).Single();
                        Assert.False(string.IsNullOrEmpty(item.Text), name);
                    }
                    // Every control of the window sits in a parent, so a user can reach it.
                    foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        if (field.GetValue(form) is Control control && !(control is Form)) Assert.True(control.Parent != null, field.Name);
                    }
                    form.Close();
                }
                catch (Exception e) { error = e; }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (error != null) throw new Exception(error.Message, error);
        }
    }
}
