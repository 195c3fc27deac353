using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using log4net;

namespace Blue_Console {
    /// <summary>
    /// Wraps one XmlDocument and the path it is saved to. Every change is saved to disk at once,
    /// and most failures are logged and flagged on the parent's ExceptionHappened instead of being
    /// thrown.
    /// </summary>
    public partial class XMLConfig {
        protected static readonly ILog log = LogManager.GetLogger(typeof(XMLConfig));

        private BlueConsole myParent;
        private XmlDocument doc = new XmlDocument();
        private string filePath;

        //constructor
        public XMLConfig(string FileName, BlueConsole MyParent, bool UserAppDataPath) {
            myParent = MyParent;

            if (UserAppDataPath == true) {
                // The file goes in the parent of UserAppDataPath, one level above the folder that
                // property names.
                filePath = Path.Combine(Path.GetDirectoryName(Application.UserAppDataPath), FileName);
            }
            else {
                filePath = FileName;
            }
        }


        public bool LoadXMLFromFile(bool create) {
            try {
                doc.Load(filePath);

                return true;
            }
            catch (Exception e) {
                // Without create, any load failure is rethrown as a plain Exception, and the
                // original error survives only in the log.
                if (create == false) {
                    myParent.ExceptionHappened = true;
                    log.Error("LoadXMLFromFile, !create: " + e.ToString());
                    throw new Exception("xmldoc.Load() failed! File may not exist!");
                }

                // With create, a file that exists but fails to parse is also overwritten by this
                // empty document. A false return means the document was just created.
                XmlNode xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                XmlElement oblariaConfig = doc.CreateElement("oblaria.config");

                oblariaConfig.InnerText = "";

                doc.AppendChild(xmlDeclaration);
                doc.AppendChild(oblariaConfig);
                doc.Save(filePath);
                log.Info("XML config file: " + filePath + " did not exist. XML config created.");

                return false;
            }
        }

        public string[] GetInnerTextMultiple(string NodeName) {
            try {
                List<string> innerTxtList = new List<string>();
                XmlNodeList nl = doc.SelectNodes(NodeName);

                foreach (XmlNode node in nl) {
                    innerTxtList.Add(node.InnerText);
                }

                string[] str = new string[innerTxtList.Count];
                innerTxtList.CopyTo(str, 0);

                return str;
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("GetInnerTextMultiple: " + e.ToString());

                // Callers must handle null here. No match gives an empty array instead.
                return null;
            }
        }

        public string GetInnerTextSingle(string NodeName) {
            try {
                XmlNode node = doc.SelectSingleNode(NodeName);

                return node.InnerText;
            }
            catch (NullReferenceException) {
                // A missing node leaves node null. The caller gets "0" for a missing node and ""
                // for any other error, so the two can be told apart.
                return "0";
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("GetInnerTextSingle: " + e.ToString());

                return "";
            }
        }

        public void DeleteNodesMultiple(string NodeName) {
            try {
                XmlNodeList nl = doc.SelectNodes(NodeName);

                foreach (XmlNode node in nl) {
                    node.ParentNode.RemoveChild(node);
                }

                // The file is saved even when nothing matched.
                doc.Save(filePath);
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("DeleteNodesMultiple: " + e.ToString());
            }
        }

        //NodeName is the node to write the InnerText to under the ParentNode.
        //The Nodename will appear sequentially and so will TextToWrite. This is
        //useful for making several sections in an XML file, where each section will
        //contain SensorNames, Units, etc. GetInnerTextMultiple could be used to return
        //a list or array or strings for setting a combobox, etc.
        //ParentNode is the node to write the TextToWrite to, and each Nodename is 
        //a child of the ParentNode
        public void WriteInnerTextMultiple(string[] TextToWrite, string NodeName, string ParentNode) {
            try {
                int textToWriteIndex = 0;

                // Only one level can be created here. Leading slashes are stripped and the rest
                // becomes a single element name under the document element, so ParentNode must
                // name one element, such as "/sensors".
                if (doc.SelectSingleNode(ParentNode) == null) {
                    string pn = ParentNode;
                    XmlNode rootNode = doc.DocumentElement;

                    //Strip off any '/' to enable parsing
                    while (pn.StartsWith("/")) {
                        pn = pn.Remove(0, 1);
                    }

                    XmlNode parentNode = doc.CreateElement(pn);
                    rootNode.AppendChild(parentNode);
                    doc.Save(filePath);
                }

                // New NodeName children are appended after any existing ones, so calling twice
                // with the same data stores it twice. Null entries are skipped, and the index
                // still advances so it keeps matching the loop position.
                foreach (string str in TextToWrite) {
                    if (str != null) {
                        XmlNode node = doc.CreateElement(NodeName);
                        node.InnerText = TextToWrite[textToWriteIndex];
                        doc.SelectSingleNode(ParentNode).AppendChild(node);
                        // Saving after every node means a failure partway leaves the earlier nodes
                        // in the file.
                        doc.Save(filePath);
                    }

                    textToWriteIndex++;
                }
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("WriteInnerTextMultiple: " + e.ToString());
            }
        }

