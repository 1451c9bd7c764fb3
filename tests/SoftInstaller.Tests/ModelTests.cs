/*
 * Checks the XML model behind the device and customer files using only XmlSerializer: templates
 * come from a model folder beside the test assembly, get edited, are written to and read back from
 * temporary files, and their array sizes are matched against the limits in each template's own
 * Config. Each test owns its temporary file and deletes it in a finally block, so a failing
 * assertion leaves nothing behind. The tests share no state except the read-only template folder.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// The templates are expected to be copied next to the test binaries, so the path is built
        /// from the application base directory and not the working directory.
        /// </summary>
        static readonly string modelDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model");

        /// <summary>
        /// Opens with FileMode.Open, so a missing template throws before any assertion runs; the
        /// stream is disposed even if deserialization fails.
        /// </summary>
        static DeviceConfiguration load(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                return (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            }
        }

        /// <summary>
        /// Saves as saveConfigurationToFile and reloads as loadConfigurationFromFile: unset optional
        /// values stay unset, empty area sets stay null, and the edited values come back.
        /// </summary>
        [Fact]
        public void ConfigurationSavedToFileLoadsBack()
        {
            DeviceConfiguration conf = load(Path.Combine(modelDir, "S412.xml"));
            // XmlSerializer writes an optional value only when its matching Specified flag is
            // true, so the flag must be set along with the value or the 2 would be dropped on
            // save.
            conf.InputsConfiguration.Input[1].IN_INSPROG_IDSpecified = true;
            conf.InputsConfiguration.Input[1].IN_INSPROG_ID = 2;
            conf.InputsConfiguration.Input[1].IN_FUNCTION_ID = IN_FUNCTION_ID.DELAYED_ALARM;
            // A null area set is saved with no items, and the reload must keep it null instead of
            // turning it into an empty array.
            conf.OutputsConfiguration.Output[0].OUT_SYS_ID.Area = null;
            conf.Areas.Area[3].Timer.Day[6].Quarter[95] = TIMER_ID.SWITCH_OFF;
            conf.Areas.Area[0].U_TIMERS_IDs.Timer[3].Day[2].Quarter[40] = true;
            conf.WirelessConfiguration.expr[7].disp[31].EXPRS_DEVICES = EXPRS_DEVICES.K_WIR;
            // A negative count checks that signed values survive the text round trip.
            conf.Settings.SWITCH_ALARM_CICLES = -1;

            // GetTempFileName creates an empty file; FileMode.Create below truncates it, so the
            // serializer always writes into a fresh file.
            string path = Path.GetTempFileName();
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    new XmlSerializer(typeof(DeviceConfiguration)).Serialize(fs, conf);
                }
                DeviceConfiguration back = load(path);

                // Input 0 was never flagged, so its optional value must still read as unset after
                // the reload.
                Assert.False(back.InputsConfiguration.Input[0].IN_INSPROG_IDSpecified);
                Assert.True(back.InputsConfiguration.Input[1].IN_INSPROG_IDSpecified);
                Assert.Equal(2, back.InputsConfiguration.Input[1].IN_INSPROG_ID);
                Assert.Equal(IN_FUNCTION_ID.DELAYED_ALARM, back.InputsConfiguration.Input[1].IN_FUNCTION_ID);
                Assert.Null(back.OutputsConfiguration.Output[0].OUT_SYS_ID.Area);
                // The untouched neighbouring output keeps the single area it has in the template,
                // which shows that nulling one set leaves the others alone.
                Assert.Equal(new[] { 1 }, back.OutputsConfiguration.Output[1].OUT_SYS_ID.Area);
                Assert.Equal(TIMER_ID.SWITCH_OFF, back.Areas.Area[3].Timer.Day[6].Quarter[95]);
                Assert.True(back.Areas.Area[0].U_TIMERS_IDs.Timer[3].Day[2].Quarter[40]);
                Assert.Equal(EXPRS_DEVICES.K_WIR, back.WirelessConfiguration.expr[7].disp[31].EXPRS_DEVICES);
                // The name was never edited, yet it must reload as an empty string rather than
                // null.
                Assert.Equal("", back.WirelessConfiguration.expr[7].disp[31].EXPRS_DEV_NAMES);
                Assert.Equal(-1, back.Settings.SWITCH_ALARM_CICLES);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Reads a customer base file as CustomerBaseForm.loadCustomerBaseFile does; the panel model
        /// is stored by name.
        /// </summary>
        [Fact]
        public void CustomerBaseFileIsRead()
        {
            string path = Path.GetTempFileName();
            try
            {
                // The outer Customer element wraps the array and each inner Customer is one entry;
                // there is no Address element, so its value must come from the class default.
                File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><CustomerBase><LastCustomerID>2</LastCustomerID><Customer>"
                    + "<Customer><ID>2</ID><Name>Rossi</Name><SystemModel>S840</SystemModel><Password>1234</Password></Customer>"
                    + "</Customer></CustomerBase>");
                CustomerBase customerBase;
                using (FileStream fs = new FileStream(path, FileMode.Open))
                {
                    customerBase = (CustomerBase)new XmlSerializer(typeof(CustomerBase)).Deserialize(fs);
                }

                Assert.Equal(2, customerBase.LastCustomerID);
                Customer customer = Assert.Single(customerBase.Customer);
                Assert.Equal("Rossi", customer.Name);
                Assert.Equal(SYSTEM_MODEL.S840, customer.SystemModel);
                // The missing Address reads back as an empty string, so code that reads the field
                // needs no null check.
                Assert.Equal("", customer.Address);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Every panel model has its template, with the names CustomerBaseForm translates and every
        /// array as long as its MAX_* (the tabs and the translator index them without checks).
        /// </summary>
        [Fact]
        public void EveryModelTemplateLoadsWithItsArrays()
        {
            foreach (SYSTEM_MODEL model in Enum.GetValues(typeof(SYSTEM_MODEL)))
            {
                // Element text starting with ZONA is rewritten to ZONE before parsing, so the
                // check on the first input name expects "ZONE 1" whichever prefix the template
                // holds.
                string text = File.ReadAllText(Path.Combine(modelDir, model + ".xml")).Replace(">ZONA", ">ZONE");
                DeviceConfiguration conf = (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(new StringReader(text));
                DeviceConfigurationConfig max = conf.Config;
                // The event-flag count comes from the newest firmware description, built by
                // SetVersion3 followed by AddVersion4, the same steps the translator test uses.
                versionFirmaware newest = new versionFirmaware();
                newest.SetVersion3();
                newest.AddVersion4();
                // One event slot per flag, per input, per output and per area-program pair; for
                // example 10 flags, 8 inputs, 4 outputs, 2 areas and 4 programs give 10 + 8 + 4 +
                // 2 × 4 = 30.
                int events = newest.EVENTFLAGS_ID + max.MAX_INPUT + max.MAX_OUTPUTS + max.MAX_SYSTEMS * max.MAX_PROGRAMS;

                Assert.Equal(model.ToString(), conf.MODEL_ID);
                Assert.Equal("ZONE 1", conf.InputsConfiguration.Input[0].IN_NAMES_ID);
                Assert.StartsWith("USCITA", conf.OutputsConfiguration.Output[0].OUT_NAMES_ID);
                Assert.StartsWith("UTENTE", conf.Users.User[0].USER_NAMES_ID);
                Assert.StartsWith("PROGRAMMA", conf.Areas.Area[0].Programs.Program[0].PROG_NAMES_ID);
                Assert.Equal(max.MAX_INPUT, conf.InputsConfiguration.Input.Length);
                Assert.Equal(max.MAX_INPUT, conf.WirelessConfiguration.input_binding.Length);
                Assert.Equal(max.MAX_OUTPUTS, conf.OutputsConfiguration.Output.Length);
                Assert.Equal(max.MAX_ANDGROUPS, conf.Ands.And.Length);
                Assert.Equal(max.MAX_USERS, conf.Users.User.Length);
                Assert.All(conf.Users.User, u => Assert.Equal(max.MAX_SYSTEMS, u.USERS_PART_ID.Area.Length));
                Assert.Equal(max.MAX_SYSTEMS, conf.Areas.Area.Length);
                Assert.Equal(max.MAX_SYSTEMS, conf.VocalSynthesis.V_AREAONTEL_ID.Area.Length);
                foreach (AREA area in conf.Areas.Area)
                {
                    Assert.Equal(max.MAX_PROGRAMS, area.Programs.Program.Length);
                    Assert.Equal(max.MAX_GROUPS, area.SlaveZones.SlaveZone.Length);
                    // Some sizes are fixed numbers rather than MAX_* values: 5 exclusion slots,
                    // and 96 quarters per day for both the area timer and every user timer.
                    Assert.Equal(5, area.TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID.Length);
                    Assert.All(area.Timer.Day, d => Assert.Equal(96, d.Quarter.Length));
                    Assert.Equal(max.MAX_USER_TIMERS, area.U_TIMERS_IDs.Timer.Length);
                    Assert.All(area.U_TIMERS_IDs.Timer, t => Assert.All(t.Day, d => Assert.Equal(96, d.Quarter.Length)));
                }
                Assert.Equal(max.MAX_KEYBOARDS, conf.Devices.Keyboards.Keyboard.Length);
                Assert.Equal(max.MAX_REMKEYS, conf.Devices.Remotekeys.Remotekey.Length);
                Assert.Equal(max.MAX_EXTINPUTS, conf.Devices.EXTINPUT_IDs.EXTINPUT_ID.Length);
                Assert.Equal(max.MAX_EXTOUTS, conf.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID.Length);
                Assert.Equal(max.MAX_VOCALPHONES, conf.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID.Length);
                Assert.Equal(events, conf.VocalSynthesis.V_EVTONVOX_IDs.V_EVTONVOX_ID.Length);
                Assert.All(conf.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID, p => Assert.Equal(max.MAX_VOCALPHONES, p.Phone.Length));
                Assert.Equal(events, conf.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID.Length);
                Assert.Equal(newest.EVENTFLAGS_ID, conf.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID.Length);
                Assert.Equal(48, conf.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID.Length);
                Assert.Equal(3, conf.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID.Length);
                Assert.Equal(24, conf.Modem.LIFE_MASK_IDs.LIFE_MASK_ID.Length);
                Assert.Equal(24, conf.Modem.LINE_MASK_IDs.LINE_MASK_ID.Length);
                // At least MAX_EXPR expanders are needed, and one more for the model whose radio
                // firmware also sends the expander at index MAX_EXPR; the disp and binding arrays
                // must match the wireless limits exactly.
                Assert.True(conf.WirelessConfiguration.expr.Length >= conf.WirelessConfiguration.MAX_EXPR + (model == SYSTEM_MODEL.R400 ? 1 : 0));
                Assert.All(conf.WirelessConfiguration.expr, e => Assert.Equal(conf.WirelessConfiguration.MAX_DISP, e.disp.Length));
                Assert.All(conf.WirelessConfiguration.expr, e => Assert.All(e.disp, d => Assert.Equal(conf.WirelessConfiguration.MAX_BINDING, d.binding.Length)));
            }
        }
    }
}
