using System;
using System.Resources;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;


namespace Pelrevik
{
    public class Converter
    {
        public const int NOESCAPE = 0;
        public const int JAVASTYLE = 1;
        public const int NCRDECIMAL = 2;
        public const int NCRHEXADECIMAL = 3;

        /// <summary>
        /// Encoding used to decode the file
        /// </summary>
        private Encoding m_InputEncoding;
        /// <summary>
        /// Encoding to use for the output file
        /// </summary>
        private Encoding m_OutputEncoding;
        /// <summary>
        /// How the characters above ASCII should be treated
        /// </summary>
        private int m_nEscapeMode;
        /// <summary>
        /// Use the custom entity resolver
        /// </summary>
        private bool m_bUseCustomResolver;
        /// <summary>
        /// We don't write entityreference to output file
        /// </summary>
        private bool m_bInEntityReference;
        /// <summary>
        /// Buffer for the encoded bytes of a character
        /// </summary>
        private byte[] m_aOut;
        /// <summary>
        /// Number of bytes written to the buffer for a character
        /// </summary>
        private int m_nCount;
        /// <summary>
        /// The Entity resolver
        /// </summary>
        private PelrevikResolver m_Reso;
        /// <summary>
        /// IDs to strings
        /// </summary>
        ResourceManager m_RM = null;

        /// <summary>
        /// Constructor sets defaults.
        /// </summary>
        public Converter()
        {
            // Hexadecimal references and the custom resolver are the defaults until SetData is
            // called.
            m_nEscapeMode = NCRHEXADECIMAL;
            m_bUseCustomResolver = true;
            // Ten bytes holds the encoding of a single UTF-16 code unit in any encoding used here;
            // GetBytes throws if the buffer is too small.
            m_aOut = new byte[10];
            m_Reso = new PelrevikResolver();
        }

        /// <summary>
        /// Set a ResourceManager.
        /// </summary>
        /// <param name="p_RM">ResourceManager to use</param>
        public void SetResource(ref ResourceManager p_RM)
        {
            m_RM = p_RM;
        }

        /// <summary>
        /// Set the output character escape and entity resolving.
        /// </summary>
        /// <param name="p_nEscapeMode">How to escape characters</param>
        /// <param name="p_bUseCustomResolver">Do we want to resolve entities</param>
        public void SetData(int p_nEscapeMode, bool p_bUseCustomResolver)
        {
            m_nEscapeMode = p_nEscapeMode;
            m_bUseCustomResolver = p_bUseCustomResolver;
        }