        public void ReplaceInnerText(string TextToWrite, string NodeName) {
            try {
                // Only the first match is changed.
                XmlNode node = doc.SelectSingleNode(NodeName);

                node.InnerText = TextToWrite;
                doc.Save(filePath);
            }
            catch (NullReferenceException) {
                // Exceptions thrown inside this handler are not caught by the catch below and
                // reach the caller.
                XmlNode rootNode = doc.DocumentElement;
                XmlNode SubNode = CreateNode(NodeName);

                // A node that CreateNode found already in the document stays where it is; only a
                // new one is put under the document element.
                if (SubNode != null && SubNode.ParentNode == null)
                    rootNode.AppendChild(SubNode);
                doc.Save(filePath);
                
                XmlNode node = doc.SelectSingleNode(NodeName);

                // The created nodes may not be where NodeName points, as with "/a" when the
                // document element is not "a"; that is logged like the other failures.
                if (node == null) {
                    myParent.ExceptionHappened = true;
                    log.Error("ReplaceInnerText: " + NodeName + " not found after it was created");
                    return;
                }

                node.InnerText = TextToWrite;
                doc.Save(filePath);
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("ReplaceInnerText: " + e.ToString());
            }
        }


        /*
         * <directoryPurposeMappings>
         *  <directory/>
         * </directoryPurposeMappings>
         * 
         * <test>
         *  <test2>
         *   <test3>
         *    <test4>
         *     <test5>test engine data</test5>
         *    </test4>
         *   </test3>
         *  </test2>
         * </test>
         */
        public XmlNode CreateNode(string NodeName, bool reuseParent = true) {
            // Example for "a/b/c": a new "a" is made holding a new "b" that holds a new "c". For
            // "b/c" alone, the first "b" anywhere in the document, found with "//b", is reused,
            // or a new detached one is made, and a new "c" is appended to it. That last step
            // returns the parent "b", not the leaf. A single name is appended to the document
            // element and saved right away.
            try {
                string nodeName = NodeName;
                //Strip off any '/' to enable parsing
                while (nodeName.StartsWith("/")) {
                    nodeName = nodeName.Remove(0, 1);
                }

                if (nodeName.Contains('/')) {     //Node path must be build, look for next node
                    // Leading slashes are already gone, so index is at least 1 here and pn is
                    // never empty.
                    int index = nodeName.IndexOf('/');
                    char[] parentNode = new char[index];
                    nodeName.CopyTo(0, parentNode, 0, index);
                    string pn = new string(parentNode);
                    nodeName = nodeName.Remove(0, index + 1);

                    if (nodeName.Contains('/')) { //This node is not the last one, continue building the tree
                        //continue building until found last node (test5 in same file)
                        XmlNode newNode = doc.CreateElement(pn);
                        XmlNode subNode = CreateNode(nodeName, false);
                        newNode.AppendChild(subNode);

                        return newNode;
                    }
                    else { //This node is the last one, stop building the tree
                        //This node is the last node in the tree
                        string parentSearchTxt = "//" + pn;
                        // Under a new node nothing is reused, so no element elsewhere is moved.
                        XmlNode tmpNode = reuseParent ? doc.SelectSingleNode(parentSearchTxt) : null;
                        if (tmpNode == null) {
                            tmpNode = doc.CreateElement(pn);
                        }

                        XmlNode newNode = doc.CreateElement(nodeName);
                        tmpNode.AppendChild(newNode);

                        return tmpNode;
                    }
                }
                else {
                    XmlNode rootNode = doc.DocumentElement;
                    XmlNode newNode = doc.CreateElement(nodeName);
                    rootNode.AppendChild(newNode);
                    doc.Save(filePath);
                    return newNode;
                }
            }
            catch (Exception e) {
                myParent.ExceptionHappened = true;
                log.Error("CreateNode: " + e.ToString());

                return null;
            }
        }
    }
}
