using System;
using System.Collections.Generic;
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
        /// MainForm() reads its files from the application's base directory followed by a file name,
        /// as a started program's base directory ends with a separator; the test runner's does not, so
        /// the window is opened in a domain whose base directory does.
        /// </summary>
        [Fact]
        public void MainWindowOpensWithItsTabsMenusAndControls()
        {
            AppDomain domain = AppDomain.CreateDomain("main window", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" });
            try
            {
                ((MainWindowCheck)domain.CreateInstanceAndUnwrap(typeof(MainWindowCheck).Assembly.FullName, typeof(MainWindowCheck).FullName)).Run();
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public class MainWindowCheck : MarshalByRefObject
        {
            static IEnumerable<ToolStripItem> menuItems(ToolStripItemCollection items)
            {
                return items.OfType<ToolStripMenuItem>().SelectMany(i => new ToolStripItem[] { i }.Concat(menuItems(i.DropDownItems)));
            }

            /// <summary>
            /// Opens the main window as Program.Main does. MainForm() shows the customer dialog
            /// modally, so a timer, which ticks inside the dialog's loop, cancels it once it is shown.
            /// </summary>
            public void Run()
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
                            ToolStripItem item = menuItems(form.MainMenuStrip.Items).Single(i => i.Name == name);
                            Assert.False(string.IsNullOrEmpty(item.Text), name);
                        }
                        // Every control of the window sits in a parent, so a user can reach it, but for the four
                        // that the designer code sets up and places nowhere.
                        string[] unplaced = { "label4", "label5", "comboBox2", "numericUpDown4" };
                        foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                        {
                            if (field.GetValue(form) is Control control && !(control is Form) && !unplaced.Contains(field.Name)) Assert.True(control.Parent != null, field.Name);
                        }
                        form.Close();
                    }
                    catch (Exception e) { error = e; }
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                ui.Join();
                if (error != null) throw new Exception(error.ToString());
            }
        }
    }
}
