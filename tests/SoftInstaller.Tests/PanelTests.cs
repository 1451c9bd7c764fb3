using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.Comunicator;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    /// <summary>
    /// Comunicator against the panel stand-in of stubs/ (stubs/panel.sh), which each test starts on
    /// a pty of its own. Mono opens a pty as a serial port only with LD_PRELOAD=stubs/ptymodem.so
    /// in the environment of the test run (stubs/panel.sh lib builds it).
    /// </summary>
    public class PanelTests : IDisposable
    {
        readonly string port = Path.Combine(Path.GetTempPath(), "ttyPanel" + Guid.NewGuid().ToString("N"));
        readonly Comunicator.Comunicator c = new Comunicator.Comunicator();
        readonly BackgroundWorker w = new BackgroundWorker { WorkerReportsProgress = true };
        readonly List<CONNECTION_STATUS> statuses = new List<CONNECTION_STATUS>();
        Process panel;
        BackgroundWorker connection;
        bool connectionEnded;

        void start(string options)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/panel.sh"))) root = Path.GetDirectoryName(root.TrimEnd('/'));
            ProcessStartInfo info = new ProcessStartInfo("/bin/sh", Path.Combine(root, "stubs/panel.sh") + " " + options);
            info.UseShellExecute = false;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["PANEL_LINK"] = port;
            panel = Process.Start(info);
            panel.StandardError.ReadLine(); // the stand-in says it is ready
            c.initializeSerialPort(port);
        }

        bool has(CONNECTION_STATUS status)
        {
            lock (statuses) return statuses.Contains(status);
        }

        bool connect(Func<BackgroundWorker, bool> how)
        {
            connection = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            connection.ProgressChanged += (s, e) => { lock (statuses) statuses.Add((CONNECTION_STATUS)((object[])e.UserState)[0]); };
            connectionEnded = false;
            connection.DoWork += (s, e) => { how(connection); connectionEnded = true; };
            // the connection runs until the test ends: not an operation of the test runner's context
            SynchronizationContext.SetSynchronizationContext(null);
            connection.RunWorkerAsync();
            for (int i = 0; i < 600 && !connectionEnded && !has(CONNECTION_STATUS.CONNECTION_ON); i++) Thread.Sleep(100);
            return has(CONNECTION_STATUS.CONNECTION_ON);
        }

        /// <summary>
        /// Whether the serial port's lock is free for another thread, as the next operation needs.
        /// </summary>
        bool portIsFree()
        {
            object serialPort = typeof(Comunicator.Comunicator).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            if (!Monitor.TryEnter(serialPort)) return false;
            Monitor.Exit(serialPort);
            return true;
        }

        public void Dispose()
        {
            if (connection != null)
            {
                connection.CancelAsync();
                for (int i = 0; i < 100 && !connectionEnded; i++) Thread.Sleep(100);
            }
            if (panel != null) panel.Kill();
            File.Delete(port);
        }

        [Fact]
        public void CableLoginRefusesAWrongPasswordAfterThreeTriesAndTakesTheRightOne()
        {
            start("--model TVCC --firmware 2.0");

            Assert.False(connect(k => c.connectBySerialPort(k, "111111")));
            Assert.True(has(CONNECTION_STATUS.CONNECTION_FAIL));

            Assert.True(connect(k => c.connectBySerialPort(k, "123456")));
            Assert.True(has(CONNECTION_STATUS.CONNECTED));
        }

        /// <summary>
        /// A configuration encoded as for job 8 is accepted by the panel section by section (each
        /// length as the panel reports it) and every section reads back as written; a later read of
        /// one section brings that section alone.
        /// </summary>
        [Fact]
        public void SectionsWrittenToThePanelReadBackEqual()
        {
            start("--model TVCC --firmware 2.0");
            Assert.True(connect(k => c.connectBySerialPort(k, "123456")));
            DeviceConfiguration conf;
            using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model/TVCC.xml"), FileMode.Open))
            {
                conf = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            }
            new XmlBinaryTranslator().XmlToBynaryData(conf, c.dataToWriteToDevice);
            // firmware 2.0 has no wireless: the program offers no EXPRS
            List<string> sections = c.getVariableSectionNames().Where(s => s != "hidden" && s != "EXPRS").ToList();

            Assert.True(c.writeVariableSections(w, sections, new List<string>()));
            Assert.True(c.readVariableSections(w, sections, new List<string>()));

            Assert.Contains("IN_NAMES_ID", c.dataReadFromDevice.GetKeys());
            foreach (string name in c.dataReadFromDevice.GetKeys().Where(n => n != "TIME_ID")) // the panel's clock runs
                Assert.Equal(c.dataToWriteToDevice.getVariableByName(name), c.dataReadFromDevice.getVariableByName(name));

            // a read of one section alone leaves out what an earlier read brought
            Assert.True(c.readVariableSections(w, new List<string> { "OUTPUTS" }, new List<string>()));
            Assert.Contains("OUT_NAMES_ID", c.dataReadFromDevice.GetKeys());
            Assert.DoesNotContain("IN_NAMES_ID", c.dataReadFromDevice.GetKeys());
        }

        [Fact]
        public void EventsAreFetchedAndNamedByTheBindings()
        {
            start("--model TVCC --firmware 2.0");
            Assert.True(connect(k => c.connectBySerialPort(k, "123456")));

            byte[] events = c.fetchVariable(w, "EVENTI_ID");
            DeviceConfiguration conf = new DeviceConfiguration { Config = new DeviceConfigurationConfig() };
            List<Dictionary<string, object>> list = new XmlBinaryTranslator().translateEventList(events, conf);

            Assert.NotEmpty(list);
            Assert.All(list, e => Assert.StartsWith("EVT_", (string)e["MESSAGE"]));
        }

        /// <summary>
        /// An S8128 sends each zone bitmap in two parts, which retrieveStatus joins.
        /// </summary>
        [Fact]
        public void StatusOfAnS8128JoinsTheTwoPartsOfTheZones()
        {
            start("--model S8128 --firmware 3.1");
            Assert.True(connect(k => c.connectBySerialPort(k, "123456")));

            Dictionary<string, byte[]> status = c.retrieveStatus();

            Assert.Equal("S8128", Encoding.ASCII.GetString(status["MODEL_ID"]));
            Assert.Equal("3.1", Encoding.ASCII.GetString(status["MODEL_REVISION"]));
            Assert.Equal(16, status["ZONES_OPEN"].Length);
            Assert.Equal(16, status["ZONES_TAMPER"].Length);
            Assert.Equal(8, status["PARTIALS_ACTIVE"].Length);
            Assert.Equal(4, status["OUTPUTS_STATUS"].Length);
        }

        [Fact]
        public void TechnicianPasswordIsChangedOnlyToOneOfTheSameLengthAndANewKeyCodeIsMade()
        {
            start("--model TVCC --firmware 2.0");
            Assert.True(connect(k => c.connectBySerialPort(k, "123456")));

            Assert.Equal("123456", c.read_TECNO_PSWD_ID(w));
            Assert.False(c.write_TECNO_PSWD_ID(w, "1234"));
            Assert.True(c.write_TECNO_PSWD_ID(w, "654321"));
            Assert.Equal("654321", c.read_TECNO_PSWD_ID(w));
            Assert.True(c.newKeyCode());
        }

        /// <summary>
        /// By modem: reset, dial, login; the panel asks for a callback, hangs up, rings, and the
        /// program answers after the rings of the options and logs in again. A disconnect hangs the
        /// line up.
        /// </summary>
        [Fact]
        public void ModemLoginWithCallback()
        {
            start("--model TVCC --firmware 2.0 --callback");

            Assert.True(connect(k => c.connectByModem(k, "123456", "0123456")));
            Assert.True(has(CONNECTION_STATUS.DIALING));
            Assert.True(has(CONNECTION_STATUS.CALLBACK_REQUEST));
            Assert.Equal("answered after " + Properties.Settings.Default.MODEM_NUM_RINGS + " rings", panel.StandardError.ReadLine());

            lock (statuses) statuses.Clear();
            connection.CancelAsync();
            for (int i = 0; i < 100 && !connectionEnded; i++) Thread.Sleep(100);
            Assert.True(has(CONNECTION_STATUS.DISCONNECTED));
            Assert.True(has(CONNECTION_STATUS.HANGING_DOWN));
        }

        /// <summary>
        /// A busy line, or a panel that calls while the modem is reset, fails the connection, which
        /// hangs up and leaves the port free.
        /// </summary>
        [Fact]
        public void FailedModemConnectionHangsUpAndFreesThePort()
        {
            start("--model TVCC --firmware 2.0 --busy");

            Assert.False(connect(k => c.connectByModem(k, "123456", "0123456")));
            Assert.True(has(CONNECTION_STATUS.CONNECTION_FAIL));
            Assert.True(has(CONNECTION_STATUS.HANGING_DOWN));
            Assert.True(portIsFree());

            lock (statuses) statuses.Clear();
            ProcessStartInfo call = new ProcessStartInfo("/bin/sh", panel.StartInfo.Arguments.Split(' ')[0] + " call");
            call.UseShellExecute = false;
            call.EnvironmentVariables["PANEL_LINK"] = port;
            Process.Start(call).WaitForExit();
            Assert.False(connect(k => c.connectByModem(k, "123456", "0123456")));
            Assert.True(has(CONNECTION_STATUS.CONNECTION_FAIL));
            Assert.True(portIsFree());
        }
    }
}
