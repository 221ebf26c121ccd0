/*
 * Checks Converter's text conversion byte for byte in the four escape modes, its handling of a
 * byte order mark, and its IsXML check by extension, declaration and DOCTYPE. Input files are
 * written into the temp folder that FolderFixture creates for each test, and
 * FolderFixture.ConvertFile runs them through Converter.
 */
using System;
using System.IO;
using System.Text;
using NUnit.Framework;

namespace Pelrevik.Tests
{
    /// <summary>
    /// The text path and the XML check of Converter, driven as MainForm drives it.
    /// </summary>
    [TestFixture]
    public class ConverterTests : FolderFixture
    {
        /// <summary>
        /// Converts with the resolver on and returns the output's raw bytes, so the chosen output
        /// encoding is checked byte for byte rather than after decoding.
        /// </summary>
        private byte[] Convert(string p_sInput, string p_sInputEncoding, string p_sOutputEncoding, int p_nMode)
        {
            return File.ReadAllBytes(ConvertFile(p_sInput, p_sInputEncoding, p_sOutputEncoding, p_nMode, true));
        }

        [Test]
        public void TextFileIsConvertedInEachEscapeMode()
        {
            string sText = "abc \u00e9 \u65e5 \u0101 \U0001F600";
            string sInput = WriteText("text.txt", sText);
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            // Without escapes the writer's own replacement stands for what latin-1 lacks.
            string[] asExpected = { sText, "abc \u00e9 \\u65e5 \\u0101 \\ud83d\\ude00", "abc \u00e9 &#26085; &#257; &#128512;", "abc \u00e9 &#x65e5; &#x0101; &#x1f600;" };
            int[] anModes = { Converter.NOESCAPE, Converter.JAVASTYLE, Converter.NCRDECIMAL, Converter.NCRHEXADECIMAL };
            for (int i = 0; i < anModes.Length; i++)
            {
                byte[] aOut = Convert(sInput, "utf-8", "iso-8859-1", anModes[i]);
                // The expected strings are encoded with latin-1 as well, so in the unescaped mode
                // the unmappable characters on both sides pass through the same encoder
                // replacement.
                CollectionAssert.AreEqual(latin1.GetBytes(asExpected[i]), aOut, "mode " + anModes[i]);
            }
        }

        [Test]
        public void ByteOrderMarkOverridesInputEncoding()
        {
            // The bytes are UTF-16LE behind an FF FE mark, while the test claims the input is
            // latin-1. Only if the mark wins does "été" come out as the three windows-1252 bytes
            // E9 74 E9, with no mark in the output.
            byte[] aText = Encoding.Unicode.GetBytes("\u00e9t\u00e9");
            byte[] aData = new byte[aText.Length + 2];
            aData[0] = 0xFF;
            aData[1] = 0xFE;
            aText.CopyTo(aData, 2);
            string sInput = Write("bom.txt", aData);
            CollectionAssert.AreEqual(new byte[] { 0xE9, (byte)'t', 0xE9 }, Convert(sInput, "iso-8859-1", "1252", Converter.NOESCAPE));
        }

        [Test]
        public void IsXMLByExtensionDeclarationAndDoctype()
        {
            Converter conv = new Converter();
            bool bIsXHTML;
            // The files do not exist, so the extension alone must decide, and the match ignores
            // case (.XSL).
            foreach (string sExtension in new string[] { ".xml", ".XSL", ".xlf", ".tmx", ".svg", ".tbx" })
            {
                Assert.IsTrue(conv.IsXML(Path.Combine(m_sFolder, "none" + sExtension), out bIsXHTML), sExtension);
                Assert.IsFalse(bIsXHTML);
            }
            string sDoctype = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"x.dtd\">";
            // A declaration on the first line marks a .txt file as XML, but not as XHTML.
            Assert.IsTrue(conv.IsXML(Write("decl.txt", Encoding.ASCII.GetBytes("<?xml version=\"1.0\"?>\n<a/>")), out bIsXHTML));
            Assert.IsFalse(bIsXHTML);
            Assert.IsTrue(conv.IsXML(Write("line1.htm", Encoding.ASCII.GetBytes(sDoctype + "\n<html/>")), out bIsXHTML));
            Assert.IsTrue(bIsXHTML);
            // The XHTML DOCTYPE is still found when it is on the second line, after a declaration.
            Assert.IsTrue(conv.IsXML(Write("line2.htm", Encoding.ASCII.GetBytes("<?xml version=\"1.0\"?>\n" + sDoctype)), out bIsXHTML));
            Assert.IsTrue(bIsXHTML);
            // A single leading space before the declaration is enough for the file not to count as
            // XML.
            Assert.IsFalse(conv.IsXML(Write("plain.txt", Encoding.ASCII.GetBytes(" <?xml version=\"1.0\"?>\nplain")), out bIsXHTML));
            Assert.IsFalse(bIsXHTML);
        }
    }
}
