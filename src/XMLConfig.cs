using System;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using log4net;
using DevComponents.DotNetBar;

namespace Blue_Console
{
    /// <summary>
    /// Wraps one XML settings document that is addressed by XPath strings such as
    /// "//comsettings/port".
    /// </summary>
    public class XMLConfig
    {
        protected static readonly ILog log = LogManager.GetLogger(typeof(XMLConfig));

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
        /// A failed load is only logged. The document is then empty, so later lookups hit a null
        /// DocumentElement and land in their NullReferenceException handlers.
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

        public XMLConfig(string desiredPath, BlueConsole pThisForm)
            : this(desiredPath)
        {
            thisForm = pThisForm;
        }

        public XMLConfig(string desiredPath, BlueConsole pThisForm, bool formOk)
            : this(desiredPath, pThisForm)
        {
            formExists = formOk;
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

        // subroutine that will take path string and take it and make an XmlDocument out of it.
        // returns a bool to indicate success
        public bool LoadXMLFromFile(bool useExisting)
        {
            // On failure with useExisting false, the method retries once with the bare file name.
            // The retry stops there because the path then equals desiredFileName. The result is
            // false even if the retry loads.
            try
            {
                privateXmlDoc = new XmlDocument();
                privateXmlDoc.Load(privatePath);

                privateValueFound = true;
            }
            catch (Exception ex)
            {
                log.Warn("LoadXMLFromFile: " + ex.ToString());

                if ((useExisting == false) && (privatePath != desiredFileName))
                {
                    privatePath = desiredFileName;
                    LoadXMLFromFile(false);
                }
                return false;
            }

            return true;
        }

        public bool ReplaceInnerText(string updatedValue, string listPath)
        {
            privateValueFound = false;
            
            string[] stringParsedInput;

            XmlNodeList nodeList;
            XmlNode childResult;
            XmlNode lastResult;

            string[] seperator = new string[] {"/"};

            try
            {
                // For "//comsettings/port" the last segment is "port". Each match must itself
                // contain a child of that name, or the NullReferenceException handler returns
                // false.
                stringParsedInput = listPath.Split(seperator, StringSplitOptions.RemoveEmptyEntries);

                nodeList = privateXmlDoc.DocumentElement.SelectNodes(listPath);

                // With no match, ValueFound stays false but the method still returns true.
                for (int i = 0; i < nodeList.Count; ++i)
                {
                    lastResult = nodeList[i];

                    childResult = lastResult.SelectSingleNode(stringParsedInput[stringParsedInput.Length - 1]);
                    childResult.InnerText = updatedValue;
                    privateValueFound = true;
                }
            }
            catch (NullReferenceException iniExceptionObj)
            {
                log.Error("ReplaceInnerText: Null Reference Exception: Error Reading XML File!! : " + iniExceptionObj.Message);
                privateValueFound = false;
                return false;
            }
            catch (Exception ex)
            {
                log.Error("ReplaceInnerText: " + ex.ToString());
                privateValueFound = false;
                return false;
            }

            return true;
        }

        // if found, returns the Config value at the specified location
        public string GetInnerTextSingle(string elementPath)
        {
            // Returns the child text of the first match. Not found, or any error, gives the string
            // "False", which Convert.ToBoolean reads as false and Convert.ToInt16 rejects.
            privateValueFound = false;
            string[] stringParsedInput;

            XmlNode lastResult;
            XmlNodeList nodeList;
            XmlNode childResult;

            string[] seperator = new string[] {"/"};

            try
            {
                stringParsedInput = elementPath.Split(seperator, StringSplitOptions.RemoveEmptyEntries);

                nodeList = privateXmlDoc.DocumentElement.SelectNodes(elementPath);

                for (int i = 0; i < nodeList.Count; i++)
                {
                    lastResult = nodeList[i];

                    childResult = lastResult.SelectSingleNode(stringParsedInput[stringParsedInput.Length - 1]);
                    privateValueFound = true;
                    return childResult.InnerText;
                }
            }
            catch (NullReferenceException iniExceptionObj)
            {
                log.Warn("GetInnerTextSingle: Null Reference Exception: Error Reading XML File!! : " + iniExceptionObj.Message);
                privateValueFound = false;
            }
            catch (Exception ex)
            {
                log.Warn("GetInnerTextSingle: " + ex.ToString());
                if (!((ex.ToString() == "System.Xml.XPath.XPathException") && (privatePath == "app.config.xml")))
                    ErrorMessageBox("Error reading save file!\nLoading defaults...");

                // Reloads the document, with fallback to the bare file name, so the next lookup
                // reads a fresh copy.
                LoadXMLFromFile(false);
                privateValueFound = false;
                return "False";
            }

            return "False";
        }

        public void ErrorMessageBox(string message)
        {
            MessageBoxEx.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
