/*
 * Holds a worker account's username and password for XML serialization, with the username written
 * as the UserName element.
 */
using CytaTro.Server;
using System.ComponentModel.Design;

namespace CytaTro.Server.DraroTec
{
    [System.Xml.Serialization.XmlType("WorkerAccountSettings")]
    public class WorkerAccountSettings
    {
        [System.Xml.Serialization.XmlElement("UserName")]
        public string Username { get; set; }

        public string Password { get; set; }

        public WorkerAccountSettings()
        {
            // Empty defaults keep a new or deserialized instance free of nulls when an element is
            // absent.
            this.Username = "";
            this.Password = "";
        }
    }

}
