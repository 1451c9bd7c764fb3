/*
 * Checks the translator that turns a DeviceConfiguration into panel variables held in a
 * ComunicatorCache and back again. A configuration is encoded into a cache and then decoded onto a
 * fresh template, and the two results are compared as serialized XML. Every test selects a
 * firmware version on the translator before it encodes or decodes, because that version sets how
 * many event and ADEMCO entries exist. Values that fail decoding are collected in errorList rather
 * than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.Comunicator;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class TranslatorTests
    {
        /// <summary>
        /// Loads a fresh template on each call, so the source and the target of a round trip never
        /// share objects.
        /// </summary>
        static DeviceConfiguration template(string model)
        {
            using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "model", model + ".xml"), FileMode.Open))
            {
                return (DeviceConfiguration)new XmlSerializer(typeof(DeviceConfiguration)).Deserialize(fs);
            }
        }

        /// <summary>
        /// Serializing both graphs to strings compares every field at once, without relying on
        /// Equals overrides in the model classes.
        /// </summary>
        static string xml(DeviceConfiguration conf)
        {
            StringWriter w = new StringWriter();
            new XmlSerializer(typeof(DeviceConfiguration)).Serialize(w, conf);
            return w.ToString();
        }

        /// <summary>
        /// A configuration sent to the panel and read back from it is the same configuration: enums
        /// through the bindings, numbers, strings, phone numbers and bit masks.
        /// </summary>
        [Fact]
        public void ConfigurationEncodedForThePanelDecodesBackEqual()
        {
            XmlBinaryTranslator translator = new XmlBinaryTranslator();
            // The version calls run in the same order as in the model test, so event array lengths
            // match the template sizes checked there.
            translator.version.SetVersion3();
            translator.version.AddVersion4();
            DeviceConfiguration conf = template("S8128");
            conf.InputsConfiguration.Input[5].IN_FUNCTION_ID = IN_FUNCTION_ID.FIRE;
            conf.InputsConfiguration.Input[6].IN_MODES_ID = IN_MODES_ID.BALANCED;
            conf.Areas.Area[2].Timer.Day[3].Quarter[17] = TIMER_ID.SWITCH_OFF;
            conf.InputsConfiguration.Input[5].IN_TIMES_ID = 300;
            conf.Settings.ALARM_TIME_ID = 185;
            conf.InputsConfiguration.Input[7].IN_NAMES_ID = "Porta ingresso";
            conf.Settings.DEVICELOGO_ID = "BRARETEC";
            // A dash and an exclamation mark are the only non-digit characters a dialer number
            // accepts, so this number must pass unchanged.
            conf.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[1] = "0412-345!6";
            conf.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[3] = "3331234567";
            conf.InputsConfiguration.Input[9].IN_SYS_ID.Area = new[] { 2, 3, 8 };
            conf.InputsConfiguration.Input[10].REMOTE_EXC_ID = true;
            conf.Areas.Area[1].U_TIMERS_IDs.Timer[2].Day[6].Quarter[95] = true;
            conf.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[30].Phone[12] = true;

            ComunicatorCache cache = new ComunicatorCache();
            translator.XmlToBynaryData(conf, cache);
            // Decoding onto an unedited template means each edited value can only match if it
            // actually passed through the cache.
            DeviceConfiguration back = template("S8128");
            translator.BynaryToXmlData(cache, back);

            Assert.Empty(translator.errorList);
            // An empty error list is checked first, because a cleared value would otherwise only
            // show up as an opaque XML mismatch.
            Assert.Equal(xml(conf), xml(back));

            // On radio firmware expander 0 is not sent, and the last expander is.
            translator.version.SetVersion3Radio();
            conf = template("R400");
            conf.WirelessConfiguration.expr[conf.WirelessConfiguration.MAX_EXPR].EXPRS_ENABLES = true;
            cache = new ComunicatorCache();
            translator.XmlToBynaryData(conf, cache);
            back = template("R400");
            translator.BynaryToXmlData(cache, back);
            Assert.Equal(xml(conf), xml(back));
        }

        /// <summary>
        /// A dialer number with characters other than digits, '-' and '!' is cleared and reported.
        /// </summary>
        [Fact]
        public void RejectedPhoneNumberIsListedAsError()
        {
            XmlBinaryTranslator translator = new XmlBinaryTranslator();
            DeviceConfiguration conf = template("S412");
            conf.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[0] = "0412345";
            // Three fixed-width ASCII fields, each 16 characters padded with spaces and closed by
            // a NUL; only the first holds a letter, so only entry 0 should be rejected.
            byte[] phones = Encoding.ASCII.GetBytes("0412X5".PadRight(16) + "\0" + "".PadRight(16) + "\0" + "".PadRight(16) + "\0");
            ComunicatorCache cache = new ComunicatorCache();
            cache.setVariableByName("ADEMCO_TEL_ID", phones);

            translator.BynaryToXmlData(cache, conf);

            // The message format is variable name, then "errore n:", then the entry index, and no
            // other entry may be reported.
            Assert.Equal(new List<string> { "ADEMCO_TEL_ID errore n:0" }, translator.errorList);
            // The entry was set to a valid number beforehand, so the empty result shows the
            // rejected value replaced it instead of being skipped.
            Assert.Equal("", conf.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[0]);
        }

        /// <summary>
        /// Event and ADEMCO names come from the bindings file, as many as the firmware knows; an
        /// event record is decoded through the same bindings.
        /// </summary>
        [Fact]
        public void EventNamesAndAdemcoEventsComeFromTheBindingsFile()
        {
            XmlBinaryTranslator translator = new XmlBinaryTranslator();
            translator.version.SetVersion1();

            List<string> names = translator.getEventNames();
            List<KeyValueItem> ademco = translator.getAdemcoEvents();
            // Both list lengths follow the selected firmware version and not the size of the
            // bindings file.
            Assert.Equal(translator.version.EVENTFLAGS_ID, names.Count);
            Assert.Equal("EVT_MAINS_FAILURE", names[0]);
            Assert.Equal(translator.version.ADEMCO_MODE_ID, ademco.Count);
            Assert.Equal("ADEMCO_ALARM", ademco[0].displayName);
            Assert.Equal(21, ademco.Last().value);

            byte[] record = { 0x05, 22, 4, 14, 30, 25, 12, 23 };
            // Single fails unless this record yields exactly one event; the S412 template supplies
            // the names used to decode it.
            Dictionary<string, object> ev = translator.translateEventList(record, template("S412")).Single();
            Assert.Equal("EVT_INPUT_ALARM _*_", ev["MESSAGE"]);
            Assert.Equal(new List<int> { 1, 3 }, ev["SYS"]);
            Assert.Equal(new DateTime(2023, 12, 25, 14, 30, 0), ev["DATE"]);
        }
    }
}
