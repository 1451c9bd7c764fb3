using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.Comunicator.ComunicationData;
using Xunit;

namespace com.braretec.SoftInstaller.Tests
{
    public class LanguageTests
    {
        static readonly string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string languageDir = Path.Combine(baseDir, "language");

        /// <summary>
        /// The Italian file is the reference: its keys are the literal keys of the code. The keys
        /// built at run time are listed here from the enums and from model/ComunicatorData.xml.
        /// </summary>
        static HashSet<string> keysAskedByCode()
        {
            HashSet<string> keys = new HashSet<string>();
            using (ResourceReader reader = new ResourceReader(Path.Combine(languageDir, "language.resources")))
            {
                foreach (DictionaryEntry entry in reader) keys.Add((string)entry.Key);
            }
            foreach (Type t in new Type[] { typeof(IN_FUNCTION_ID), typeof(IN_MODES_ID), typeof(OUT_FUNCT_ID), typeof(OUT_WHEN_ID),
                typeof(OUT_MODE_ID), typeof(OUT_POL_ID), typeof(USERS_LEV_ID), typeof(BAUDRATE_ID), typeof(TIMER_ID) })
            {
                foreach (string member in Enum.GetNames(t)) keys.Add(t.Name + "." + member);
            }
            keys.UnionWith(Enum.GetNames(typeof(GSM_MODE_ID)));

            ComunicationData data;
            using (FileStream file = File.OpenRead(Path.Combine(baseDir, "model", "ComunicatorData.xml")))
            {
                data = (ComunicationData)new XmlSerializer(typeof(ComunicationData)).Deserialize(file);
            }
            foreach (VariableSection section in data.VariablesSections.VariableSection)
            {
                // ProgressWindow lists every section but these two.
                if (section.name != "hidden" && section.name != "unclassified") keys.Add("SECTION_NAME." + section.name);
                foreach (Variable variable in section.Variable)
                {
                    // Event lists use the first word of each EVENTI_ID binding, the ADEMCO list the whole binding.
                    if (variable.name == "EVENTI_ID") foreach (Binding b in variable.Binding) keys.Add(b.xml.Split(' ')[0]);
                    if (variable.name == "ADEMCO_MODE_ID") foreach (Binding b in variable.Binding) keys.Add(b.xml);
                }
            }
            return keys;
        }

        [Theory]
        [InlineData("language", "it-IT")]
        [InlineData("language_eng", "en-US")]
        [InlineData("language_fra", "fr-FR")]
        [InlineData("language_spa", "es-ES")]
        [InlineData("language_de", "de-DE")]
        [InlineData("language_sk", "sk-SK")]
        [InlineData("language_ru", "ru-RU")]
        [InlineData("language_gr", "el-GR")]
        public void EachLanguageHasEveryKeyTheCodeAsksFor(string name, string culture)
        {
            // Loaded the way MainForm() loads the language chosen in language_cfg.xml.
            ResourceManager rm = ResourceManager.CreateFileBasedResourceManager(name, languageDir, null);
            CultureInfo myCI = new CultureInfo(culture, false);

            List<string> missing = new List<string>();
            foreach (string key in keysAskedByCode())
            {
                if (string.IsNullOrEmpty(rm.GetString(key, myCI))) missing.Add(key);
            }
            Assert.Empty(missing);
        }
    }
}
