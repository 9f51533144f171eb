/*
 * Lets the user pick one or more XML files and an output folder, then rewrites each file into a
 * new XML file in that folder, named after the input's base name. GUI_DumpFunction writes a fixed
 * root, then a header element that copies matching top-level children as they are, then hands
 * every top-level child to GUI_RecursiveDump. GUI_RecursiveDump maps each node by its lowercased
 * name to an output element, often folding several input names into one output name, and uses the
 * shared Write* helpers for common attribute sets. All methods write through one XmlTextWriter, so
 * every WriteStartElement must be matched by a WriteEndElement in the same call.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace A
{
    public sealed class QN
    {
        public QN()
        {

        }

        public void GUI_CallBack_OpenCarnellCode()
        {
            var of = new OpenFileDialog();
            of.Filter = UQ.A(18184);
            of.Multiselect = true;

            // Both dialogs must return OK; cancelling either one returns before any file is opened
            // or written.
            if (of.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            var Folderdialog = new FolderBrowserDialog();

            if (Folderdialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            foreach(var cName in of.FileNames)
            {
                var fStream = new FileStream(cName, FileMode.Open, FileAccess.Read);
                try
                {
                    var XmlDoc = new XmlDocument();
                    // A null resolver stops XmlDocument from fetching external DTDs or entities
                    // while loading.
                    XmlDoc.XmlResolver = null;

                    XmlDoc.Load(fStream);

                    // Keeps the text after the last separator and before the first dot, so
                    // "a.b.ext" gives "a"; if the separator is absent, LastIndexOf returns -1 and
                    // the whole name is used.
                    var CarnellCodeFile = cName.Substring(cName.LastIndexOf(UQ.A(1128)) + 1).Split('.')[0];
                    GUI_DumpFunction(XmlDoc, CarnellCodeFile, Folderdialog.SelectedPath);

                }
                finally
                {
                    // Runs even when loading or dumping throws, so the input file is released
                    // before the exception leaves the loop and the remaining files are skipped.
                    fStream.Close(); fStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes one output file per input document; FileMode.Create overwrites an existing file
        /// of the same name.
        /// </summary>
        private void GUI_DumpFunction(XmlDocument XmlDoc, string FileName, string Path)
        {
            XmlElement Root = XmlDoc.DocumentElement;

            string NewXmlFile = string.Concat(Path, UQ.A(1128), FileName, UQ.A(17511));
            var fStreamCreate = new FileStream(NewXmlFile, FileMode.Create);
            var XmlTextWriter = new XmlTextWriter(fStreamCreate, Encoding.UTF8);
            try
            {

                XmlTextWriter.Formatting = System.Xml.Formatting.Indented;

                XmlTextWriter.WriteStartElement(UQ.A(18243));

                XmlTextWriter.WriteStartElement(UQ.A(18256));

                // Header pass: only top-level children whose lowercased name matches are copied,
                // with all their attributes and their InnerText, so any child markup inside them
                // is flattened to text.
                foreach (XmlNode X in Root.ChildNodes)
                {
                    if (X.Name.ToLower() == UQ.A(18275))
                    {
                        XmlTextWriter.WriteStartElement(UQ.A(18275));

                        foreach(XmlAttribute Atribute in X.Attributes)
                        {
                            XmlTextWriter.WriteAttributeString(Atribute.Name, Atribute.Value);
                        }

                        XmlTextWriter.WriteString(X.InnerText);
                        XmlTextWriter.WriteEndElement();
                    }
                }

                // Closes the header element; the root stays open until after the recursive pass
                // below.
                XmlTextWriter.WriteEndElement();

                // Every top-level child is passed on, including those already copied into the
                // header; nodes with no matching branch produce no output.
                foreach (XmlNode XNode in Root.ChildNodes)
                {
                    GUI_RecursiveDump(XmlTextWriter, XNode);
                }
            

                XmlTextWriter.WriteEndElement();

            }
            finally
            {
                // Closing the XmlTextWriter also closes fStreamCreate, so the output file is
                // flushed and released even on error.
                XmlTextWriter.Close();
            }
        }

        /// <summary>
        /// The three attributes are required, because a missing one makes the indexer return null
        /// and .Value throw NullReferenceException. The flag is round-tripped through bool.Parse,
        /// so "true" or "TRUE" is written as "True", and any other text throws FormatException.
        /// </summary>
        private void GUI_WriteValueAttributes(XmlTextWriter XMLTextWriter, XmlNode XNode)
        {
            XMLTextWriter.WriteAttributeString(UQ.A(2182), XNode.Attributes[UQ.A(2182)].Value);
            XMLTextWriter.WriteAttributeString(UQ.A(4791), XNode.Attributes[UQ.A(4791)].Value);
            bool Flag = bool.Parse(XNode.Attributes[UQ.A(15138)].Value);
            XMLTextWriter.WriteAttributeString(UQ.A(15138), Flag.ToString());
        }

        private void GUI_WriteValueElement(XmlTextWriter XMLTextWriter, XmlNode XNode, string ElementName)
        {
            XMLTextWriter.WriteStartElement(ElementName);
            GUI_WriteValueAttributes(XMLTextWriter, XNode);
            XMLTextWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes the element with the common attributes, then one child per matching input child,
        /// copying two attributes from each; all other children are ignored.
        /// </summary>
        private void GUI_WriteEntryElement(XmlTextWriter XMLTextWriter, XmlNode XNode, string ElementName)
        {
            XMLTextWriter.WriteStartElement(ElementName);
            GUI_WriteValueAttributes(XMLTextWriter, XNode);

            foreach (XmlNode X in XNode.ChildNodes)
            {
                if (X.Name.ToLower() == UQ.A(5885))
                {
                    XMLTextWriter.WriteStartElement(UQ.A(5885));
                    XMLTextWriter.WriteAttributeString(UQ.A(2182), X.Attributes[UQ.A(2182)].Value);
                    XMLTextWriter.WriteAttributeString(UQ.A(5134), X.Attributes[UQ.A(5134)].Value);
                    XMLTextWriter.WriteEndElement();
                }
            }

            XMLTextWriter.WriteEndElement();
        }

        private void GUI_WriteEntryElementWithFallback(XmlTextWriter XMLTextWriter, XmlNode XNode, string ElementName)
        {
            XMLTextWriter.WriteStartElement(ElementName);
            GUI_WriteValueAttributes(XMLTextWriter, XNode);

            foreach (XmlNode X in XNode.ChildNodes)
            {
                string ChildName = X.Name.ToLower();

                // Both child names are written out under the same output name.
                if (ChildName == UQ.A(5885) || ChildName == UQ.A(19202))
                {
                    XMLTextWriter.WriteStartElement(UQ.A(5885));
                    XMLTextWriter.WriteAttributeString(UQ.A(2182), X.Attributes[UQ.A(2182)].Value);
                    // If the first attribute is missing, the NullReferenceException is caught and
                    // the value comes from the alternative attribute instead; if both are missing,
                    // the second lookup throws out of the method.
                    try
                    {
                        XMLTextWriter.WriteAttributeString(UQ.A(5134), X.Attributes[UQ.A(5134)].Value);
                    }
                    catch
                    {
                        XMLTextWriter.WriteAttributeString(UQ.A(5134), X.Attributes[UQ.A(19209)].Value);
                    }
                    XMLTextWriter.WriteEndElement();
                }
            }

            XMLTextWriter.WriteEndElement();
        }

        private void GUI_RecursiveDump(XmlTextWriter XMLTextWriter, XmlNode XNode)
        {
            string NodeName = XNode.Name.ToLower();

            // This is the only branch that recurses, so it is the only way nested nodes reach the
            // output; its extra attribute is copied from a differently named input attribute.
            if (NodeName == UQ.A(18292) || NodeName == UQ.A(18311) || NodeName == UQ.A(18330) || NodeName == UQ.A(18343))
            {
                XMLTextWriter.WriteStartElement(UQ.A(18343));
                GUI_WriteValueAttributes(XMLTextWriter, XNode);
                XMLTextWriter.WriteAttributeString(UQ.A(4951), XNode.Attributes[UQ.A(19142)].Value);

                foreach (XmlNode X in XNode.ChildNodes)
                {
                    GUI_RecursiveDump(XMLTextWriter, X);
                }
                XMLTextWriter.WriteEndElement();
            }
            else if (NodeName == UQ.A(18356))
            {
                XMLTextWriter.WriteStartElement(UQ.A(18356));
                XMLTextWriter.WriteAttributeString(UQ.A(2182), XNode.Attributes[UQ.A(19161)].Value);
                // The flag is written as "True" whatever the input holds, and the name attribute
                // is taken from a different input attribute.
                XMLTextWriter.WriteAttributeString(UQ.A(15138), true.ToString());
                XMLTextWriter.WriteString(XNode.InnerText);
                XMLTextWriter.WriteEndElement();
            }
            else if (NodeName == UQ.A(4832) || NodeName == UQ.A(18371))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(19172));
            }
            else if (NodeName == UQ.A(18405) || NodeName == UQ.A(4815) || NodeName == UQ.A(18412))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(19185));
            }
            else if (NodeName == UQ.A(18445))
            {
                GUI_WriteEntryElement(XMLTextWriter, XNode, UQ.A(18445));
            }
            else if (NodeName == UQ.A(18456))
            {
                GUI_WriteEntryElement(XMLTextWriter, XNode, UQ.A(18456));
            }
            else if (NodeName == UQ.A(18469))
            {
                GUI_WriteEntryElement(XMLTextWriter, XNode, UQ.A(18469));
            }
            else if (NodeName == UQ.A(18482) || NodeName == UQ.A(18501) || NodeName == UQ.A(18518))
            {
                GUI_WriteEntryElementWithFallback(XMLTextWriter, XNode, UQ.A(18501));
            }
            else if (NodeName == UQ.A(18527) || NodeName == UQ.A(18548) || NodeName == UQ.A(18567))
            {
                GUI_WriteEntryElementWithFallback(XMLTextWriter, XNode, UQ.A(18548));
            }
            else if (NodeName == UQ.A(18578) || NodeName == UQ.A(18599) || NodeName == UQ.A(18618))
            {
                GUI_WriteEntryElementWithFallback(XMLTextWriter, XNode, UQ.A(18599));
            }
            else if (NodeName == UQ.A(18629) || NodeName == UQ.A(18638))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18629));
            }
            else if (NodeName == UQ.A(18647) || NodeName == UQ.A(18658))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18647));
            }
            else if (NodeName == UQ.A(18669) || NodeName == UQ.A(18682))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18669));
            }
            else if (NodeName == UQ.A(18695) || NodeName == UQ.A(18706) || NodeName == UQ.A(18715))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18695));
            }
            else if (NodeName == UQ.A(18722) || NodeName == UQ.A(18735) || NodeName == UQ.A(18746))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18722));
            }
            else if (NodeName == UQ.A(18755) || NodeName == UQ.A(18768))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(19220));
            }
            else if (NodeName == UQ.A(18779) || NodeName == UQ.A(18796))
            {
                // This branch and the next write the same output element name; only the fixed
                // value of the added attribute tells the two inputs apart.
                XMLTextWriter.WriteStartElement(UQ.A(2928));
                GUI_WriteValueAttributes(XMLTextWriter, XNode);
                XMLTextWriter.WriteAttributeString(UQ.A(4931), UQ.A(19235));
                XMLTextWriter.WriteEndElement();
            }
            else if (NodeName == UQ.A(18813) || NodeName == UQ.A(18832))
            {
                XMLTextWriter.WriteStartElement(UQ.A(2928));
                GUI_WriteValueAttributes(XMLTextWriter, XNode);
                XMLTextWriter.WriteAttributeString(UQ.A(4931), UQ.A(19240));
                XMLTextWriter.WriteEndElement();
            }
            else if (NodeName == UQ.A(18987) || NodeName == UQ.A(19006))
            {
                GUI_WriteValueElement(XMLTextWriter, XNode, UQ.A(18987));
            }
            else if (NodeName == UQ.A(19045) || NodeName == UQ.A(19058) || NodeName == UQ.A(19073) || NodeName == UQ.A(19088)
                || NodeName == UQ.A(19103) || NodeName == UQ.A(19116) || NodeName == UQ.A(19129))
            {
                // Keeps XNode.Name with its original casing rather than the lowercased NodeName
                // used for matching.
                GUI_WriteValueElement(XMLTextWriter, XNode, XNode.Name);
            }
        }
    }
}
