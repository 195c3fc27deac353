/*
 * Wraps an XmlDocument loaded from a given path, along with settable properties for list path,
 * key, default id, time stamp and a found flag. A failed load is only logged, leaving an empty
 * document. The form-taking constructor keeps a reference to the owning BlueConsole.
 */
using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using log4net;
using DevComponents.DotNetBar;

namespace Blue_Console
{
    public partial class XMLConfig
    {

        /// <summary>
        /// Default location beside the executable; each constructor replaces it with the path it is
        /// given.
        /// </summary>
        private string privatePath = AppDomain.CurrentDomain.BaseDirectory + "app.config.xml";

        private string desiredFileName = "app.config.xml";

        // xmlDoc object created from the path
        private XmlDocument privateXmlDoc;

        private string privateListPath;

        private string privateTimeDate;

        private string privateConfigKey;
        private string privateDefaultIdValue;

        private bool privateValueFound;

        private BlueConsole thisForm;

        private bool formExists = false;

        /// <summary>
        /// The document is created before Load, so after a missing or malformed file privateXmlDoc
        /// is an empty document rather than null.
        /// </summary>
        public XMLConfig(string desiredPath)
        {
            privatePath = desiredPath;

            try
            {
                privateXmlDoc = new XmlDocument();
                privateXmlDoc.Load(desiredPath);
            }
            catch (Exception ex)
            {
                log.Warn("XMLConfig: " + ex.ToString());
            }

            privateValueFound = false;
        }

        /// <summary>
        /// Chains to the path-only constructor, so loading happens before the form reference is
        /// stored.
        /// </summary>
        public XMLConfig(string desiredPath, BlueConsole pThisForm)
            : this(desiredPath)
        {
            thisForm = pThisForm;
        }

        public string ListPath
        {
            get { return privateListPath; }
            set { privateListPath = value; }
        }

        public XmlDocument iniXMLDoc
        {
            get { return privateXmlDoc; }
            set { privateXmlDoc = value; }
        }
        public string IdentifierKey
        {
            get { return privateConfigKey; }
            set { privateConfigKey = value; }
        }

        public string DefaultIdValue
        {
            get { return privateDefaultIdValue; }
            set { privateDefaultIdValue = value; }
        }

        public string TimeDate
        {
            get { return privateTimeDate; }
            set { privateTimeDate = value; }
        }

        public bool ValueFound
        {
            get { return privateValueFound; }
            set { privateValueFound = value; }
        }

        /// <summary>
        /// Shows the message as an error box with an empty caption and only an OK button.
        /// </summary>
        public void ErrorMessageBox(string message)
        {
            MessageBoxEx.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
