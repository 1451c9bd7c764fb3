using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class ComunicatorTests
    {
        static object call(Comunicator.Comunicator c, string method, params object[] args)
        {
            return typeof(Comunicator.Comunicator).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, args);
        }

        /// <summary>
        /// The login packet is 'P', the password in slots 1-6 (unused slots zero) and the checksum,
        /// 0xAA plus every byte before it, modulo 256: 0xAA+0x50+0x31+0x32+0x33+0x34 = 0x1C4.
        /// </summary>
        [Fact]
        public void PasswordPacketCarriesPasswordAndChecksum()
        {
            Comunicator.Comunicator c = new Comunicator.Comunicator();
            byte[] packet = (byte[])call(c, "generateCheckPasswordPacket", "1234");

            Assert.Equal(new byte[] { 0x50, 0x31, 0x32, 0x33, 0x34, 0, 0, 0xC4 }, packet);
            Assert.True((bool)call(c, "verifyChecksum", packet));
        }

        [Fact]
        public void RepliesWithBadChecksumOrTooShortAreRefused()
        {
            Comunicator.Comunicator c = new Comunicator.Comunicator();

            Assert.True((bool)call(c, "verifyChecksum", new byte[] { 0x44, 0x05, 0xF3 }));
            Assert.False((bool)call(c, "verifyChecksum", new byte[] { 0x44, 0x06, 0xF3 }));
            Assert.False((bool)call(c, "verifyChecksum", new byte[] { 0xAA }));
            Assert.False((bool)call(c, "verifyChecksum", new object[] { null }));
        }

        /// <summary>
        /// The transfer window ticks the sections that the up/down buttons of the tabs ask for by
        /// name, so each must be a section of model/ComunicatorData.xml.
        /// </summary>
        [Fact]
        public void EveryTabSectionIsInTheVariableModel()
        {
            List<string> sections = new Comunicator.Comunicator().getVariableSectionNames();

            Assert.Subset(new HashSet<string>(sections), new HashSet<string> { "SETTINGS", "INPUTS", "OUTPUTS", "USERS", "PROGRAMS",
                "TIMERS", "DEVICES", "MODEM", "VOCAL", "EVENTS", "DATETIME", "EXPRS" });
        }

        /// <summary>
        /// A cable connection to a port that is not there, and a read of a section on a port that
        /// is not open, fail and leave the port's lock free for the next operation.
        /// </summary>
        [Fact]
        public void FailedConnectionOrTransferLeavesThePortFree()
        {
            Comunicator.Comunicator c = new Comunicator.Comunicator();
            c.initializeSerialPort("/nonexistent/ttyS9");
            object serialPort = typeof(Comunicator.Comunicator).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
            BackgroundWorker w = new BackgroundWorker { WorkerReportsProgress = true };
            Func<Action, bool> freeAfter = act =>
            {
                Thread worker = new Thread(() => act());
                worker.Start();
                worker.Join();
                if (!Monitor.TryEnter(serialPort)) return false;
                Monitor.Exit(serialPort);
                return true;
            };

            bool connected = true;
            Assert.True(freeAfter(() => connected = c.connectBySerialPort(w, "123456")));
            Assert.False(connected);

            Exception error = null;
            Assert.True(freeAfter(() =>
            {
                try { c.readVariableSections(w, new List<string> { "OUTPUTS" }, new List<string>()); }
                catch (Exception e) { error = e; }
            }));
            Assert.IsType<InvalidOperationException>(error);
        }
    }
}
