/*
 * Converts a device configuration in both directions between raw per-variable byte arrays held in
 * a ComunicatorCache and the DeviceConfiguration object model. The constructor loads a table of
 * variable sections and value bindings from model/ComunicatorData.xml beside the running assembly.
 * Enumerated values pass through that table: they are matched by hex text when decoding and by
 * enum name when encoding. BynaryToXmlData decodes each key the cache reports, while
 * XmlToBynaryData encodes each variable the table lists and stores only non-empty results. Many
 * loop sizes come from the model's Config counts and the public version fields, so version must
 * hold the right values before converting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using com.braretec.SoftInstaller.model;
using System.Xml.Serialization;
using com.braretec.SoftInstaller.Comunicator.ComunicationData;
using System.IO;
using com.braretec.SoftInstaller.Comunicator;
using System.Reflection;
using System.Text.RegularExpressions;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Holds the loaded binding table, plus version and errorList, which callers read or set
    /// between conversions. The two private per-variable methods do the byte layout work and are
    /// reached only through the public bulk methods.
    /// </summary>
    class XmlBinaryTranslator
    {
        /// <summary>
        /// Deserialized once in the constructor and only read afterwards. Its VariablesSections
        /// list sets the encode order in XmlToBynaryData and backs every binding lookup.
        /// </summary>
        private ComunicationData bindings;
        /// <summary>
        /// Public and read during conversion: EVENTFLAGS_ID sizes the event tables, ADEMCO_MODE_ID
        /// caps getAdemcoEvents, and Radio shifts expander numbering. A conversion uses whatever
        /// values it holds when it runs.
        /// </summary>
        public versionFirmaware version;
        /// <summary>
        /// Messages for phone numbers rejected while decoding ADEMCO_TEL_ID and V_TELEFONI_ID, such
        /// as "V_TELEFONI_ID errore n:2". Reset at the start of each BynaryToXmlData call but not
        /// by XmlToBynaryData.
        /// </summary>
        public List<String> errorList;

        /// <summary>
        /// Reads the binding file synchronously. A missing file or malformed XML throws out of the
        /// constructor, so no instance exists without a loaded table.
        /// </summary>
        public XmlBinaryTranslator()
        {


            XmlSerializer serializer = new XmlSerializer(typeof(ComunicationData));
            // The path is the assembly's directory plus a fixed relative path, so it does not
            // depend on the current working directory. FileMode.Open requires the file to exist
            // already.
            FileStream myFileStream = new FileStream(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "/model/ComunicatorData.xml", FileMode.Open);
            bindings = (ComunicationData)serializer.Deserialize(myFileStream);
            myFileStream.Close();

            // errorList starts empty, so callers can read it before any decode has run.
            version = new versionFirmaware();
            errorList = new List<string>();
        }

        /// <summary>
        /// Decodes a whole cache into the model. Each variable is handled on its own: one that
        /// fails to decode is logged and skipped, and model fields it wrote before the failure stay
        /// written.
        /// </summary>
        public void BynaryToXmlData(ComunicatorCache bynaryData, DeviceConfiguration xmlData)
        {

            // Only errors from this call remain in errorList afterwards.
            errorList.Clear();

            foreach (string key in bynaryData.GetKeys())
            {
                // Decode order is the order GetKeys returns. EXPRS_DEV_INPUT reads the
                // EXPRS_DEV_ENAB flags already in the model, so it sees fresh flags only if that
                // key came first or the model already held them.
                BinaryToXmlVariable(key, bynaryData.getVariableByName(key), xmlData);
            }
        }

        /// <summary>
        /// Encodes the model into the cache variable by variable, in the order the binding file
        /// lists them. A variable absent from the file is never encoded, even if the cache holds
        /// it.
        /// </summary>
        public void XmlToBynaryData(DeviceConfiguration xmlData, ComunicatorCache bynaryData)
        {
            foreach (VariableSection vSec in bindings.VariablesSections.VariableSection)
            {
                foreach (Variable v in vSec.Variable)
                {
                    byte[] data = XmlToBinaryVariable(v.name, xmlData);
                    // A null result (unknown name, a conversion failure, or SWITCH_ALARM_CICLES at
                    // -1) or an empty array leaves the cache entry for that name untouched.
                    if (data != null && data.Length > 0) bynaryData.setVariableByName(v.name, data);
                }
            }
        }

        /// <summary>
        /// Maps device-side text to model-side text for one variable: it returns the xml text of
        /// the first binding whose binary text equals binaryData, or null. Callers pass a byte
        /// formatted with ToString("X"), which gives uppercase hex without leading zeros (10
        /// becomes "A", 5 becomes "5"). Binding files must write values the same way, or the
        /// comparison fails.
        /// </summary>
        private String getXmlBinding(String variableName, String binaryData)
        {
            foreach (VariableSection vSec in bindings.VariablesSections.VariableSection)
            {
                foreach (Variable v in vSec.Variable)
                {
                    // Sections are searched in file order. If a name appears in more than one
                    // section, a later entry is consulted only when an earlier one has bindings
                    // but none of them match.
                    if (v.name.Equals(variableName))
                    {
                        if (v.Binding != null)
                        {
                            foreach (Binding b in v.Binding)
                            {
                                if (b.binary.Equals(binaryData)) return b.xml;
                            }
                        }
                        else
                        {
                            // A matching variable with no Binding list ends the search with null.
                            // Callers that pass this to Enum.Parse then throw, and their catch
                            // logs it.
                            return null;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reverse of getXmlBinding: it finds the binary text for a model enum name produced by
        /// ToString(). Callers parse the result as hex, so a null return makes Int32.Parse throw,
        /// and the encoder's catch drops the whole variable.
        /// </summary>
        private String getBinaryBinding(String variableName, String xmlData)
        {
            foreach (VariableSection vSec in bindings.VariablesSections.VariableSection)
            {
                foreach (Variable v in vSec.Variable)
                {
                    if (v.name.Equals(variableName))
                    {
                        if (v.Binding != null)
                        {
                            foreach (Binding b in v.Binding)
                            {
                                // Only the first binding with this xml text counts, so duplicate
                                // xml entries in the file are never reached in this direction.
                                if (b.xml.Equals(xmlData)) return b.binary;
                            }
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Writes one variable's bytes into the model, choosing a layout by the variable's name.
        /// Array sizes come from deviceConfiguration.Config and version. variableData must be at
        /// least as long as the layout implies; otherwise indexing throws and the catch below logs
        /// it after any partial writes.
        /// </summary>
        private void BinaryToXmlVariable(string variableName, byte[] variableData, DeviceConfiguration deviceConfiguration)
        {
            try
            {
                MainForm.logger.Debug("Parsing BYTE --> XML : " + variableName);

                // Used only by the phone-number cases. Removing digits, '-' and '!' must leave
                // nothing, so "0123-456" passes while "012A" leaves "A" and is rejected.
                Regex rgx = new Regex("[-0-9!]", RegexOptions.Compiled);

                switch (variableName)
                {
                    case "IN_NAMES_ID":
                        // Fixed 17-byte slots per input: 16 text bytes, then one separator byte
                        // that is skipped. Input 2 reads bytes 34 to 49. Only trailing spaces are
                        // removed, so zero bytes inside the 16 stay in the string.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++) deviceConfiguration.InputsConfiguration.Input[i].IN_NAMES_ID = System.Text.Encoding.ASCII.GetString(variableData, i * 17, 16).TrimEnd(' ');
                        break;
                    case "IN_MODES_ID":
                        // One byte per input, looked up as hex text in the IN_MODES_ID bindings
                        // and then parsed into the enum by name; byte 0x0B is looked up as "B".
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++) deviceConfiguration.InputsConfiguration.Input[i].IN_MODES_ID = (IN_MODES_ID)Enum.Parse(typeof(IN_MODES_ID), getXmlBinding(variableName, variableData[i].ToString("X")));
                        // The last byte of this variable, after the per-input bytes, carries the
                        // tamper mode. The encoder appends it from Settings.TAMPER_ON_ID using the
                        // same bindings.
                        deviceConfiguration.Settings.TAMPER_ON_ID = (IN_MODES_ID)Enum.Parse(typeof(IN_MODES_ID), getXmlBinding(variableName, variableData[variableData.Length - 1].ToString("X")));
                        break;
                    case "IN_FUNCTION_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++) deviceConfiguration.InputsConfiguration.Input[i].IN_FUNCTION_ID = (IN_FUNCTION_ID)Enum.Parse(typeof(IN_FUNCTION_ID), getXmlBinding(variableName, variableData[i].ToString("X")));
                        break;
                    
                    case "IN_SYS_ID":
                        // One byte per input, with each bit standing for a system: bit j set means
                        // area j+1. Byte 0x05 gives areas {1, 3}. Only the lowest MAX_SYSTEMS bits
                        // are examined.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            Byte settings = variableData[i];
                            List<int> areas = new List<int>();
                            for (int j = 0; j < deviceConfiguration.Config.MAX_SYSTEMS; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    areas.Add(j + 1);
                                }
                            }
                            // An input with no bits set gets a null Area rather than an empty
                            // array; the encoder turns null back into a zero byte.
                            if (areas.Count > 0) deviceConfiguration.InputsConfiguration.Input[i].IN_SYS_ID.Area = areas.ToArray();
                            else deviceConfiguration.InputsConfiguration.Input[i].IN_SYS_ID.Area = null;
                        }
                        break;
                    case "REMOTE_EXC_ID":
                        // Inputs are packed eight to a byte, least significant bit first: input i
                        // is bit i%8 of byte i/8, so input 10 is bit 2 of byte 1.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = i % 8;
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].REMOTE_EXC_ID = true;
                            } 
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].REMOTE_EXC_ID = false;
                            }
                        }
                        break;
                    // Same bit packing as REMOTE_EXC_ID, written to REMOTE_AUTOX_ID.
                    case "REMOTE_AUTOX_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = i % 8;
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].REMOTE_AUTOX_ID = true;
                            }
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].REMOTE_AUTOX_ID = false;
                            }
                        }
                        break;
                    case "IN_INSPROG_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            // Zero means no value: the Specified flag is cleared and the previous
                            // IN_INSPROG_ID stays in place. Any other byte is stored as it is.
                            if (variableData[i] == 0) deviceConfiguration.InputsConfiguration.Input[i].IN_INSPROG_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].IN_INSPROG_IDSpecified = true;
                                deviceConfiguration.InputsConfiguration.Input[i].IN_INSPROG_ID = variableData[i];
                            };
                        }
                        break;
                    case "IN_TIED_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            // Same zero-as-unspecified rule as IN_INSPROG_ID; IN_ANDS_ID below
                            // repeats it.
                            if (variableData[i] == 0) deviceConfiguration.InputsConfiguration.Input[i].IN_TIED_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].IN_TIED_IDSpecified = true;
                                deviceConfiguration.InputsConfiguration.Input[i].IN_TIED_ID = variableData[i];
                            };
                        }
                        break;
                    case "IN_ANDS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            if (variableData[i] == 0) deviceConfiguration.InputsConfiguration.Input[i].IN_ANDS_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].IN_ANDS_IDSpecified = true;
                                deviceConfiguration.InputsConfiguration.Input[i].IN_ANDS_ID = variableData[i];
                            };
                        }
                        break;
                    case "IN_TIMES_ID":
                        // Two bytes per input, combined by BitConverter in machine byte order
                        // (little-endian on x86/x64): bytes 0x2C, 0x01 give 300. Input i uses
                        // bytes 2i and 2i+1.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++) deviceConfiguration.InputsConfiguration.Input[i].IN_TIMES_ID = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "IN_ANDTIME_ID":
                        // Sized by MAX_ANDGROUPS rather than MAX_INPUT, and written to Ands.And
                        // instead of the inputs.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_ANDGROUPS; i++) deviceConfiguration.Ands.And[i].IN_ANDTIME_ID = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "OUT_FUNCT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            // An unmatched byte yields a null status, which makes Enum.Parse throw
                            // and abandons the remaining outputs for this variable.
                            String status = getXmlBinding(variableName, variableData[i].ToString("X"));
                            deviceConfiguration.OutputsConfiguration.Output[i].OUT_FUNCT_ID = (OUT_FUNCT_ID)Enum.Parse(typeof(OUT_FUNCT_ID), status);
                        }
                        break;
                    case "OUT_WHEN_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++) deviceConfiguration.OutputsConfiguration.Output[i].OUT_WHEN_ID = (OUT_WHEN_ID)Enum.Parse(typeof(OUT_WHEN_ID), getXmlBinding(variableName, variableData[i].ToString("X")));
                        break;
                    case "OUT_NAMES_ID":
                        // Same 17-byte name slots as IN_NAMES_ID, indexed by output.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++) deviceConfiguration.OutputsConfiguration.Output[i].OUT_NAMES_ID = System.Text.Encoding.ASCII.GetString(variableData, i * 17, 16).TrimEnd(' ');
                        break;
                    case "OUT_POL_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = i % 8;
                            // Polarity bits are packed eight outputs per byte. Each bit is mapped
                            // through the bindings for the literal texts "1" and "0" rather than
                            // through hex formatting.
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.OutputsConfiguration.Output[i].OUT_POL_ID = (OUT_POL_ID)Enum.Parse(typeof(OUT_POL_ID), getXmlBinding(variableName, "1"));
                            }
                            else
                            {
                                deviceConfiguration.OutputsConfiguration.Output[i].OUT_POL_ID = (OUT_POL_ID)Enum.Parse(typeof(OUT_POL_ID), getXmlBinding(variableName, "0"));
                            }
                        }
                        break;
                    case "OUT_MODE_ID":
                        // One binding-mapped byte per output, as for OUT_WHEN_ID.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++) deviceConfiguration.OutputsConfiguration.Output[i].OUT_MODE_ID = (OUT_MODE_ID)Enum.Parse(typeof(OUT_MODE_ID), getXmlBinding(variableName, variableData[i].ToString("X")));
                        break;
                    case "OUT_SYS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            // Same per-output area bitmask as IN_SYS_ID: bit j means area j+1, and
                            // an empty set stores null.
                            Byte settings = variableData[i];
                            List<int> areas = new List<int>();
                            for (int j = 0; j < deviceConfiguration.Config.MAX_SYSTEMS; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    areas.Add(j + 1);
                                }
                            }
                            if (areas.Count > 0) deviceConfiguration.OutputsConfiguration.Output[i].OUT_SYS_ID.Area = areas.ToArray();
                            else deviceConfiguration.OutputsConfiguration.Output[i].OUT_SYS_ID.Area = null;
                        }
                        break;
                    case "OUT_DELAY_ID":
                        // Little-endian pairs per output, as in IN_TIMES_ID; OUT_LASTING_ID below
                        // uses the same layout.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++) deviceConfiguration.OutputsConfiguration.Output[i].OUT_DELAY_ID = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "OUT_LASTING_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++) deviceConfiguration.OutputsConfiguration.Output[i].OUT_LASTING_ID = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "OUT_INPUT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            // Zero clears OUT_INPUT_IDSpecified and leaves the old value in place;
                            // a nonzero byte sets both the flag and the value.
                            if (variableData[i] == 0) deviceConfiguration.OutputsConfiguration.Output[i].OUT_INPUT_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.OutputsConfiguration.Output[i].OUT_INPUT_IDSpecified = true;
                                deviceConfiguration.OutputsConfiguration.Output[i].OUT_INPUT_ID = variableData[i];
                            }
                        }
                        break;
                    case "USERS_SYS_ID":
                        // User area masks: one byte per user, with bit j meaning area j+1.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                        {
                            Byte settings = variableData[i];
                            List<int> areas = new List<int>();
                            for (int j = 0; j < deviceConfiguration.Config.MAX_SYSTEMS; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    areas.Add(j + 1);
                                }
                            }
                            if (areas.Count > 0) deviceConfiguration.Users.User[i].USERS_SYS_ID.Area = areas.ToArray();
                            else deviceConfiguration.Users.User[i].USERS_SYS_ID.Area = null;
                        }
                        break;
                    case "USERS_LEV_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++) deviceConfiguration.Users.User[i].USERS_LEV_ID = (USERS_LEV_ID)Enum.Parse(typeof(USERS_LEV_ID), getXmlBinding(variableName, variableData[i].ToString("X")));
                        break;
                    case "USER_NAMES_ID":
                        // Same 17-byte name slots, indexed by user.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++) deviceConfiguration.Users.User[i].USER_NAMES_ID = System.Text.Encoding.ASCII.GetString(variableData, i * 17, 16).TrimEnd(' ');
                        break;
                    case "USERS_OUT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                        {
                            // Zero-as-unspecified rule applied to users; USER_TIMERS_ID below
                            // repeats it.
                            if (variableData[i] == 0) deviceConfiguration.Users.User[i].USERS_OUT_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Users.User[i].USERS_OUT_IDSpecified = true;
                                deviceConfiguration.Users.User[i].USERS_OUT_ID = variableData[i];
                            }
                        }
                        break;
                    case "USER_TIMERS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                        {
                            if (variableData[i] == 0) deviceConfiguration.Users.User[i].USER_TIMERS_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Users.User[i].USER_TIMERS_IDSpecified = true;
                                deviceConfiguration.Users.User[i].USER_TIMERS_ID = variableData[i];
                            }
                        }
                        break;
                    case "USERS_PART_ID":
                        // Laid out area-major: each area has a block of MAX_USERS bytes, one byte
                        // per user, and bit k of that byte stands for program k+1.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_USERS; j++)
                            {
                                List<int> program = new List<int>();
                                // With MAX_USERS = 16, area 1 and user 3 read byte 19; a value of
                                // 0x06 there gives programs {2, 3}.
                                Byte settings = variableData[(i * deviceConfiguration.Config.MAX_USERS) + j];
                                for (int k = 0; k < deviceConfiguration.Config.MAX_PROGRAMS; k++)
                                {
                                    if ((settings & ((int)Math.Pow(2, k))) != 0)
                                    {
                                        program.Add(k + 1);
                                    }
                                }
                                // Assumes each user's USERS_PART_ID.Area array already has
                                // MAX_SYSTEMS entries. An empty program set stores null.
                                if (program.Count > 0) deviceConfiguration.Users.User[j].USERS_PART_ID.Area[i].Program = program.ToArray();
                                else deviceConfiguration.Users.User[j].USERS_PART_ID.Area[i].Program = null;
                            }
                        }
                        break;
                    case "PROGRAMS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++)
                            {
                                List<int> inputs = new List<int>();
                                for (int k = 0; k < deviceConfiguration.Config.MAX_INPUT;k++)
                                {
                                    // Each program owns ceil(MAX_INPUT / 8) bytes, and each area
                                    // owns MAX_PROGRAMS such groups. With MAX_INPUT = 20 (3 bytes)
                                    // and MAX_PROGRAMS = 4, area 1, program 2 and input index 9
                                    // read byte 12 + 6 + 1 = 19, bit 1, which adds input 10.
                                    Byte settings = variableData[ (i * (int)Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8) * deviceConfiguration.Config.MAX_PROGRAMS) + (j * (int)Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8)) + k / 8 ];
                                    int index= (k % 8 );
                                    if ((settings & ((int)Math.Pow(2, index))) != 0)
                                    {
                                        inputs.Add(k + 1);
                                    }
                                }
                                if(inputs.Count > 0)deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGRAMS_ID.Input= inputs.ToArray();
                                else deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGRAMS_ID.Input = null;
                            }
                        }
                        break;
                    case "GROUP_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_GROUPS; j++)
                            {
                                List<int> inputs = new List<int>();
                                for (int k = 0; k < deviceConfiguration.Config.MAX_INPUT; k++)
                                {
                                    // Same layout as PROGRAMS_ID, with MAX_GROUPS groups per area
                                    // in place of programs; each group gets ceil(MAX_INPUT / 8)
                                    // bytes.
                                    Byte settings = variableData[(i * deviceConfiguration.Config.MAX_GROUPS * (int)Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8)) + (j * (int)Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8)) + k / 8];
                                    int index = (k % 8);
                                    if ((settings & ((int)Math.Pow(2, index))) != 0)
                                    {
                                        inputs.Add(k + 1);
                                    }
                                }
                                if (inputs.Count > 0) deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[j].Input = inputs.ToArray();
                                else deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[j].Input = null;
                            }
                        }
                        break;
                    case "GROUP_TIMES_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // Four bytes per area hold two 16-bit times, for slave zones 0 and 1
                            // only; area 2 reads bytes 8-9 and 10-11. SlaveZone needs at least two
                            // entries.
                            deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[0].GROUP_TIMES_ID = BitConverter.ToUInt16(new byte[2] { variableData[(4 * i)], variableData[(4 * i) + 1] }, 0);
                            deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[1].GROUP_TIMES_ID = BitConverter.ToUInt16(new byte[2] { variableData[(4 * i) + 2], variableData[(4 * i) + 3] }, 0);
                        }
                        break;
                    case "PROG_TIED_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // One byte per program, MAX_PROGRAMS per area. The else belongs to the
                            // inner if, so it runs once per program. Zero clears
                            // PROG_TIED_IDSpecified.
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++) if (variableData[(i * deviceConfiguration.Config.MAX_PROGRAMS) + j] == 0) deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_TIED_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_TIED_IDSpecified = true;
                                deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_TIED_ID = variableData[(i * deviceConfiguration.Config.MAX_PROGRAMS) + j];
                            }
                        }
                        break;
                    case "PROGSIRENA_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // Same per-program byte layout and zero rule as PROG_TIED_ID.
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++) if (variableData[(i * deviceConfiguration.Config.MAX_PROGRAMS) + j] == 0) deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGSIRENA_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGSIRENA_IDSpecified = true;
                                deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGSIRENA_ID = variableData[(i * deviceConfiguration.Config.MAX_PROGRAMS) + j];
                            }
                        }
                        break;
                    case "SLAVECANINS_ID":
                        // One byte per area; any nonzero value reads as true.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++) if (variableData[i].Equals((byte)0)) deviceConfiguration.Areas.Area[i].SLAVECANINS_ID = false; else deviceConfiguration.Areas.Area[i].SLAVECANINS_ID = true;
                        break;
                    case "PROG_NAMES_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++)
                            {
                                // 17-byte name slots, MAX_PROGRAMS per area: with MAX_PROGRAMS =
                                // 4, area 1, program 2 starts at byte 68 + 34 = 102.
                                deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_NAMES_ID = System.Text.Encoding.ASCII.GetString(variableData, (i * 17 * deviceConfiguration.Config.MAX_PROGRAMS) + (j * 17), 16).TrimEnd(' ');
                            }
                        }
                        break;
                    case "TIMER_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < 7; j++)
                            {
                                // A fixed grid of 7 days by 96 slots per area, with one
                                // binding-mapped byte per slot: area 1, day 2, slot 5 is byte 672
                                // + 192 + 5 = 869.
                                for (int k = 0; k < 96; k++) deviceConfiguration.Areas.Area[i].Timer.Day[j].Quarter[k] = (TIMER_ID)Enum.Parse(typeof(TIMER_ID), getXmlBinding(variableName, variableData[( i* 7 * 96) + (j * 96) + k].ToString("X")));
                            }
                        }
                        break;
                    case "U_TIMERS_ID":
                        for (int j = 0; j < deviceConfiguration.Config.MAX_USER_TIMERS; j++)
                        {
                            for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                            {
                                for (int z = 0; z < 7; z ++)
                                {
                                    for (int k = 0; k < 96;k++ )
                                    {
                                        int byteIndex = k / 8;
                                        int bitIndex = (k % 8  );
                                        // Per-timer bit grid: each day's 96 flags take 12 bytes,
                                        // each area takes 7 × 12 = 84 bytes, and each timer takes
                                        // MAX_SYSTEMS × 84. With MAX_SYSTEMS = 4, timer 1, area 2,
                                        // day 3 and slot 20 read byte 336 + 168 + 36 + 2 = 542,
                                        // bit 4.
                                        if ((variableData[ (j * deviceConfiguration.Config.MAX_SYSTEMS * 7 * 12) + (i * 7 * 12) + (z*12) + byteIndex ] & ((int)Math.Pow(2, bitIndex))) != 0)
                                        {
                                            deviceConfiguration.Areas.Area[i].U_TIMERS_IDs.Timer[j].Day[z].Quarter[k] = true;
                                        } 
                                        else
                                        {
                                            deviceConfiguration.Areas.Area[i].U_TIMERS_IDs.Timer[j].Day[z].Quarter[k] = false;
                                        }
                                     }
                                }
                            }
                        }
                        break;
                    case "AUTO_PART_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            List<int> program = new List<int>();
                            // One byte per area, with bit j meaning program j+1; only the lowest
                            // MAX_PROGRAMS bits count.
                            Byte settings = variableData[i];
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    program.Add(j + 1);
                                }
                            }
                            if (program.Count > 0) deviceConfiguration.Areas.Area[i].AUTO_PART_ID.Program = program.ToArray();
                            else deviceConfiguration.Areas.Area[i].AUTO_PART_ID.Program = null;
                        }
                        break;
                    case "TIME_EXCLUDE_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                // Five ranges per area, four bytes each, in the order start day,
                                // start month, end day, end month, so each area spans 20 bytes.
                                deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].start_day = variableData[(i * 20) + (j * 4)];
                                deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].start_month = variableData[(i * 20) + (j * 4) + 1];
                                deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].end_day = variableData[(i * 20) + (j * 4) + 2]; 
                                deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].end_month = variableData[(i * 20) + (j * 4) + 3];
                            }
                        }
                        break;
                    case "OUT_TIME_ID":
                        // One little-endian 16-bit value per area.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++) deviceConfiguration.Areas.Area[i].OUT_TIME_ID = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "FASTINSERT_ID":
                        // Any nonzero byte reads as true, as for SLAVECANINS_ID.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++) if (variableData[i].Equals((byte)0)) deviceConfiguration.Areas.Area[i].FASTINSERT_ID = false; else deviceConfiguration.Areas.Area[i].FASTINSERT_ID = true;
                        break;
                    case "TAMPERAREA_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // Area flags are packed eight per byte, area i being bit i%8 of byte
                            // i/8.
                            Byte settings = variableData[i / 8];
                            int index = (i % 8);
                            if ((settings & ((int)Math.Pow(2, index))) != 0)
                            {
                                deviceConfiguration.Areas.Area[i].TAMPERAREA_ID = true;
                            }
                            else
                            {
                                deviceConfiguration.Areas.Area[i].TAMPERAREA_ID = false;
                            }
                        }
                        break;
                    case "ALARM_TIME_ID":
                        // A single 16-bit value built from the first two bytes.
                        deviceConfiguration.Settings.ALARM_TIME_ID = BitConverter.ToUInt16(new byte[2] { variableData[0], variableData[1] }, 0);
                        break;
                    case "SIRENATODO_ID":
                        deviceConfiguration.Settings.SIRENATODO_ID = variableData[0];
                        break;
                    case "TEST_MODE_ID":
                        // Any nonzero first byte means true. The encoder writes back 1 or 0, so
                        // other nonzero values do not survive a round trip.
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Settings.TEST_MODE_ID = false; else deviceConfiguration.Settings.TEST_MODE_ID = true;
                        break;
                    case "NOINSONBATT_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Settings.NOINSONBATT_ID = false; else deviceConfiguration.Settings.NOINSONBATT_ID = true;
                        break;
                    case "NO220_DELAY_ID":
                        deviceConfiguration.Settings.NO220_DELAY_ID = variableData[0];
                        break;
                    case "TAMPER_ON_ID":
                        // Decoded with the IN_MODES_ID bindings. The same field is also set from
                        // the last byte of IN_MODES_ID, so whichever of the two is decoded later
                        // wins.
                        deviceConfiguration.Settings.TAMPER_ON_ID = (IN_MODES_ID)Enum.Parse(typeof(IN_MODES_ID), getXmlBinding("IN_MODES_ID", variableData[0].ToString("X")));
                        break;
                    case "IN_COUNTER_ID":
                        deviceConfiguration.Settings.IN_COUNTER_ID = variableData[0];
                        break;
                    case "EXC_TIMES_ID":
                        deviceConfiguration.Settings.EXC_TIMES_ID = variableData[0];
                        break;
                    case "NO_DEFAULT_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Settings.NO_DEFAULT_ID = false; else deviceConfiguration.Settings.NO_DEFAULT_ID = true;
                        break;
                    case "DEVICELOGO_ID":
                        // 32 bytes of text; trailing zero bytes and then trailing spaces are
                        // removed.
                        deviceConfiguration.Settings.DEVICELOGO_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 32).TrimEnd('\0').TrimEnd(' ');
                        break;
                    case "TIME_ID":
                          // Seven single bytes in the order hour, minute, second, day of week,
                          // day, month, year.
                          deviceConfiguration.Settings.TIME_ID.Hour = variableData[0];
                          deviceConfiguration.Settings.TIME_ID.Minute = variableData[1];
                          deviceConfiguration.Settings.TIME_ID.Second = variableData[2];
                          deviceConfiguration.Settings.TIME_ID.DayOfWeek = variableData[3];
                          deviceConfiguration.Settings.TIME_ID.Day = variableData[4];
                          deviceConfiguration.Settings.TIME_ID.Month = variableData[5];
                          deviceConfiguration.Settings.TIME_ID.Year = variableData[6];
                        break;
                    case "TIMECORRECT_ID":
                          // Reads the first two bytes straight from the array, in machine byte
                          // order like the other 16-bit values.
                          deviceConfiguration.Settings.TIMECORRECT_ID = BitConverter.ToUInt16(variableData, 0);
                        break;
                    case "KEYB_SYS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_KEYBOARDS; i++)
                        {
                            Byte settings = variableData[i];
                            List<int> areas = new List<int>();
                            // Keyboard area masks use one byte each, so at most eight areas are
                            // examined even when MAX_SYSTEMS is larger.
                            for (int j = 0; j < deviceConfiguration.Config.MAX_SYSTEMS &&  j < 8; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    areas.Add(j + 1);
                                }
                            }
                            if (areas.Count > 0) deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SYS_ID.Area = areas.ToArray();
                            else deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SYS_ID.Area = null;
                        }
                        break;
                    case "KEYB_SOUND_ID":
                          for (int i = 0; i < deviceConfiguration.Config.MAX_KEYBOARDS; i++)
                          {
                              int byteIndex = i / 8;
                              int bitIndex = i % 8;
                              // Keyboard sound flags, eight keyboards per byte, least significant
                              // bit first.
                              if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                              {
                                  deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SOUND_ID = true;
                              }
                              else
                              {
                                  deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SOUND_ID = false;
                              }
                          }
                        break;
                    case "REMKEY_SYS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                        {
                            // One byte per remote key; zero clears REMKEY_SYS_IDSpecified and
                            // leaves the old value.
                            if (variableData[i] == 0) deviceConfiguration.Devices.Remotekeys.Remotekey[i].REMKEY_SYS_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Devices.Remotekeys.Remotekey[i].REMKEY_SYS_IDSpecified = true;
                                deviceConfiguration.Devices.Remotekeys.Remotekey[i].REMKEY_SYS_ID = variableData[i];
                            }
                        }
                        break;
                    case "RKEY_SOUND_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = i % 8;
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_SOUND_ID = true;
                            }
                            else
                            {
                                deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_SOUND_ID = false;
                            }
                        }
                        break;
                    case "RKEY_PART_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                        {
                            Byte settings = variableData[i];
                            List<int> program = new List<int>();
                            // One byte per remote key, with bit j meaning program j+1, capped at
                            // eight programs.
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS && j < 8; j++)
                            {
                                if ((settings & ((int)Math.Pow(2, j))) != 0)
                                {
                                    program.Add(j + 1);
                                }
                            }
                            if (program.Count > 0) deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_PART_ID.Program = program.ToArray();
                            else deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_PART_ID.Program = null;
                        }
                        break;
                    case "BAUDRATE_ID":
                        // A single binding-mapped byte.
                        deviceConfiguration.Devices.BAUDRATE_ID = (BAUDRATE_ID)Enum.Parse(typeof(BAUDRATE_ID), getXmlBinding(variableName, variableData[0].ToString("X")));
                        break;
                    case "SYSTEM_ID":
                        deviceConfiguration.Devices.SYSTEM_ID = variableData[0];
                        break;
                    case "RKEY_PROG_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // Per-area byte under the zero-as-unspecified rule.
                            if (variableData[i].Equals((byte)0)) deviceConfiguration.Areas.Area[i].RKEY_PROG_IDSpecified = false;
                            else
                            {
                                deviceConfiguration.Areas.Area[i].RKEY_PROG_IDSpecified = true;
                                deviceConfiguration.Areas.Area[i].RKEY_PROG_ID = variableData[i];
                            }
                        }
                        break;
                    case "EXTINPUT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_EXTINPUTS; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            // Extension input flags, eight per byte; EXTOUTPUT_ID below uses the
                            // same packing with MAX_EXTOUTS.
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.Devices.EXTINPUT_IDs.EXTINPUT_ID[i].enabled = true;
                            }
                            else
                            {
                                deviceConfiguration.Devices.EXTINPUT_IDs.EXTINPUT_ID[i].enabled = false;
                            }
                        }
                        break;
                    case "EXTOUTPUT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_EXTOUTS; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[i].enabled = true;
                            }
                            else
                            {
                                deviceConfiguration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[i].enabled = false;
                            }
                        }
                        break;
                    case "ADEMCO_TEL_ID":
                        for (int i = 0; i < 3; i++)
                        {
                            // Three fixed 17-byte slots, independent of Config: 16 text bytes,
                            // trimmed of trailing zeros and then spaces.
                            String value = System.Text.Encoding.ASCII.GetString(variableData, i * 17, 16).TrimEnd('\0').TrimEnd(' ');
                            // An empty slot is stored as empty without validation.
                            if (value != String.Empty)
                            {
                                // Counts the characters left after stripping digits, '-' and '!';
                                // any leftover marks the number as invalid.
                                int len = rgx.Replace(value, String.Empty).Length;
                                if (len > 0)
                                {
                                    // An invalid number is blanked in the model and reported
                                    // through errorList with its slot index; the rest of the
                                    // variable still decodes.
                                    deviceConfiguration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[i] = String.Empty;
                                    this.errorList.Add("ADEMCO_TEL_ID errore n:" + i);
                                }
                                else
                                {
                                    deviceConfiguration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[i] = value;
                                }
                            }
                            else
                            {
                                deviceConfiguration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[i] = value;
                            }
                        }
                        break;
                    case "ADEMCO_ID_ID":
                        deviceConfiguration.Modem.ADEMCO_ID_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 4).TrimEnd('\0').TrimEnd(' ');
                        break;
                    case "ADEMCO_ON_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Modem.ADEMCO_ON_ID = false; else deviceConfiguration.Modem.ADEMCO_ON_ID = true;
                        break;
                    case "LIFE_TEST_ID":
                        deviceConfiguration.Modem.LIFE_TEST_ID = variableData[0];
                        break;
                    case "LIFE_MASK_ID":
                        for (int i = 0; i < 24; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[i] = true;
                            }
                            else
                            {
                                deviceConfiguration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[i] = false;
                            }
                        }
                        break;
                    case "LINE_TEST_ID":
                        deviceConfiguration.Modem.LINE_TEST_ID = variableData[0];
                        break;
                    case "LINE_MASK_ID":
                        for (int i = 0; i < 24; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.Modem.LINE_MASK_IDs.LINE_MASK_ID[i] = true;
                            }
                            else
                            {
                                deviceConfiguration.Modem.LINE_MASK_IDs.LINE_MASK_ID[i] = false;
                            }
                        }
                        break;
                    case "RINGS_ID":
                        deviceConfiguration.Modem.RINGS_ID = variableData[0];
                        break;
                    case "TELPROG_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Modem.TELPROG_ID = false; else deviceConfiguration.Modem.TELPROG_ID = true;
                        break;
                    case "TELPROG_TEL_ID":
                        deviceConfiguration.Modem.TELPROG_TEL_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 16).TrimEnd('\0').TrimEnd(' ');
                        break;
                    case "CALLBACK_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Modem.CALLBACK_ID = false; else deviceConfiguration.Modem.CALLBACK_ID = true;
                        break;
                    case "ADEMCO_MODE_ID":
                              for (int i = 0; i < 48; i++) deviceConfiguration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[i] = BitConverter.ToUInt16(new byte[2] { variableData[(2 * i)], variableData[(2 * i) + 1] }, 0);
                        break;
                    case "ADEMCO_ZONERES_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++) 
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].ADEMCO_ZONERES_ID = true;
                            }
                            else
                            {
                                deviceConfiguration.InputsConfiguration.Input[i].ADEMCO_ZONERES_ID = false;
                            }
                        }
                        break;
                    case "ADEMCO_TRYES_ID":
                        deviceConfiguration.Modem.ADEMCO_TRYES_ID = variableData[0];
                        break;
                    case "V_TELEFONI_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                        {
                            // Same 17-byte slots, sized by MAX_VOCALPHONES. Spaces, then zeros,
                            // then spaces again are trimmed, so either padding order is removed.
                            String value = System.Text.Encoding.ASCII.GetString(variableData, i * 17, 16).TrimEnd(' ').TrimEnd('\0').TrimEnd(' ');
                            // Unlike ADEMCO_TEL_ID, an empty slot leaves the model entry as it was
                            // instead of assigning an empty string.
                            if (value != String.Empty)
                            {
                                int len = rgx.Replace(value, String.Empty).Length;
                                if (len > 0)
                                {
                                    deviceConfiguration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[i] = String.Empty;
                                    this.errorList.Add("V_TELEFONI_ID errore n:" + i);
                                }
                                else
                                {
                                    deviceConfiguration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID[i] = value;
                                }
                            }
                        }
                        break;
                    // Phone flags packed eight per byte; V_TELCLEAR_ID and V_TELACK_ID repeat this
                    // layout.
                    case "V_TELMENU_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.VocalSynthesis.V_TELMENU_ID.Phone[i] = true;
                            }
                            else
                            {
                                deviceConfiguration.VocalSynthesis.V_TELMENU_ID.Phone[i] = false;
                            }
                        }
                        break;
                    case "V_TELCLEAR_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.VocalSynthesis.V_TELCLEAR_ID.Phone[i] = true;
                            }
                            else
                            {
                                deviceConfiguration.VocalSynthesis.V_TELCLEAR_ID.Phone[i] = false;
                            }
                        }
                        break;
                    case "V_TELACK_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                deviceConfiguration.VocalSynthesis.V_TELACK_ID.Phone[i] = true;
                            }
                            else
                            {
                                deviceConfiguration.VocalSynthesis.V_TELACK_ID.Phone[i] = false;
                            }
                        }
                        break;
                    case "V_AREAONTEL_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_VOCALPHONES; j++)
                            {
                                int byteIndex = j / 8;
                                int bitIndex = (j % 8);
                                // Each area has a fixed two-byte stride (i*2), so phone j of area
                                // i is bit j%8 of byte 2i + j/8; phone index 9 of area 3 is bit 1
                                // of byte 7.
                                if ((variableData[(i*2)+byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                                {
                                    deviceConfiguration.VocalSynthesis.V_AREAONTEL_ID.Area[i].Phone[j] = true;
                                }
                                else
                                {
                                    deviceConfiguration.VocalSynthesis.V_AREAONTEL_ID.Area[i].Phone[j] = false;
                                }
                            }
                        }
                        break;
                    case "V_TRYES_ID":
                        deviceConfiguration.VocalSynthesis.V_TRYES_ID = variableData[0];
                        break;
                    case "V_DELAY_ID":
                        deviceConfiguration.VocalSynthesis.V_DELAY_ID = variableData[0];
                        break;
                    case "V_OVRADM_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.VocalSynthesis.V_OVRADM_ID = false; else deviceConfiguration.VocalSynthesis.V_OVRADM_ID = true;
                        break;
                    case "V_REPEATS_ID":
                        deviceConfiguration.VocalSynthesis.V_REPEATS_ID = variableData[0];
                        break;
                    case "V_WAITREPLY_ID":
                        deviceConfiguration.VocalSynthesis.V_WAITREPLY_ID = variableData[0];
                        break;
                    case "V_CALLDELAY_ID":
                        deviceConfiguration.VocalSynthesis.V_CALLDELAY_ID = variableData[0];
                        break;
                    case "V_PSWDCLR_ID":
                        // Six text bytes with trailing spaces removed.
                        deviceConfiguration.VocalSynthesis.V_PSWDCLR_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 6).TrimEnd(' ');
                        break;
                    case "V_EVTONTEL_ID":
                        // The entry count is version.EVENTFLAGS_ID + MAX_INPUT + MAX_OUTPUTS +
                        // MAX_SYSTEMS × MAX_PROGRAMS; with 40 + 16 + 8 + 16 that is 80 entries.
                        // Each entry owns two bytes of phone bits, so variableData needs 160 bytes
                        // here.
                        for (int i = 0; i < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_VOCALPHONES; j++)
                            {
                                int byteIndex = j / 8;
                                int bitIndex = (j % 8);
                                if ((variableData[(i*2)+byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                                {
                                    deviceConfiguration.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[i].Phone[j] = true;
                                }
                                else
                                {
                                    deviceConfiguration.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[i].Phone[j] = false;
                                }
                            }
                        }
                        break;
                    case "V_EVTONVOX_ID":
                        for (int i = 0; i < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); i++)
                        {
                            // One byte per entry, with the same count as V_EVTONTEL_ID, copied
                            // unchanged.
                            deviceConfiguration.VocalSynthesis.V_EVTONVOX_IDs.V_EVTONVOX_ID[i] = variableData[i];
                        }
                        break;
                    case "EVENTFLAGS_ID":
                        // One byte per event flag entry: bit 0 sets led and bit 1 sets display, so
                        // 0x03 turns both on and 0x02 only display. Higher bits are ignored.
                        for (int i = 0; i < version.EVENTFLAGS_ID; i++)
                        {
                            if ((variableData[i] & ((int)Math.Pow(2, 0))) != 0)
                            {
                                deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[i].led = true;
                            }
                            else
                            {
                                deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[i].led = false;
                            }

                            if ((variableData[i] & ((int)Math.Pow(2, 1))) != 0)
                            {
                                deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[i].display = true;
                            }
                            else
                            {
                                deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[i].display = false;
                            }
                        }
                        break;
                    case "EXPRS_ENABLES":
                        // On radio firmware, expander 0 is forced enabled and bit i of the data
                        // describes expander i+1, so expr must hold MAX_EXPR + 1 entries.
                        // Otherwise bit i maps to expr[i].
                        if (this.version.Radio) deviceConfiguration.WirelessConfiguration.expr[0].EXPRS_ENABLES = true;
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            int byteIndex = i / 8;
                            int bitIndex = (i % 8);
                            if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                            {
                                if (this.version.Radio) deviceConfiguration.WirelessConfiguration.expr[i+1].EXPRS_ENABLES =true;
                                else deviceConfiguration.WirelessConfiguration.expr[i].EXPRS_ENABLES = true;
                            }
                            else
                            {
                                if (this.version.Radio) deviceConfiguration.WirelessConfiguration.expr[i + 1].EXPRS_ENABLES = false;
                                else deviceConfiguration.WirelessConfiguration.expr[i].EXPRS_ENABLES = false;
                            }
                        }
                        break;
                    case "EXPRS_DEV_ENAB":
                        // A running bit offset across all expanders, with 32 device bits (4 bytes)
                        // per expander: expander 1, device 5 is offset 37, which is bit 5 of byte
                        // 4.
                        int offset = 0;
                        for (int j = 0; j < deviceConfiguration.WirelessConfiguration.MAX_EXPR; j++)
                        {
                            for (int i = 0; i < 32; i++)
                            {
                                int byteIndex = offset / 8;
                                int bitIndex = (offset % 8);
                                if ((variableData[byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                                {
                                    deviceConfiguration.WirelessConfiguration.expr[j].disp[i].EXPRS_DEV_ENAB = true;
                                }
                                else
                                {
                                    deviceConfiguration.WirelessConfiguration.expr[j].disp[i].EXPRS_DEV_ENAB = false;
                                }
                                offset++;
                            }
                        }
                        break;
                    case "EXPRS_DEV_INPUT":
                        // Every input binding is first marked disabled, so only inputs referenced
                        // below end up enabled.
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.input_binding.Length; i++)
                        {
                            deviceConfiguration.WirelessConfiguration.input_binding[i].enabled = false;
                        }

                        // Five bytes per device and 160 per expander, read in sequence through
                        // count.
                        int count = 0;
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                for (int k = 0; k < 5; k++)
                                {
                                    // A nonzero byte v enables input_binding[v - 1] only when that
                                    // device's EXPRS_DEV_ENAB flag in the model is already true. A
                                    // v larger than input_binding.Length throws and stops the
                                    // variable.
                                    if ((variableData[count] > 0) && ((deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_DEV_ENAB) == true))
                                    {
                                        deviceConfiguration.WirelessConfiguration.input_binding[variableData[count] - 1].enabled = true;
                                    }
                                    // Each binding byte is stored whether or not the device is
                                    // enabled, and count advances for every slot.
                                    deviceConfiguration.WirelessConfiguration.expr[i].disp[j].binding[k].EXPRS_DEV_INPUT = variableData[count++];
                                }
                            }
                        }
                        break;
                    case "EXPRS_DEV_NAMES":
                        // Device names occupy 17-byte slots in expander-then-device order; each
                        // name ends at the first zero byte within its slot.
                        int nameIndex = 0;
                        int lenStr;
                        int retStrSize;
                        
                        for(int i=0;i<deviceConfiguration.WirelessConfiguration.MAX_EXPR;i++)
                        {
                            for(int j=0;j<32;j++)
                            {
                                lenStr=0;
                                retStrSize = 16;
                                // Scans up to 17 bytes for a zero: a slot holding "Door" and then
                                // a zero gives length 4. With no zero among the 17 bytes, the
                                // length stays 16.
                                while (lenStr < 17)
                                {
                                    if (variableData[( nameIndex * 17 ) + lenStr] == 0)
                                    {
                                        retStrSize =lenStr;
                                        break;
                                    }
                                    lenStr++;
                                }
                                // Trailing spaces are also removed, so space padding ahead of the
                                // terminator is dropped.
                                deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_DEV_NAMES = System.Text.Encoding.ASCII.GetString(variableData, nameIndex * 17, retStrSize).TrimEnd(' ');
                                nameIndex++;
                            }
                        }
                        break;
                    case "EXPRS_DEVICES":
                        int expIndex = 0;
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                // The raw byte is cast straight to the enum, without bindings; one
                                // byte per device, 32 per expander.
                                deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_DEVICES = (EXPRS_DEVICES)variableData[expIndex++];
                            }
                        }
                        break;
                    case "EXPRS_RSSI_LEV":
                        int expIndex1 = 0;
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                // One raw byte per device; EXPRS_BATT_LEV below has the same
                                // layout. Neither variable has an encoder case, so they only flow
                                // from bytes to model.
                                deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_RSSI_LEV = variableData[expIndex1++];
                            }
                        }
                        break;
                    case "EXPRS_BATT_LEV":
                        int expIndex2 = 0;
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_BATT_LEV = variableData[expIndex2++];
                            }
                        }
                        break;
                    case "SWITCH_ALARM_CICLES":
                        // A model value of -1 blocks the update, so the field stays at -1.
                        if(deviceConfiguration.Settings.SWITCH_ALARM_CICLES != -1) deviceConfiguration.Settings.SWITCH_ALARM_CICLES = variableData[0];
                        break;
                    case "GSM_MODE_ID":
                        // Direct cast from the byte, with no binding lookup.
                        deviceConfiguration.SMSConfiguration.GSM_MODE_ID = (GSM_MODE_ID)variableData[0];
                                break;
                    case "SMSONTEL_ID":
                        // Same two-bytes-per-entry phone layout and entry count as V_EVTONTEL_ID,
                        // stored under SMSConfiguration.
                        for (int i = 0; i < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_VOCALPHONES; j++)
                            {
                                int byteIndex = j / 8;
                                int bitIndex = (j % 8);
                                if ((variableData[(i*2)+byteIndex] & ((int)Math.Pow(2, bitIndex))) != 0)
                                {
                                    deviceConfiguration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[i].Phone[j] = true;
                                }
                                else
                                {
                                    deviceConfiguration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[i].Phone[j] = false;
                                }
                            }
                        }
                        break;
                    case "COSTSMS_ID":
                        // 16 text bytes, with trailing zeros and then spaces trimmed; COSTDIAL_ID
                        // below is identical.
                        deviceConfiguration.SMSConfiguration.COSTSMS_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 16).TrimEnd('\0').TrimEnd(' ');
                        break;
                    case "COSTDIAL_ID":
                        deviceConfiguration.SMSConfiguration.COSTDIAL_ID = System.Text.Encoding.ASCII.GetString(variableData, 0, 16).TrimEnd('\0').TrimEnd(' ');
                        break;
                    case "R400_SIRENA_ID":
                        if (variableData[0].Equals((byte)0)) deviceConfiguration.Settings.R400_SIRENA_ID = false; else deviceConfiguration.Settings.R400_SIRENA_ID = true;
                        break;
                    // Names with no case are logged and ignored, leaving the model unchanged for
                    // them.
                    default:
                        MainForm.logger.Fatal("--- NO PARSING for: " + variableName);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from a case (short data, a binding miss reaching Enum.Parse, a
                // model array that is too small) ends only this variable. Fields written before
                // the throw are kept, and BynaryToXmlData moves on to the next key.
                MainForm.logger.Error("Conversion fail", ex);

            }

        }

        /// <summary>
        /// Builds the byte image of one variable from the model, mirroring the decoder's layout. It
        /// returns null for an unknown name, for SWITCH_ALARM_CICLES at -1, or when any step
        /// throws; XmlToBynaryData then skips that variable.
        /// </summary>
        private byte[] XmlToBinaryVariable(string variableName, DeviceConfiguration deviceConfiguration)
        {
            try
            {
                MainForm.logger.Debug("Parsing XML --> BYTE : " + variableName);

                // Bytes are appended in layout order; nothing is written to the cache here.
                List<byte> output = new List<byte>();

                switch (variableName)
                {
                    case "IN_NAMES_ID":
                        // Iterates the Input array itself rather than MAX_INPUT, so the output
                        // length follows the array's length. It matches the decoder's slots when
                        // the two are equal.
                        foreach (INPUT input in deviceConfiguration.InputsConfiguration.Input)
                        {
                            string str = input.IN_NAMES_ID;
                            // Pads with spaces to 16 characters, so a 5-character name gets 11
                            // spaces. A name longer than 16 characters, or a null name, throws,
                            // and the catch drops the whole variable.
                            str = str + ("                ".Substring(0, 16 - str.Length));
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                            output.AddRange(bytes);
                            // The zero byte completes each 17-byte slot that the decoder steps
                            // over.
                            output.Add((byte)0);
                        }
                        break;
                    case "IN_MODES_ID":
                        foreach (INPUT input in deviceConfiguration.InputsConfiguration.Input)
                        {
                            // The enum name is looked up in the bindings and the binary text is
                            // parsed as hex, so a binding "1A" becomes byte 26.
                            output.Add((byte)Int32.Parse(getBinaryBinding(variableName, input.IN_MODES_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        }
                        // Appends the tamper mode as the final byte, giving Input.Length + 1
                        // bytes.
                        output.Add((byte)Int32.Parse(getBinaryBinding(variableName, deviceConfiguration.Settings.TAMPER_ON_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        break;
                    case "IN_FUNCTION_ID":
                        foreach (INPUT input in deviceConfiguration.InputsConfiguration.Input)
                        {
                            output.Add((byte)Int32.Parse(getBinaryBinding(variableName, input.IN_FUNCTION_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        }
                        break;
                    case "IN_SYS_ID":
                        foreach (INPUT input in deviceConfiguration.InputsConfiguration.Input)
                        {
                            // Builds a one-byte mask by adding 2^(area-1) for each listed area:
                            // {1, 3} gives 5. Duplicate areas add twice ({1, 1} gives 2, which
                            // reads back as area 2). Area 9 or above gives 256 or more, which is
                            // lost when cast to a byte.
                            int areaMask = 0;
                            if (input.IN_SYS_ID.Area != null)
                            {
                                foreach (int ar in input.IN_SYS_ID.Area)
                                {
                                    areaMask += (int)Math.Pow(2, ar - 1);
                                }
                            }
                            output.Add((byte)areaMask);
                        }
                        break;
                    case "REMOTE_EXC_ID":
                        // Walks the inputs in steps of eight and emits one byte per step.
                        // MAX_INPUT = 20 yields 3 bytes, the last holding inputs 17-20 in its low
                        // four bits.
                        for (int l = 0; l < deviceConfiguration.Config.MAX_INPUT; l += 8)
                        {
                            int packedBits = 0;
                            for (int i = 0; (i < 8 && (i + l) < deviceConfiguration.Config.MAX_INPUT); i++)
                            {
                                if (deviceConfiguration.InputsConfiguration.Input[l + i].REMOTE_EXC_ID)
                                {
                                    packedBits += (int)Math.Pow(2, i);
                                }
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "REMOTE_AUTOX_ID":
                        // Same packing as REMOTE_EXC_ID.
                        for (int l = 0; l < deviceConfiguration.Config.MAX_INPUT; l += 8)
                        {
                            int packedBits = 0;
                            for (int i = 0; (i < 8 && (i + l) < deviceConfiguration.Config.MAX_INPUT); i++)
                            {
                                if (deviceConfiguration.InputsConfiguration.Input[l + i].REMOTE_AUTOX_ID)
                                {
                                    packedBits += (int)Math.Pow(2, i);
                                }
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "IN_INSPROG_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            // Unspecified values are written as zero, which the decoder reads back
                            // as unspecified; a specified value of 0 therefore returns as
                            // unspecified.
                            if (deviceConfiguration.InputsConfiguration.Input[i].IN_INSPROG_IDSpecified) output.Add((byte)deviceConfiguration.InputsConfiguration.Input[i].IN_INSPROG_ID);
                            else output.Add((byte)0);
                        }
                        break;
                    case "IN_TIED_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            if (deviceConfiguration.InputsConfiguration.Input[i].IN_TIED_IDSpecified) output.Add((byte)deviceConfiguration.InputsConfiguration.Input[i].IN_TIED_ID);
                            else output.Add((byte)0);
                        }
                        break;
                    case "IN_ANDS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            if (deviceConfiguration.InputsConfiguration.Input[i].IN_ANDS_IDSpecified) output.Add((byte)deviceConfiguration.InputsConfiguration.Input[i].IN_ANDS_ID);
                            else output.Add((byte)0);
                        }
                        break;
                    case "IN_TIMES_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_INPUT; i++)
                        {
                            // Only the first two bytes of BitConverter.GetBytes are kept, in
                            // machine byte order, matching the decoder's ToUInt16.
                            byte[] data = BitConverter.GetBytes(deviceConfiguration.InputsConfiguration.Input[i].IN_TIMES_ID);
                            output.Add(data[0]);
                            output.Add(data[1]);
                        }
                        break;
                    case "IN_ANDTIME_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_ANDGROUPS; i++)
                        {
                            byte[] data = BitConverter.GetBytes(deviceConfiguration.Ands.And[i].IN_ANDTIME_ID);
                            output.Add(data[0]);
                            output.Add(data[1]);
                        }
                        break;
                    case "OUT_FUNCT_ID":
                        foreach (OUTPUT output_val in deviceConfiguration.OutputsConfiguration.Output)
                        {
                            // A missing binding gives null here, and Int32.Parse throws, so no
                            // bytes are produced for the whole variable.
                            String status = getBinaryBinding(variableName, output_val.OUT_FUNCT_ID.ToString());
                            output.Add((byte)Int32.Parse(status, System.Globalization.NumberStyles.HexNumber));
                        }
                        break;
                    case "OUT_WHEN_ID":
                        foreach (OUTPUT output_val in deviceConfiguration.OutputsConfiguration.Output)
                        {
                            output.Add((byte)Int32.Parse(getBinaryBinding(variableName, output_val.OUT_WHEN_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        }
                        break;
                    case "OUT_NAMES_ID":
                        foreach (OUTPUT opt in deviceConfiguration.OutputsConfiguration.Output)
                        {
                            string str = opt.OUT_NAMES_ID;
                            str = str + ("                ".Substring(0, 16 - str.Length));
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                            output.AddRange(bytes);
                            output.Add((byte)0);
                        }
                        break;
                    case "OUT_POL_ID":
                        // Counts the packed bytes so the output can be padded afterwards.
                        int byteCount = 0;
                        for (int l = 0; l < deviceConfiguration.Config.MAX_OUTPUTS; l += 8)
                        {
                            int packedBits = 0;
                            for (int i = 0; (i < 8 && (i + l) < deviceConfiguration.Config.MAX_OUTPUTS); i++)
                            {
                                // Only OUT_POL_ID.Inverte sets a bit; every other value encodes as
                                // 0. The bindings used on decode are not consulted.
                                if (deviceConfiguration.OutputsConfiguration.Output[l + i].OUT_POL_ID == OUT_POL_ID.Inverte)
                                {
                                    packedBits += (int)Math.Pow(2, i);
                                }
                            }
                            output.Add((byte)packedBits);
                            byteCount++;
                        }
                        // Pads to at least four bytes: MAX_OUTPUTS = 8 gives one packed byte plus
                        // three zeros, while 40 outputs give five bytes and no padding.
                        for (int k = byteCount; k < 4; k++)
                        {
                            output.Add((byte)0);
                        }
                        break;
                    case "OUT_MODE_ID":
                        foreach (OUTPUT opt in deviceConfiguration.OutputsConfiguration.Output)
                        {
                            output.Add((byte)Int32.Parse(getBinaryBinding(variableName, opt.OUT_MODE_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        }
                        break;
                    case "OUT_SYS_ID":
                        foreach (OUTPUT output_val in deviceConfiguration.OutputsConfiguration.Output)
                        {
                            int areaMask = 0;
                            if (output_val.OUT_SYS_ID.Area != null)
                            {
                                foreach (int ar in output_val.OUT_SYS_ID.Area)
                                {
                                    areaMask += (int)Math.Pow(2, ar - 1);
                                }
                            }
                            output.Add((byte)areaMask);
                        }
                        break;
                    case "OUT_DELAY_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            byte[] data = BitConverter.GetBytes(deviceConfiguration.OutputsConfiguration.Output[i].OUT_DELAY_ID);
                            output.Add(data[0]);
                            output.Add(data[1]);
                        }
                        break;
                    case "OUT_LASTING_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            byte[] data = BitConverter.GetBytes(deviceConfiguration.OutputsConfiguration.Output[i].OUT_LASTING_ID);
                            output.Add(data[0]);
                            output.Add(data[1]);
                        }
                        break;
                    case "OUT_INPUT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_OUTPUTS; i++)
                        {
                            // Zero stands for unspecified.
                            if (deviceConfiguration.OutputsConfiguration.Output[i].OUT_INPUT_IDSpecified) output.Add((byte)deviceConfiguration.OutputsConfiguration.Output[i].OUT_INPUT_ID);
                            else output.Add((byte)0);
                        }
                        break;
                    case "USERS_SYS_ID":
                        foreach (USER opt in deviceConfiguration.Users.User)
                        {
                            int areaMask = 0;
                            if (opt.USERS_SYS_ID.Area != null)
                            {
                                foreach (int ar in opt.USERS_SYS_ID.Area)
                                {
                                    areaMask += (int)Math.Pow(2, ar - 1);
                                }
                            }
                            output.Add((byte)areaMask);
                        }
                        break;
                    case "USERS_LEV_ID":
                        foreach (USER opt in deviceConfiguration.Users.User)
                        {
                            output.Add((byte)Int32.Parse(getBinaryBinding(variableName, opt.USERS_LEV_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        }
                        break;
                    case "USER_NAMES_ID":
                        foreach (USER opt in deviceConfiguration.Users.User)
                        {
                            string str = opt.USER_NAMES_ID;
                            str = str + ("                ".Substring(0, 16 - str.Length));
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                            output.AddRange(bytes);
                            output.Add((byte)0);
                        }
                        break;
                    case "USERS_OUT_ID":
                        // The loop has no braces: the if/else is its body, writing one byte per
                        // user.
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                            if (deviceConfiguration.Users.User[i].USERS_OUT_IDSpecified) output.Add((byte)deviceConfiguration.Users.User[i].USERS_OUT_ID);
                            else output.Add((byte)0);
                        break;
                    case "USER_TIMERS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                            if (deviceConfiguration.Users.User[i].USER_TIMERS_IDSpecified) output.Add((byte)deviceConfiguration.Users.User[i].USER_TIMERS_ID);
                            else output.Add((byte)0);
                        break;
                    case "USERS_PART_ID":
                        // Area-major order, to match the decoder: for each area, one program mask
                        // per user.
                        for (int k = 0; k < deviceConfiguration.Config.MAX_SYSTEMS; k++)
                        {
                            for (int i = 0; i < deviceConfiguration.Config.MAX_USERS; i++)
                            {
                                int settings = 0;
                                if (deviceConfiguration.Users.User[i].USERS_PART_ID.Area[k].Program != null)
                                {
                                    foreach (int program in deviceConfiguration.Users.User[i].USERS_PART_ID.Area[k].Program)
                                    {
                                        // Program p adds 2^(p-1), so programs {2, 3} give 6.
                                        settings += (int)Math.Pow(2, program - 1);
                                    }
                                }
                                output.Add((byte)settings);
                            }
                        }
                        break;
                    case "PROGRAMS_ID":
                        for (int k = 0; k < deviceConfiguration.Config.MAX_SYSTEMS; k++)
                        {
                            for (int i = 0; i < deviceConfiguration.Config.MAX_PROGRAMS; i++)
                            {
                                // Each program contributes exactly ceil(MAX_INPUT / 8) bytes
                                // whether or not it lists inputs, which keeps later offsets
                                // aligned with the decoder.
                                if (deviceConfiguration.Areas.Area[k].Programs.Program[i].PROGRAMS_ID.Input != null)
                                {
                                    byte settings = 0;
                                    List<int> inputs = new List<int>();
                                    inputs.AddRange(deviceConfiguration.Areas.Area[k].Programs.Program[i].PROGRAMS_ID.Input);
                                    for (int j = 0; j < deviceConfiguration.Config.MAX_INPUT; j++)
                                    {
                                        // Flushes the current byte at each multiple of eight
                                        // before handling input j, and the final byte after the
                                        // loop. Inputs {1, 10} with MAX_INPUT = 20 give 0x01,
                                        // 0x02, 0x00.
                                        if ((j != 0) && ((j % 8)== 0))
                                        {
                                            output.Add(settings);
                                            settings = 0;
                                        }
                                        if (inputs.Contains(j + 1)) settings += (byte)Math.Pow(2, j % 8);
                                    }
                                    output.Add(settings);
                                }
                                else
                                {
                                    // A null list writes the same number of zero bytes.
                                    for (int j = 0; j < Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8); j++) output.Add((byte)0);
                                }
                                        
                            }
                            
                        }
                        break;
                    case "GROUP_ID":
                        for (int k = 0; k < deviceConfiguration.Config.MAX_SYSTEMS; k++)
                        {
                            for (int i = 0; i < deviceConfiguration.Config.MAX_GROUPS; i++)
                            {
                                // Same per-group layout as PROGRAMS_ID.
                                if (deviceConfiguration.Areas.Area[k].SlaveZones.SlaveZone[i].Input != null)
                                {
                                    byte settings = 0;
                                    List<int> inputs = new List<int>();
                                    inputs.AddRange(deviceConfiguration.Areas.Area[k].SlaveZones.SlaveZone[i].Input);
                                    for (int j = 0; j < deviceConfiguration.Config.MAX_INPUT; j++)
                                    {
                                        if ((j != 0) && ((j % 8) == 0))
                                        {
                                            output.Add(settings);
                                            settings = 0;
                                        }
                                        if (inputs.Contains(j + 1)) settings += (byte)Math.Pow(2, j % 8);
                                    }
                                    output.Add(settings);
                                }
                                else
                                {
                                    for (int j = 0; j < Math.Ceiling(deviceConfiguration.Config.MAX_INPUT / (double)8); j++) output.Add((byte)0);
                                }

                            }

                        }
                        break;
                    case "GROUP_TIMES_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            byte[] bw;
                            // Two 16-bit times per area, zone 0 then zone 1.
                            bw = BitConverter.GetBytes(deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[0].GROUP_TIMES_ID);
                            output.Add(bw[0]);
                            output.Add(bw[1]);
                            bw = BitConverter.GetBytes(deviceConfiguration.Areas.Area[i].SlaveZones.SlaveZone[1].GROUP_TIMES_ID);
                            output.Add(bw[0]);
                            output.Add(bw[1]);
                        }
                        break;
                    case "PROG_TIED_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            // One byte per program; unspecified writes 0.
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++) if (deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_TIED_IDSpecified) output.Add((byte)deviceConfiguration.Areas.Area[i].Programs.Program[j].PROG_TIED_ID);else output.Add((byte)0);
                        }
                        break;
                    case "PROGSIRENA_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < deviceConfiguration.Config.MAX_PROGRAMS; j++) if (deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGSIRENA_IDSpecified) output.Add((byte)deviceConfiguration.Areas.Area[i].Programs.Program[j].PROGSIRENA_ID); else output.Add((byte)0);
                        }
                        break;
                    case "SLAVECANINS_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            if (deviceConfiguration.Areas.Area[i].SLAVECANINS_ID) output.Add((byte)1); else output.Add((byte)0);
                        }
                        break;
                    case "PROG_NAMES_ID":
                        // Walks the model's Area and Program arrays rather than the Config counts.
                        // The byte offsets match the decoder when those arrays have MAX_SYSTEMS
                        // and MAX_PROGRAMS entries.
                        foreach (AREA area in deviceConfiguration.Areas.Area)
                        {
                            foreach (PROGRAM program in area.Programs.Program)
                            {
                                string str = program.PROG_NAMES_ID;
                                str = str + ("                ".Substring(0, 16 - str.Length));
                                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                                output.AddRange(bytes);
                                output.Add((byte)0);
                            }
                        }
                        break;
                    case "TIMER_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < 7; j++)
                            {
                                // 7 × 96 binding-mapped bytes per area: each slot's enum name is
                                // looked up and parsed as hex.
                                for (int k = 0; k < 96; k++) output.Add((byte)Int32.Parse(getBinaryBinding(variableName, deviceConfiguration.Areas.Area[i].Timer.Day[j].Quarter[k].ToString()), System.Globalization.NumberStyles.HexNumber));
                            }
                        }
                        break;
                    case "U_TIMERS_ID":
                        for (int j = 0; j < deviceConfiguration.Config.MAX_USER_TIMERS; j++)
                        {
                            for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                            {
                                for (int z = 0; z < 7; z++)
                                {
                                    // Each day packs 96 flags into 12 bytes, flushing at every
                                    // eighth slot and after the last. Slots 0 and 9 set give bytes
                                    // 0x01, 0x02, then ten zeros.
                                    int settings = 0;
                                    for (int k = 0; k < 96;k++ )
                                    {
                                                
                                        if ((k != 0) && ((k % 8) == 0))
                                        {
                                            output.Add((byte)settings);
                                            settings = 0;
                                        }
                                       
                                        if (deviceConfiguration.Areas.Area[i].U_TIMERS_IDs.Timer[j].Day[z].Quarter[k]) settings += (byte)Math.Pow(2, k % 8);
                                     }
                                    output.Add((byte)settings);
                                }
                            }
                        }
                        break;
                    case "AUTO_PART_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            int settings = 0;
                            if (deviceConfiguration.Areas.Area[i].AUTO_PART_ID.Program != null)
                            {
                                foreach (int program in deviceConfiguration.Areas.Area[i].AUTO_PART_ID.Program)
                                {
                                    // Program p adds 2^(p-1); a null list writes zero.
                                    settings += (int)Math.Pow(2, program - 1);
                                }
                            }
                            output.Add((byte)settings);
                        }
                        break;
                    case "TIME_EXCLUDE_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            for (int j = 0; j < 5; j++)
                            {
                                // Four bytes per range and five ranges per area, in the decoder's
                                // order.
                                output.Add((byte)deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].start_day);
                                output.Add((byte)deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].start_month);
                                output.Add((byte)deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].end_day);
                                output.Add((byte)deviceConfiguration.Areas.Area[i].TIME_EXCLUDE_IDs.TIME_EXCLUDE_ID[j].end_month);
                            }
                        }
                        break;
                    case "OUT_TIME_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            byte[] data =BitConverter.GetBytes(deviceConfiguration.Areas.Area[i].OUT_TIME_ID);
                            output.Add(data[0]);
                            output.Add(data[1]);
                        }
                        break;
                    case "FASTINSERT_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            if (deviceConfiguration.Areas.Area[i].FASTINSERT_ID) output.Add((byte)1); else output.Add((byte)0);
                        }
                        break;
                    case "TAMPERAREA_ID":
                          // Area flags are packed eight per byte. The write after the loop runs
                          // unconditionally, so MAX_SYSTEMS = 0 still yields one zero byte and 9
                          // areas yield two.
                          int tamperBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                          {
                              if ((i != 0 ) && ((i % 8) == 0))
                              {
                                  output.Add((byte)tamperBits);
                                  tamperBits = 0;
                              }
                              if (deviceConfiguration.Areas.Area[i].TAMPERAREA_ID) tamperBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)tamperBits);
                        break;
                    case "ALARM_TIME_ID":
                          byte[] alarm_byte = BitConverter.GetBytes(deviceConfiguration.Settings.ALARM_TIME_ID);
                          output.Add(alarm_byte[0]);
                          output.Add(alarm_byte[1]);
                        break;
                    case "SIRENATODO_ID":
                          output.Add((byte)deviceConfiguration.Settings.SIRENATODO_ID);
                        break;
                    case "TEST_MODE_ID":
                          if (deviceConfiguration.Settings.TEST_MODE_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "NOINSONBATT_ID":
                          if (deviceConfiguration.Settings.NOINSONBATT_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "NO220_DELAY_ID":
                          output.Add((byte)deviceConfiguration.Settings.NO220_DELAY_ID);
                        break;
                    case "TAMPER_ON_ID":
                          // Encoded through the IN_MODES_ID bindings, the same mapping used for
                          // the tamper byte appended to IN_MODES_ID.
                          output.Add((byte)Int32.Parse(getBinaryBinding("IN_MODES_ID", deviceConfiguration.Settings.TAMPER_ON_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        break;
                    case "IN_COUNTER_ID":
                          output.Add((byte)deviceConfiguration.Settings.IN_COUNTER_ID);
                        break;
                    case "EXC_TIMES_ID":
                          output.Add((byte)deviceConfiguration.Settings.EXC_TIMES_ID);
                        break;
                    case "NO_DEFAULT_ID":
                         if (deviceConfiguration.Settings.NO_DEFAULT_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "DEVICELOGO_ID":
                          string logoStr = deviceConfiguration.Settings.DEVICELOGO_ID;
                          // Pads to 32 characters and adds a zero byte, 33 bytes in all; the
                          // decoder reads only the first 32. A logo longer than 32 characters
                          // makes Substring throw and drops the variable.
                          logoStr = logoStr + ("                                ".Substring(0, 32 - logoStr.Length));
                          byte[] logoBytes = System.Text.Encoding.ASCII.GetBytes(logoStr);
                          output.AddRange(logoBytes);
                          output.Add((byte)0);
                        break;
                    case "TIME_ID":
                          // Seven bytes in the order hour, minute, second, day of week, day,
                          // month, year. Each field is cast to a byte, keeping only its low eight
                          // bits.
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Hour);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Minute);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Second);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.DayOfWeek);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Day);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Month);
                          output.Add((byte)deviceConfiguration.Settings.TIME_ID.Year);
                        break;
                    case "TIMECORRECT_ID":
                        byte[] timeCorrectBytes = BitConverter.GetBytes(deviceConfiguration.Settings.TIMECORRECT_ID);
                        output.Add(timeCorrectBytes[0]);
                        output.Add(timeCorrectBytes[1]);
                        break;
                    case "KEYB_SYS_ID":
                          for (int i = 0; i < deviceConfiguration.Config.MAX_KEYBOARDS; i++)
                          {
                              // One mask byte per keyboard; a null area list writes zero.
                              if (deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SYS_ID.Area != null)
                              {
                                  int areaMask = 0;
                                  foreach (int ar in deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SYS_ID.Area)
                                  {
                                      areaMask += (int)Math.Pow(2, ar - 1);
                                  }
                                  output.Add((byte)areaMask);
                              }
                              else {
                                  output.Add((byte)0);
                              }
                             
                          }
                        break;
                    case "KEYB_SOUND_ID":
                        // Keyboard sound flags packed eight per byte, with a final trailing byte.
                        int keybSoundBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_KEYBOARDS; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)keybSoundBits);
                                  keybSoundBits = 0;
                              }
                              if (deviceConfiguration.Devices.Keyboards.Keyboard[i].KEYB_SOUND_ID) keybSoundBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)keybSoundBits);
                        break;
                    case "REMKEY_SYS_ID":
                          for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                          {
                              // Unspecified remote-key values are written as zero.
                              if (deviceConfiguration.Devices.Remotekeys.Remotekey[i].REMKEY_SYS_IDSpecified) output.Add((byte)deviceConfiguration.Devices.Remotekeys.Remotekey[i].REMKEY_SYS_ID);
                              else output.Add((byte)0);
                          }
                        break;
                    case "RKEY_SOUND_ID":
                          int rkeySoundBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)rkeySoundBits);
                                  rkeySoundBits = 0;
                              }
                              if (deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_SOUND_ID) rkeySoundBits += (byte)Math.Pow(2, i%8);
                          }
                          output.Add((byte)rkeySoundBits);
                        break;
                    case "RKEY_PART_ID":
                          for (int i = 0; i < deviceConfiguration.Config.MAX_REMKEYS; i++)
                          {
                              // One program mask per remote key; a null list writes zero.
                              if (deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_PART_ID.Program != null)
                              {
                                  int programMask = 0;
                                  foreach (int program in deviceConfiguration.Devices.Remotekeys.Remotekey[i].RKEY_PART_ID.Program)
                                  {
                                      programMask += (int)Math.Pow(2, program - 1);
                                  }
                                  output.Add((byte)programMask);
                              }
                              else {
                                  output.Add((byte)0);
                              }
                          }
                        break;
                    case "BAUDRATE_ID":
                        // One binding-mapped byte.
                        output.Add((byte)Int32.Parse(getBinaryBinding(variableName, deviceConfiguration.Devices.BAUDRATE_ID.ToString()), System.Globalization.NumberStyles.HexNumber));
                        break;
                    case "SYSTEM_ID":
                        output.Add((byte)deviceConfiguration.Devices.SYSTEM_ID);
                        break;

                    case "RKEY_PROG_ID":
                        for (int i = 0; i < deviceConfiguration.Config.MAX_SYSTEMS; i++)
                        {
                            if (deviceConfiguration.Areas.Area[i].RKEY_PROG_IDSpecified) output.Add((byte)deviceConfiguration.Areas.Area[i].RKEY_PROG_ID); else output.Add((byte)0);
                        }
                        break;
                    case "EXTINPUT_ID":
                          // Extension input flags, eight per byte; EXTOUTPUT_ID repeats this with
                          // MAX_EXTOUTS.
                          int extInputBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_EXTINPUTS; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)extInputBits);
                                  extInputBits = 0;
                              }
                              if (deviceConfiguration.Devices.EXTINPUT_IDs.EXTINPUT_ID[i].enabled) extInputBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)extInputBits);
                        break;
                    case "EXTOUTPUT_ID":
                          int extOutputBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_EXTOUTS; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)extOutputBits);
                                  extOutputBits = 0;
                              }
                              if (deviceConfiguration.Devices.EXTOUTPUT_IDs.EXTOUTPUT_ID[i].enabled) extOutputBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)extOutputBits);
                        break;
                    case "ADEMCO_TEL_ID":
                        // Three 17-byte slots: up to 16 characters, space-padded, plus a zero
                        // byte.
                        for (int i = 0; i < 3; i++)
                        {
                            string str = deviceConfiguration.Modem.ADEMCO_TEL_IDS.ADEMCO_TEL_ID[i];
                            str = str + ("                ".Substring(0, 16 - str.Length));
                            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                            output.AddRange(bytes);
                            output.Add((byte)0);
                        }
                        break;
                    case "ADEMCO_ID_ID":
                        string str2 = deviceConfiguration.Modem.ADEMCO_ID_ID;
                        // Pads to four characters plus a zero byte, five bytes in all; the decoder
                        // reads the first four.
                        str2 = str2 + ("    ".Substring(0, 4 - str2.Length));
                        byte[] bytes2 = System.Text.Encoding.ASCII.GetBytes(str2);
                        output.AddRange(bytes2);
                        output.Add((byte)0);
                        break;
                    case "ADEMCO_ON_ID":
                        if (deviceConfiguration.Modem.ADEMCO_ON_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "LIFE_TEST_ID":
                        output.Add((byte)deviceConfiguration.Modem.LIFE_TEST_ID);
                        break;
                    case "LIFE_MASK_ID":
                          // 24 flags in exactly three bytes; LINE_MASK_ID uses the same packing.
                          int lifeMaskBits = 0;
                          for (int i = 0; i < 24; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)lifeMaskBits);
                                  lifeMaskBits = 0;
                              }
                              if (deviceConfiguration.Modem.LIFE_MASK_IDs.LIFE_MASK_ID[i]) lifeMaskBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)lifeMaskBits);
                        break;
                    case "LINE_TEST_ID":
                        output.Add((byte)deviceConfiguration.Modem.LINE_TEST_ID);
                        break;
                    case "LINE_MASK_ID":
                          int lineMaskBits = 0;
                          for (int i = 0; i < 24; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)lineMaskBits);
                                  lineMaskBits = 0;
                              }
                              if (deviceConfiguration.Modem.LINE_MASK_IDs.LINE_MASK_ID[i]) lineMaskBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)lineMaskBits);
                        break;
                    case "RINGS_ID":
                        output.Add((byte)deviceConfiguration.Modem.RINGS_ID);
                        break;
                    case "TELPROG_ID":
                        if (deviceConfiguration.Modem.TELPROG_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "TELPROG_TEL_ID":
                        string str3 = deviceConfiguration.Modem.TELPROG_TEL_ID;
                        str3 = str3 + ("                ".Substring(0, 16 - str3.Length));
                        byte[] bytes3 = System.Text.Encoding.ASCII.GetBytes(str3);
                        output.AddRange(bytes3);
                        output.Add((byte)0);
                        break;
                    case "CALLBACK_ID":
                        if (deviceConfiguration.Modem.CALLBACK_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "ADEMCO_MODE_ID":
                          // 48 values of two bytes each, 96 bytes. The count is fixed and not tied
                          // to version.ADEMCO_MODE_ID.
                          for (int i = 0; i < 48; i++)
                          {
                              byte[] datab = BitConverter.GetBytes(deviceConfiguration.Modem.ADEMCO_MODE_IDs.ADEMCO_MODE_ID[i]);
                              output.Add(datab[0]);
                              output.Add(datab[1]);
                          }
                        break;
                    case "ADEMCO_ZONERES_ID":
                        // Flags packed eight inputs per byte, the same as REMOTE_EXC_ID.
                        for (int l = 0; l < deviceConfiguration.Config.MAX_INPUT; l += 8)
                        {
                            int packedBits = 0;
                            for (int i = 0; (i < 8 && (i + l) < deviceConfiguration.Config.MAX_INPUT); i++)
                            {
                                if (deviceConfiguration.InputsConfiguration.Input[l + i].ADEMCO_ZONERES_ID)
                                {
                                    packedBits += (int)Math.Pow(2, i);
                                }
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "ADEMCO_TRYES_ID":
                        output.Add((byte)deviceConfiguration.Modem.ADEMCO_TRYES_ID);
                        break;
                    case "V_TELEFONI_ID":
                        // Iterates the model's V_TELEFONI_ID array, so its length sets the slot
                        // count here.
                        foreach(string value in deviceConfiguration.VocalSynthesis.V_TELEFONI_IDs.V_TELEFONI_ID)
                       {
                            String valuetrim = value;
                            // Pads each number to 17 characters, starting with a zero byte: a
                            // 10-digit number gives the digits, one zero and six spaces. A
                            // 17-character number gets no terminator, and a longer or null one
                            // throws, dropping the variable.
                            valuetrim = valuetrim + ("\0                 ".Substring(0, 17 - valuetrim.Length));
                            byte[] bytes4 = System.Text.Encoding.ASCII.GetBytes(valuetrim);
                            output.AddRange(bytes4);
                        }
                        break;
                    case "V_TELMENU_ID":
                          int telMenuBits = 0;
                          // Phone flags packed eight per byte; V_TELCLEAR_ID and V_TELACK_ID
                          // repeat this.
                          for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)telMenuBits);
                                  telMenuBits = 0;
                              }
                              if (deviceConfiguration.VocalSynthesis.V_TELMENU_ID.Phone[i]) telMenuBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)telMenuBits);
                        break;
                    case "V_TELCLEAR_ID":
                          int telClearBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)telClearBits);
                                  telClearBits = 0;
                              }
                              if (deviceConfiguration.VocalSynthesis.V_TELCLEAR_ID.Phone[i]) telClearBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)telClearBits);
                        break;
                    case "V_TELACK_ID":
                          int telAckBits = 0;
                          for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                          {
                              if ((i != 0) && ((i % 8) == 0))
                              {
                                  output.Add((byte)telAckBits);
                                  telAckBits = 0;
                              }
                              if (deviceConfiguration.VocalSynthesis.V_TELACK_ID.Phone[i]) telAckBits += (byte)Math.Pow(2, i % 8);
                          }
                          output.Add((byte)telAckBits);
                        break;
                    case "V_AREAONTEL_ID":
                        // Each area gets ceil(MAX_VOCALPHONES / 8) bytes of phone flags; for 9 to
                        // 16 phones that equals the two-byte stride the decoder reads.
                        for (int j = 0; j < deviceConfiguration.Config.MAX_SYSTEMS; j++)
                        {
                            int packedBits = 0;
                            for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                            {
                                if ((i != 0) && ((i % 8) == 0))
                                {
                                    output.Add((byte)packedBits);
                                    packedBits = 0;
                                }
                                if (deviceConfiguration.VocalSynthesis.V_AREAONTEL_ID.Area[j].Phone[i]) packedBits += (byte)Math.Pow(2, i % 8);
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "V_TRYES_ID":
                        output.Add((byte)deviceConfiguration.VocalSynthesis.V_TRYES_ID);
                        break;
                    case "V_DELAY_ID":
                        output.Add((byte)deviceConfiguration.VocalSynthesis.V_DELAY_ID);
                        break;
                    case "V_OVRADM_ID":
                        if (deviceConfiguration.VocalSynthesis.V_OVRADM_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    case "V_REPEATS_ID":
                        output.Add((byte)deviceConfiguration.VocalSynthesis.V_REPEATS_ID);
                        break;
                    case "V_WAITREPLY_ID":
                        output.Add((byte)deviceConfiguration.VocalSynthesis.V_WAITREPLY_ID);
                        break;
                    case "V_CALLDELAY_ID":
                        output.Add((byte)deviceConfiguration.VocalSynthesis.V_CALLDELAY_ID);
                        break;
                    case "V_PSWDCLR_ID":
                        String pswdclr = deviceConfiguration.VocalSynthesis.V_PSWDCLR_ID;
                        // Pads to six characters plus a zero byte, seven bytes in all; the decoder
                        // reads the first six.
                        pswdclr = pswdclr + ("      ".Substring(0,6 - pswdclr.Length));
                        byte[] pswdclr_bytes = System.Text.Encoding.ASCII.GetBytes(pswdclr);
                        output.AddRange(pswdclr_bytes);
                        output.Add((byte)0);
                        break;
                    case "V_EVTONTEL_ID":
                        // Same entry count as the decoder. Each entry contributes
                        // ceil(MAX_VOCALPHONES / 8) bytes, which is two when there are 9 to 16
                        // phones.
                        for (int j = 0; j < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); j++)
                        {
                            int packedBits = 0;
                            for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                            {
                                if ((i != 0) && ((i % 8) == 0))
                                {
                                    output.Add((byte)packedBits);
                                    packedBits = 0;
                                }
                                if (deviceConfiguration.VocalSynthesis.V_EVTONTEL_IDs.V_EVTONTEL_ID[j].Phone[i]) packedBits += (byte)Math.Pow(2, i % 8);
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "V_EVTONVOX_ID":
                        // One raw byte per entry, cast from the model value.
                        for (int j = 0; j < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); j++)
                        {
                            output.Add((byte)deviceConfiguration.VocalSynthesis.V_EVTONVOX_IDs.V_EVTONVOX_ID[j]);
                        }
                        break;
                    case "EVENTFLAGS_ID":
                        // Bit 0 is led and bit 1 is display, so both set give 0x03.
                        for (int j = 0; j < version.EVENTFLAGS_ID; j++)
                        {
                            byte settings = 0;
                            if (deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[j].led)
                            {
                                settings += (byte)Math.Pow(2, 0);
                            }
                            if (deviceConfiguration.Settings.EVENTFLAGS_IDs.EVENTFLAGS_ID[j].display)
                            {
                                settings += (byte)Math.Pow(2, 1);
                            }
                            output.Add(settings);
                        }
                        break;
                    case "EXPRS_ENABLES":
                        int offset=0;
                        // On radio firmware, expander 0 is not stored. Packing runs from expr[1] to
                        // expr[MAX_EXPR], so bit i of the first byte is expander i+1, mirroring the
                        // decoder's shift.
                        if (this.version.Radio) offset = 1;
                        // Steps through the expanders eight at a time, starting from offset. With
                        // MAX_EXPR = 4 on radio firmware, one byte holds expr[1] to expr[4] in
                        // bits 0 to 3.
                        for (int j = offset ; j < deviceConfiguration.WirelessConfiguration.MAX_EXPR + offset; j=j+8)
                        {
                            int packedBits = 0;
                            // The inner bound stops at MAX_EXPR + offset, so the last byte is only
                            // partly filled when MAX_EXPR is not a multiple of eight.
                            for (int i = 0; (i < 8 && (i+j) < deviceConfiguration.WirelessConfiguration.MAX_EXPR + offset); i++)
                            {
                                if (deviceConfiguration.WirelessConfiguration.expr[j+i].EXPRS_ENABLES)
                                {
                                    packedBits += (byte)Math.Pow(2, i);
                                }
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "EXPRS_DEV_ENAB":
                        // Four bytes per expander, eight devices each, in the same continuous
                        // order that the decoder's running offset reads.
                        for (int j = 0; j < deviceConfiguration.WirelessConfiguration.MAX_EXPR; j++)
                        {
                            for (int i = 0; i < 32; i=i+8)
                            {
                                int packedBits = 0;
                                for (int k = 0; (k < 8 && (k + i) < 32); k++)
                                {
                                    if (deviceConfiguration.WirelessConfiguration.expr[j].disp[i + k].EXPRS_DEV_ENAB)
                                    {
                                        packedBits += (byte)Math.Pow(2, k);
                                    }
                                }
                                output.Add((byte)packedBits);
                            }
                        }
                        break;
                    case "EXPRS_DEV_INPUT":
                        // Five raw bytes per device. The input_binding enabled flags are derived
                        // on decode and are not written here.
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                for (int k = 0; k < 5; k++)
                                {
                                    output.Add((byte)deviceConfiguration.WirelessConfiguration.expr[i].disp[j].binding[k].EXPRS_DEV_INPUT);
                                }
                            }
                        }
                        break;
                    case "EXPRS_DEV_NAMES":
                        for (int i = 0; i < deviceConfiguration.WirelessConfiguration.MAX_EXPR; i++)
                        {
                            for (int j = 0; j < 32; j++)
                            {
                                // 17-byte name slots: 16 space-padded characters plus a zero byte.
                                // The decoder finds that zero at position 16 and trims the spaces.
                                string str = deviceConfiguration.WirelessConfiguration.expr[i].disp[j].EXPRS_DEV_NAMES;
                                str = str + ("                ".Substring(0, 16 - str.Length));
                                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
                                output.AddRange(bytes);
                                output.Add((byte)0);
                            }
                        }
                        break;
                    case "SWITCH_ALARM_CICLES":
                        // With -1 in the model, returning null makes XmlToBynaryData skip the
                        // variable.
                        if (deviceConfiguration.Settings.SWITCH_ALARM_CICLES != -1) output.Add((byte)deviceConfiguration.Settings.SWITCH_ALARM_CICLES);
                        else return null;
                        break;
                    case "GSM_MODE_ID":
                        // The enum is cast to its byte value.
                        output.Add((byte)deviceConfiguration.SMSConfiguration.GSM_MODE_ID);
                        break;
                    case "SMSONTEL_ID":
                        // Same layout as V_EVTONTEL_ID, read from SMSConfiguration.
                        for (int j = 0; j < ((version.EVENTFLAGS_ID) + deviceConfiguration.Config.MAX_INPUT + deviceConfiguration.Config.MAX_OUTPUTS + (deviceConfiguration.Config.MAX_SYSTEMS * deviceConfiguration.Config.MAX_PROGRAMS)); j++)
                        {
                            int packedBits = 0;
                            for (int i = 0; i < deviceConfiguration.Config.MAX_VOCALPHONES; i++)
                            {
                                if ((i != 0) && ((i % 8) == 0))
                                {
                                    output.Add((byte)packedBits);
                                    packedBits = 0;
                                }
                                if (deviceConfiguration.SMSConfiguration.V_EVTONTEL_IDs.V_EVTONTEL_ID[j].Phone[i]) packedBits += (byte)Math.Pow(2, i % 8);
                            }
                            output.Add((byte)packedBits);
                        }
                        break;
                    case "COSTSMS_ID":
                        string costStr = deviceConfiguration.SMSConfiguration.COSTSMS_ID;
                        // 16 space-padded characters plus a zero byte; COSTDIAL_ID below is
                        // identical.
                        costStr = costStr + ("                ".Substring(0, 16 - costStr.Length));
                        byte[] costBytes = System.Text.Encoding.ASCII.GetBytes(costStr);
                        output.AddRange(costBytes);
                        output.Add((byte)0);
                        break;
                    case "COSTDIAL_ID":
                        string costDial = deviceConfiguration.SMSConfiguration.COSTDIAL_ID;
                        costDial = costDial + ("                ".Substring(0, 16 - costDial.Length));
                        byte[] costBytesDial = System.Text.Encoding.ASCII.GetBytes(costDial);
                        output.AddRange(costBytesDial);
                        output.Add((byte)0);
                        break;
                    case "R400_SIRENA_ID":
                        if (deviceConfiguration.Settings.R400_SIRENA_ID) output.Add((byte)1); else output.Add((byte)0);
                        break;
                    default:
                        MainForm.logger.Fatal("[]--- NO PARSING for: " + variableName);
                        // Returns null so nothing is stored. EXPRS_DEVICES, EXPRS_RSSI_LEV and
                        // EXPRS_BATT_LEV have no case here and end up in this branch.
                        return null;
                }


                // The length is whatever the case appended; an empty array is also skipped by
                // XmlToBynaryData.
                return output.ToArray();
            }


            catch (Exception ex)
            {
                // Any exception, such as an over-long string or a missing binding, is logged, and
                // the method falls through to return null, leaving that cache entry as it was.
                MainForm.logger.Error("Conversion fail", ex);

            }
            return null;

        }

        /// <summary>
        /// Decodes a log buffer of 8-byte records into dictionaries keyed SYS, MESSAGE, ARGUMENT
        /// and DATE. data.Length should be a multiple of 8: a trailing partial record makes the
        /// byte indexing throw out of this method, since nothing here catches it.
        /// </summary>
        public List<Dictionary<String, Object>> translateEventList(byte[] data, DeviceConfiguration conf)
        {
            List<Dictionary<String, Object>> ret = new List<Dictionary<string, object>>();

            for (int i = 0; i < data.Length; i += 8)
            {
                Dictionary<String, object> current = new Dictionary<string,object>();
                
                List<int> sys = new List<int>();
                // Byte 0 is a system mask, capped at eight bits and at MAX_SYSTEMS: 0x03 gives
                // systems [1, 2].
                for (int j = 0; j < 8 && j < conf.Config.MAX_SYSTEMS; j++) if ((data[i] & ((int)Math.Pow(2, j))) != 0) sys.Add(j + 1);
                current["SYS"] = sys;
                
                // Byte 1 is looked up in the EVENTI_ID bindings by its decimal text (26 becomes
                // "26"), unlike the hex text used for configuration variables.
                String msg = getXmlBinding("EVENTI_ID", data[i+1].ToString());
                if(msg!=null) current["MESSAGE"] = msg;
                else current["MESSAGE"] = "Unable to find event message";

                // Byte 2 is kept as an int argument.
                current["ARGUMENT"] = (int)data[i + 2];
                // Bytes 5, 6 and 7 are day, month and year, and bytes 3 and 4 are hour and minute;
                // they are joined with spaces to fit the "d M y H m" pattern.
                String datestring = (int)data[i+5]+" "+(int)data[i +6]+" "+(int)data[i+7] + " "+(int)data[i + 3]+" "+(int)data[i + 4];
                
                // A record whose fields do not form a valid date, for example one with a zero day,
                // keeps DateTime.MinValue because the parse exception is swallowed.
                DateTime d = DateTime.MinValue;
                try
                {
                    // A null provider means the current culture is used, and the one- or two-digit
                    // year is resolved by the calendar's two-digit-year rule.
                    d = DateTime.ParseExact(datestring, "d M y H m", null);
                }
                catch { }

                current["DATE"] = d;

                ret.Add(current);

            }
            return ret;


        }
        
        /// <summary>
        /// Lists the first version.EVENTFLAGS_ID event names from the EVENTI_ID bindings, in file
        /// order.
        /// </summary>
        public List<String> getEventNames()
        {
            List<String> ret = new List<String>();
            foreach (VariableSection vSec in bindings.VariablesSections.VariableSection)
            {
                foreach (Variable v in vSec.Variable)
                {
                    // If EVENTI_ID appears in several sections, each list is scanned and capped
                    // separately, because counter restarts for each matching variable. A matching
                    // variable with a null Binding list throws here.
                    if (v.name.Equals("EVENTI_ID"))
                    {
                        int counter = 0;
                        foreach (Binding b in v.Binding)
                        {
                            if (counter < version.EVENTFLAGS_ID)
                            {
                                ret.Add(b.xml);
                            }
                            counter++;
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Lists the first version.ADEMCO_MODE_ID bindings of ADEMCO_MODE_ID as name/value pairs. The
        /// value is the binding's hex text parsed to an int, so a non-hex binding throws out of this
        /// method.
        /// </summary>
        public List<KeyValueItem> getAdemcoEvents()
        {
            List<KeyValueItem> ret = new List<KeyValueItem>();
            foreach (VariableSection vSec in bindings.VariablesSections.VariableSection)
            {
                foreach (Variable v in vSec.Variable)
                {
                    // Same per-variable scan and cap as getEventNames, applied to the
                    // ADEMCO_MODE_ID bindings.
                    if (v.name.Equals("ADEMCO_MODE_ID"))
                    {
                        int counter = 0;
                        foreach (Binding b in v.Binding)
                        {
                            if (counter < version.ADEMCO_MODE_ID)
                            {
                                ret.Add(new KeyValueItem(b.xml, int.Parse(b.binary, System.Globalization.NumberStyles.HexNumber)));
                            }
                            counter++;
                        }
                    }
                }
            }
            return ret;
        }

    }


}
