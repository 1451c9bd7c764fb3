/*
 * Wraps a list of exportClass records; ListExort, spelled as it stands, returns the list held in
 * the field, which stays null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace com.braretec.SoftInstaller.model
{
    [Serializable()]
    public class listExportClass
    {
        private List<exportClass> _listExport;

        public List<exportClass> ListExort
        {
            get { return _listExport; }
            set { _listExport = value; }
        }
    }
}