        /// <summary>
        /// Set the encoding used to decode the input file.
        /// </summary>
        /// <param name="p_sEncoding">Either the codepage or the WebName of the encoding</param>
        /// <returns>true if successful</returns>
        public bool SetInputEncoding(string p_sEncoding)
        {
            try
            {
                // Input starting with a digit is taken as a code page number, for example "1252";
                // anything else is taken as a name such as "utf-8". An empty string throws here
                // and is reported as a failure.
                if (Char.IsDigit(p_sEncoding[0]))
                {
                    m_InputEncoding = Encoding.GetEncoding(Int32.Parse(p_sEncoding));
                }
                else 
                {
                    m_InputEncoding = Encoding.GetEncoding(p_sEncoding);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
 
        /// <summary>
        /// Set the encoding for the output file.
        /// </summary>
        /// <param name="p_sEncoding">Either the codepage or the WebName of the encoding</param>
        /// <returns>true if successful</returns>
        public bool SetOutputEncoding(string p_sEncoding)
        {
            try
            {
                if (Char.IsDigit(p_sEncoding[0]))
                {
                    // A leading digit selects a code page number, otherwise the name is looked up;
                    // errors are shown and false is returned.
                    m_OutputEncoding = Encoding.GetEncoding(Int32.Parse(p_sEncoding));
                }
                else
                {
                    m_OutputEncoding = Encoding.GetEncoding(p_sEncoding);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Do actual work. Decide if input file is an xml and dispatch to appropriate
        /// function ConvertXMLFile or ConvertTextFile per input file type.
        /// </summary>
        /// <param name="p_sInput">input file</param>
        /// <param name="p_sOutput">the resulting output file</param>
        /// <returns>true if file was successfully processed</returns>
        public bool ProcessFile(string p_sInput, string p_sOutput)
        {
            bool bIsXHTML;
            // Files not recognised as XML, including ones whose check failed, go through the plain
            // text path.
            if (IsXML(p_sInput, out bIsXHTML))
            {
                return ConvertXMLFile(p_sInput, p_sOutput, bIsXHTML);
            }
            else
            {
                return ConvertTextFile(p_sInput, p_sOutput);
            }
        }

        /// <summary>
        /// Quick check if file is supposed to be an xml by checking extension,
        /// or if the file starts with an xml declaration or has an XHTML doctype.
        /// </summary>
        /// <param name="p_sPath">input file</param>
        /// <param name="p_bIsXHTML">is the file supposed to be XHTML</param>
        /// <returns>true if file is xml</returns>
        public bool IsXML(string p_sPath, out bool p_bIsXHTML)
        {
            bool bIsXML = true;
            StreamReader SR = null;
            p_bIsXHTML = false;
            try
            {
                // These extensions are treated as XML without opening the file.
                if (Path.GetExtension(p_sPath).ToLower() == ".xml")
                {
                    return (true);
                }
                else if (Path.GetExtension(p_sPath).ToLower() == ".xsl")
                {
                    return (true);
                }
                else if (Path.GetExtension(p_sPath).ToLower() == ".xlf")
                {
                    return (true);
                }
                else if (Path.GetExtension(p_sPath).ToLower() == ".tmx")
                {
                    return (true);
                }
                else if (Path.GetExtension(p_sPath).ToLower() == ".svg")
                {
                    return (true);
                }
                else if (Path.GetExtension(p_sPath).ToLower() == ".tbx")
                {
                    return (true);
                }

                // Only the first two lines are checked, read with the system default encoding; a
                // byte order mark overrides that.
                SR = new StreamReader(p_sPath, Encoding.Default, true);

                string str1 = SR.ReadLine();
                string str2 = SR.ReadLine();
                // The declaration must sit at column zero of the first line; leading whitespace or
                // a BOM remaining in the text makes this false.
                bIsXML = (str1 != null && str1.IndexOf("<?xml ") == 0);
                if (str1 != null) 
                {
                    p_bIsXHTML = (str1.IndexOf("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML") != -1);
                }
                if (!p_bIsXHTML && str2 != null) 
                {
                    p_bIsXHTML = (str2.IndexOf("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML") != -1);
                }
                // An XHTML doctype on either line counts as XML even when no declaration is
                // present.
                if (p_bIsXHTML) 
                {
                    bIsXML = true;
                }
            }
            catch (Exception e) 
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bIsXML = false;
            }
            finally 
            {
                if (SR != null) 
                {
                    SR.Close();
                }
            }

            return (bIsXML);
        }

        /// <summary>
        /// Workfunction to create the output XML
        /// </summary>
        /// <param name="p_sInput">input file</param>
        /// <param name="p_sOutput">the resulting output file</param>
        /// <param name="p_bIsXHTML">is the file supposed to be XHTML</param>
        /// <returns>true if file was successfully processed</returns>
        public bool ConvertXMLFile(string p_sInput, string p_sOutput, bool p_bIsXHTML) 
        {
            bool bOK = true;
            StreamWriter SW = null;
            XmlDocument doc = null;

            try 
            {
                doc = new XmlDocument();
                // Whitespace must be kept or the rewritten file would lose its original layout.
                doc.PreserveWhitespace = true;
                if (m_bUseCustomResolver) 
                {
                    doc.XmlResolver = m_Reso;
                }
                else
                {
                    // With no resolver, external DTDs and entities are not fetched.
                    doc.XmlResolver = null;
                }
                // The file is opened here and not through the resolver, which answers every
                // external entity that is not a DTD with an empty stream.
                using (FileStream FS = new FileStream(p_sInput, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    doc.Load(FS);
                }
                // The writer's Encoding property is used below for the declared charset, so the
                // declaration always names the output encoding.
                SW = new StreamWriter(p_sOutput, false, m_OutputEncoding);

                // Reset to fasten the loop since we don't write EntityReference to file
                m_bInEntityReference = false;
                XmlNode node = doc.DocumentElement;
                // Walks back to the first top-level node so that doctype, comments and any
                // declaration ahead of the root are written too.
                while (node.PreviousSibling != null)
                {
                    node = node.PreviousSibling;
                }

                // Determine the xml declaration
                if (node.NodeType != XmlNodeType.XmlDeclaration)
                {
                    bool bWrite = true;
                    // XHTML without a declaration is only valid for UTF-8 or UTF-16, so for any
                    // other output encoding the user is asked before a declaration is added.
                    if (p_bIsXHTML && SW.Encoding != Encoding.UTF8 && SW.Encoding != Encoding.Unicode && SW.Encoding != Encoding.BigEndianUnicode) 
                    {
                        bWrite = MessageBox.Show(String.Format(m_RM.GetString ("XHTMLCaseQuestion"), SW.Encoding.WebName),
                            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes; 
                    }
                    if (bWrite)
                    {
                        XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", SW.Encoding.WebName, null);
                        node = doc.InsertBefore(xmldecl, node);
                        // Now we must also insert a whitespace after to get the first line properly shown
                        XmlWhitespace WN = doc.CreateWhitespace("\r\n");
                        // Without this line break the root or doctype would follow the new
                        // declaration on the same line.
                        doc.InsertAfter(WN, node);
                    }
                }

                // Write everything else
                TraverseForOutput(node, ref SW);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }
            finally
            {
                if (SW != null)
                {
                    SW.Close();
                    SW = null;
                }
                if (doc != null)
                {
                    doc = null;
                }
            }
            return bOK;
        }

        /// <summary>
        /// Output a node of a loaded XmlDocument, its following siblings
        /// and all their children.
        /// This function calls itself to parse all nodes.
        /// </summary>
        /// <param name="p_Node"></param>
        private void TraverseForOutput(XmlNode p_Node, ref StreamWriter p_SW)
        {
            // The loop handles siblings and recursion handles children, so recursion depth equals
            // the nesting depth of the document.
            while (p_Node != null)
            {
                OutputNode(p_Node, ref p_SW, false);
                if (p_Node.HasChildNodes)
                {
                    TraverseForOutput(p_Node.FirstChild, ref p_SW);
                    // The second call writes the closing tag, only for nodes that have children;
                    // empty elements were already closed with " />".
                    OutputNode(p_Node, ref p_SW, true);
                }
                p_Node = p_Node.NextSibling;
            }
        }

        /// <summary>
        /// Write each node to the file
        /// </summary>
        /// <param name="p_Node"></param>
        /// <param name="p_SW"></param>
        /// <param name="p_bEnd"></param>
        private void OutputNode(XmlNode p_Node, ref StreamWriter p_SW, bool p_bEnd)
        {
            // While inside an entity reference its expanded children are skipped, nested references
            // too (their parents are read-only); only the closing call for the outer reference
            // clears the flag.
            if (m_bInEntityReference && (p_Node.NodeType != XmlNodeType.EntityReference || p_Node.ParentNode.IsReadOnly))
            {
                return;
            }
            switch (p_Node.NodeType)
            {
                case XmlNodeType.Text:
                    p_SW.Write(EscapeToXML(p_Node.Value, false));
                    break;
                case XmlNodeType.XmlDeclaration:
                    ((XmlDeclaration)p_Node).Encoding = p_SW.Encoding.WebName;
                    p_SW.Write("<?xml " + p_Node.Value + "?>");
                    break;
                case XmlNodeType.Element:
                    if (p_bEnd)
                    {
                        p_SW.Write("</" + p_Node.Name + ">");
                    }
                    else
                    {
                        bool bContentType = false;
                        if (p_Node.Name.ToLower() == "meta")
                        {
                            // special case <meta http-equiv="Content-Type" content="text/html; charset=utf-8"/>
                            XmlAttribute at = p_Node.Attributes["http-equiv"];
                            if (at != null)
                            {
                                // Only a meta element with http-equiv="Content-Type" gets its
                                // charset rewritten, compared without case.
                                bContentType = at.Value.ToLower() == "content-type";
                            }
                        }
                        p_SW.Write("<" + p_Node.Name);
                        if (p_Node.Attributes.Count > 0)
                        {
                            foreach (XmlAttribute At in p_Node.Attributes)
                            {
                                if (bContentType && At.Name.ToLower() == "content")
                                {
                                    // Splitting on space, '=' and ':' turns "text/html;
                                    // charset=utf-8" into words where the one after "charset" is
                                    // the old name, here "utf-8".
                                    string[] Words = At.Value.Split(" =:".ToCharArray());
                                    string sEnc = null;
                                    bool bNext = false;
                                    foreach (string S in Words)
                                    {
                                        if (bNext)
                                        {
                                            sEnc = S;
                                            break;
                                        }
                                        if (S.ToLower() == "charset")
                                        {
                                            bNext = true;
                                        }                                       
                                    }
                                    if (sEnc != null) 
                                    {
                                        // Replace swaps every occurrence of the old name in the
                                        // value, not only the one after charset.
                                        At.Value = At.Value.Replace(sEnc, m_OutputEncoding.WebName);
                                    }
                                    bContentType = false;
                                }
                                // Attributes supplied only as DTD defaults are not written, so
                                // defaults are not copied into the output.
                                if (At.Specified)
                                {
                                    p_SW.Write(" " + At.Name + "=\"" + EscapeToXML(At.Value, true) + "\"");
                                }
                            }
                        }
                        if (p_Node.HasChildNodes)
                        {
                            p_SW.Write(">");
                        }
                        else 
                        {
                            p_SW.Write(" />");
                        }
                    }
                    break;
                case XmlNodeType.CDATA:
                    // CDATA and comments are written as they are, so characters the output
                    // encoding cannot hold are not escaped in them.
                    p_SW.Write("<![CDATA[" + p_Node.Value + "]]>");
                    break;
                case XmlNodeType.ProcessingInstruction:
                    p_SW.Write("<?" + p_Node.Name + " " + p_Node.Value + "?>");
                    break;
                case XmlNodeType.EntityReference:
                    // Since we don't want  replaced entites,
                    // we skip the enities children
                    m_bInEntityReference = (p_bEnd == false);
                    if (m_bInEntityReference)
                    {
                        // A reference expanding to one character is written as that character,
                        // escaped as needed; longer or empty expansions keep the "&name;" form.
                        if (p_Node.InnerText.Length == 1) 
                        {
                            p_SW.Write(EscapeToXML(p_Node.InnerText, false));
                        }
                        else 
                        {
                            p_SW.Write("&" + p_Node.Name + ";");
                        }
                    }
                    break;
                case XmlNodeType.Entity:
                    p_SW.Write(p_Node.Value);
                    break;
                case XmlNodeType.Whitespace:
                    p_SW.Write(p_Node.Value);
                    break;
                case XmlNodeType.SignificantWhitespace:
                    p_SW.Write(p_Node.Value);
                    break;
                case XmlNodeType.Comment:
                    p_SW.Write("<!--" + p_Node.Value + "-->");
                    break;
                case XmlNodeType.DocumentType:
                    XmlDocumentType doctype = (XmlDocumentType)p_Node;
                    p_SW.Write("<!DOCTYPE " + doctype.Name);
                    // Absent identifiers and subsets are null, not empty.
                    if (!String.IsNullOrEmpty(doctype.PublicId))
                    {
                        p_SW.Write(" PUBLIC \"" + doctype.PublicId + "\"");
                    }
                    if (!String.IsNullOrEmpty(doctype.SystemId))
                    {
                        // A system id that stands alone needs the SYSTEM keyword.
                        p_SW.Write((String.IsNullOrEmpty(doctype.PublicId) ? " SYSTEM" : "") + " \"" + doctype.SystemId + "\"");
                    }
                    if (!String.IsNullOrEmpty(doctype.InternalSubset))
                    {
                        p_SW.Write(" [" + doctype.InternalSubset + "]");
                    }
                    p_SW.Write(">");
                    break;
            }
        }

        /// <summary>
        /// Escape a string or text node for XML output.
        /// Replaces < and & with entities, > after ] and " in attributes.
        /// If another character is not supported by the output encoding it may
        /// be escaped with NCR if user wants it.
        /// </summary>
        /// <param name="p_sText">Text to parse</param>
        /// <param name="p_bAttribute">Is string to parse a attribute</param>
        /// <returns>parsed string</returns>
        public string EscapeToXML(string p_sText, bool p_bAttribute)
        {
            StringBuilder sb = new StringBuilder(p_sText.Length);
            for (int i=0; i < p_sText.Length; i++)
            {
                char c = p_sText[i];
                switch (c)
                {
                    case '<':
                        sb.Append("&lt;");
                        break;
                    case '>':
                        // ">" is only escaped after "]" so that a "]]>" sequence cannot appear in
                        // text.
                        if (i > 0 && p_sText[i-1] == ']')
                        {
                            sb.Append("&gt;");
                        } 
                        else
                        {
                            sb.Append('>');
                        }
                        break;
                    case '&':
                        sb.Append("&amp;");
                        break;
                    case '"':
                        if (p_bAttribute)
                        {
                            sb.Append("&quot;");
                        }
                        else
                        {
                            sb.Append('"');
                        }
                        break;
                    case '\'':
                        // Do not translate
                        sb.Append('\'');
                        break;
                    default:
                        // In NOESCAPE mode non-ASCII characters go straight to the writer, which
                        // substitutes whatever its encoder uses for characters it cannot hold.
                        if (m_nEscapeMode == NOESCAPE)
                        {
                            sb.Append(p_sText[i]);
                        }
                        else if (p_sText[i] < 128)
                        {
                            // Basic Latin (ASCII (7 bit) standard characte set)
                            // is not translated.
                            sb.Append(p_sText[i]);
                        }
                        else
                        {
                            // The character is encoded alone, a surrogate pair one half at a
                            // time. An encoding that cannot hold it gives one replacement byte
                            // below 128, such as "?".
                            m_nCount = m_OutputEncoding.GetBytes(p_sText, i, 1, m_aOut, 0);
                            if (m_aOut[0] < 128 && m_nCount == 1)
                            {
                                // A surrogate pair takes one reference to its whole character.
                                int nChar = p_sText[i];
                                if (Char.IsSurrogatePair(p_sText, i))
                                {
                                    nChar = Char.ConvertToUtf32(p_sText, i);
                                    i++;
                                }
                                if (m_nEscapeMode == NCRDECIMAL)
                                {
                                    // Decimal escape: U+00E9 becomes "&#233;".
                                    sb.AppendFormat("&#" + nChar + ";");
                                }
                                else
                                {
                                    sb.AppendFormat("&#x" + String.Format("{0:x4}", nChar) + ";");
                                }
                            }
                            else
                            {
                                // Supported char just write it to the file
                                sb.Append(p_sText[i]);
                            }
                        }
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parse a regular text file or any file thats not an XML.
        /// </summary>
        /// <param name="p_sInput"></param>
        /// <param name="p_sOutput"></param>
        /// <returns></returns>
        public bool ConvertTextFile(string p_sInput, string p_sOutput)
        {
            bool bOK = true;
            StreamReader SR = null;
            StreamWriter SW = null;
            try
            {
                // A byte order mark in the file overrides the chosen input encoding.
                SR = new StreamReader(p_sInput, m_InputEncoding, true);
                string sText = SR.ReadToEnd();
                SR.Close();
                SR = null;

                SW = new StreamWriter(p_sOutput, false, m_OutputEncoding);

                if (m_nEscapeMode == NOESCAPE)
                {
                    // Just write the file
                    SW.Write(sText);
                }
                else
                {
                    for (int i = 0; i < sText.Length; i++)
                    {
                        if (sText[i] < 128)
                        {
                            // Basic Latin (ASCII (7 bit) standard characte set)
                            // is not translated.
                            SW.Write(sText[i]);
                        }
                        else
                        {
                            // The character is encoded alone, a surrogate pair one half at a
                            // time. An encoding that cannot hold it gives one replacement byte
                            // below 128, such as "?".
                            m_nCount = m_OutputEncoding.GetBytes(sText, i, 1, m_aOut, 0);
                            if (m_aOut[0] < 128 && m_nCount == 1)
                            {
                                // A reference names the whole character of a surrogate pair; a
                                // Java escape names one UTF-16 code unit, so a pair takes two.
                                int nChar = sText[i];
                                if (m_nEscapeMode != JAVASTYLE && Char.IsSurrogatePair(sText, i))
                                {
                                    nChar = Char.ConvertToUtf32(sText, i);
                                    i++;
                                }
                                if (m_nEscapeMode == JAVASTYLE)
                                {
                                    SW.Write("\\u" + String.Format("{0:x4}", nChar));
                                }
                                else if (m_nEscapeMode == NCRDECIMAL)
                                {
                                    SW.Write("&#" + nChar + ";");
                                }
                                else
                                {
                                    SW.Write("&#x" + String.Format("{0:x4}", nChar) + ";");
                                }
                            }
                            else
                            {
                                // Supported char just write it to the file
                                SW.Write(sText[i]);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                bOK = false;
            }
            finally
            {
                if (SR != null)
                {
                    SR.Close();
                }
                if (SW != null)
                {
                    SW.Close();
                }
            }
            return bOK;
        }
    }
}
