/*
 * Plain data classes that XmlSerializer reads and writes as the customer base. Each Customer is
 * one record, and CustomerBase holds the array together with a counter for IDs.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace com.braretec.SoftInstaller
{
    /*
	//////////////////////////////////////////////
	// Customer class
	//////////////////////////////////////////////
	*/

    [Serializable()]
    public class Customer
    {
        public int ID = 0;
        public string Name = "";
        public string Address = "";
        public SYSTEM_MODEL SystemModel = 0;
        public string SystemPhone = "";
        public string Password = "";
        public string Note = "";
    }

    /*
	//////////////////////////////////////////////
	// CustomerBase class
	//////////////////////////////////////////////
	*/

    [Serializable()]
    public class CustomerBase
    {
        /// <summary>
        /// Highest ID handed out so far; a new customer gets this value plus one.
        /// </summary>
        public int LastCustomerID = 0;
        public Customer[] Customer;
    }
}
