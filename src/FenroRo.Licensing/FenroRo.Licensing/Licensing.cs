/*
 * Maps XML with a configuration root, an appSettings element and repeated add entries with key and
 * value attributes onto objects for XmlSerializer. It also runs a protected start action only
 * after a licence check passes, and sends exceptions from either step to a shared handler.
 */
using System;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

using System.Security.Policy;
using System.Windows.Input;
using System.Windows;
using System.Windows.Forms;

namespace FenroRo.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        /// <summary>
        /// Each add child becomes one list entry in document order, and duplicate keys stay as
        /// separate entries.
        /// </summary>
        [XmlElement("add")]
        public List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }

    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // When the check returns false, nothing starts and no message is shown.
                if ( Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected.Invoke();
                }
            }
            catch (Exception ex)
            {
                Ac.Gui.Forms.ExceptionHandler.Show(ex);
            }
        }
    }
}
