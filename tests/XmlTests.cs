/*
 * Converts small XML and XHTML documents written as UTF-8 into a target encoding through
 * FolderFixture.ConvertFile, reads the result back in that encoding, and compares the text.
 * Declaration builds the expected prologue from the runtime's WebName for the encoding. PAGE
 * carries XHTML named entities together with characters in and out of windows-1252, so a single
 * page exercises entity resolution, escaping and the rewriting of the declaration and charset.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using NUnit.Framework;

namespace Pelrevik.Tests
{
    /// <summary>
    /// XML and XHTML conversion through Converter.ProcessFile, as MainForm calls it.
    /// </summary>
    [TestFixture]
    public class XmlTests : FolderFixture
    {
        private const string DOCTYPE = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">";
        /// <summary>
        /// &amp;eacute;, &amp;nbsp;, &amp;mdash; and &amp;copy; are defined only by the XHTML DTD,
        /// while 日 and the character beyond the BMP are missing from windows-1252.
        /// </summary>
        private const string PAGE = DOCTYPE + "\n<!-- note -->\n<html xmlns=\"http://www.w3.org/1999/xhtml\"><head>"
            + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /><title>t</title></head>"
            + "<body><p>caf&eacute;&nbsp;&mdash;&copy; \u65e5\U0001F600 &amp; &lt;</p></body></html>";
        /// <summary>
        /// Writes p_sText as UTF-8, converts it and returns the output decoded.
        /// </summary>
        private string Convert(string p_sName, string p_sText, string p_sEncoding, int p_nMode, bool p_bResolver)
        {
            // The output is decoded with the same encoding it was written in.
            return File.ReadAllText(ConvertFile(WriteText(p_sName, p_sText), "utf-8", p_sEncoding, p_nMode, p_bResolver), Encoding.GetEncoding(p_sEncoding));
        }

        /// <summary>
        /// The declaration that the converter adds, naming the encoding as the runtime does.
        /// </summary>
        private static string Declaration(string p_sEncoding)
        {
            return "<?xml version=\"1.0\" encoding=\"" + Encoding.GetEncoding(p_sEncoding).WebName + "\"?>\r\n";
        }

        [Test]
        public void XhtmlPageIsRewrittenForTheOutputEncoding()
        {
            string sOut = Convert("page.xhtml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + PAGE, "windows-1252", Converter.NCRHEXADECIMAL, true);
            // An existing declaration is expected to be rewritten in place and to keep the input's
            // "\n" line break instead of the "\r\n" that Declaration ends with. The DOCTYPE and
            // the comment stay verbatim.
            StringAssert.StartsWith(Declaration("windows-1252").TrimEnd() + "\n" + DOCTYPE + "\n<!-- note -->\n", sOut);
            StringAssert.Contains("content=\"text/html; charset=" + Encoding.GetEncoding("windows-1252").WebName + "\"", sOut);
            // The four entities become literal windows-1252 characters. 日 becomes &#x65e5;, the
            // supplementary character a single &#x1f600; rather than two surrogate references, and
            // &amp; and &lt; stay as they are.
            StringAssert.Contains("<p>caf\u00e9\u00a0\u2014\u00a9 &#x65e5;&#x1f600; &amp; &lt;</p>", sOut);
            XmlDocument doc = new XmlDocument();
            // Parsing with no resolver checks that the output is well-formed XML, and that its
            // text matches the original with no DTD needed.
            doc.XmlResolver = null;
            doc.LoadXml(sOut);
            Assert.AreEqual("caf\u00e9\u00a0\u2014\u00a9 \u65e5\U0001F600 & <", doc.GetElementsByTagName("p")[0].InnerText);
        }

        [Test]
        public void XhtmlWithoutDeclarationAsksBeforeOneIsAdded()
        {
            // Only two answers are queued, Yes for the first page and No for the second. The utf-8
            // page must add its declaration without asking, which is why exactly two messages are
            // expected and the first names the target encoding.
            m_Dialogs.m_Answers.Enqueue(DialogResult.Yes);
            m_Dialogs.m_Answers.Enqueue(DialogResult.No);
            StringAssert.StartsWith(Declaration("windows-1252") + DOCTYPE, Convert("yes.xhtml", PAGE, "windows-1252", Converter.NCRHEXADECIMAL, true));
            StringAssert.StartsWith(DOCTYPE, Convert("no.xhtml", PAGE, "windows-1252", Converter.NCRHEXADECIMAL, true));
            StringAssert.StartsWith(Declaration("utf-8") + DOCTYPE, Convert("utf8.xhtml", PAGE, "utf-8", Converter.NCRHEXADECIMAL, true).TrimStart('\ufeff'));
            Assert.AreEqual(2, m_Dialogs.m_Texts.Count);
            StringAssert.Contains(Encoding.GetEncoding("windows-1252").WebName, (string)m_Dialogs.m_Texts[0]);
        }

        [Test]
        public void SystemDoctypeWithDecimalReferences()
        {
            string sOut = Convert("note.xml", "<!DOCTYPE note SYSTEM \"note.dtd\">\n<note a=\"&quot;x&lt;&eacute;\">&eacute;t&eacute;</note>", "us-ascii", Converter.NCRDECIMAL, true);
            // &eacute; becomes &#233; (0xE9) in both the attribute and the text, &quot; and &lt;
            // are kept, and the SYSTEM DOCTYPE is copied unchanged although note.dtd does not
            // exist.
            Assert.AreEqual(Declaration("us-ascii") + "<!DOCTYPE note SYSTEM \"note.dtd\">\n<note a=\"&quot;x&lt;&#233;\">&#233;t&#233;</note>", sOut);
        }

        [Test]
        public void InternalSubsetAndExternalEntityAreWrittenBack()
        {
            string sOut = Convert("chap.xml", "<!DOCTYPE book [<!ENTITY chap SYSTEM \"chap.xml\"><!ENTITY in \"i\"><!ENTITY out \"a&in;b\">]>\n<book>&chap;&out;<end/></book>", "utf-8", Converter.NCRHEXADECIMAL, true);
            // The internal subset is copied unchanged, &chap; and &out; are written back as
            // references rather than expanded, and <end/> comes out as <end />.
            Assert.AreEqual(Declaration("utf-8") + "<!DOCTYPE book [<!ENTITY chap SYSTEM \"chap.xml\"><!ENTITY in \"i\"><!ENTITY out \"a&in;b\">]>\n<book>&chap;&out;<end /></book>", sOut.TrimStart('\ufeff'));
        }
    }
}
