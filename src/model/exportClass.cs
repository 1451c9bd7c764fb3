/*
 * Holds one Customer together with one DeviceConfiguration as a single record, through plain
 * read/write properties with no checks, so either item may be null.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace com.braretec.SoftInstaller.model
{
    [Serializable()]
    public class exportClass
    {


        private Customer _customerItem; 

        private DeviceConfiguration _deviceConfigurationItem;

        public Customer CustomerItem
        {
            get { return _customerItem; }
            set { _customerItem = value; }
        }

        public DeviceConfiguration DeviceConfigurationItem
        {
            get { return _deviceConfigurationItem; }
            set { _deviceConfigurationItem = value; }
        }
    }
}
