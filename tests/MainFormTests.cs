/*
 * Drives the real MainForm through its private click, drag and change handlers and reads its
 * private controls by reflection. Each test runs after FolderFixture's SetUp, which creates the
 * temp folder and the Dialogs answerer, and it gets a freshly shown form. A test queues answers in
 * m_Dialogs.m_Answers before the call that opens the dialogs. Afterwards it reads
 * m_Dialogs.m_Texts, which holds every message box text and every file dialog's offered name in
 * the order they appeared. Execute fills the encodings and file list, then runs a conversion as
 * the Execute button would.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace Pelrevik.Tests
{
    /// <summary>
    /// What the window does, through the real MainForm: its private handlers and fields are
    /// reached by reflection, its dialogs answered by the fixture's Dialogs.
    /// </summary>
    [TestFixture]
    public class MainFormTests : FolderFixture
    {
        /// <summary>
        /// One test replaces this form with a second one, so TearDown disposes whichever form is
        /// current at the end.
        /// </summary>
        private MainForm m_Form;

        [SetUp]
        public void OpenForm()
        {
            m_Form = new MainForm();
            m_Form.Show();
            // Processes the messages that showing the form queued before any test reads its
            // controls.
            Application.DoEvents();
        }

        [TearDown]
        public void CloseForm()
        {
            m_Form.Dispose();
        }

        private T Get<T>(string p_sField)
        {
            // A misspelled field name makes GetField return null and fails with
            // NullReferenceException, and a wrong T fails in the cast.
            return (T)typeof(MainForm).GetField(p_sField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Form);
        }

        private void Call(string p_sMethod, params object[] p_aArgs)
        {
            // With no arguments the call gets the event handler signature (form, EventArgs.Empty).
            // Drag handlers pass their own DragEventArgs instead. Exceptions from the handler
            // arrive wrapped in TargetInvocationException.
            if (p_aArgs.Length == 0)
            {
                p_aArgs = new object[] { m_Form, EventArgs.Empty };
            }
            typeof(MainForm).GetMethod(p_sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Form, p_aArgs);
        }

        private ListBox Files
        {
            get { return Get<ListBox>("m_lbFiles"); }
        }

        [Test]
        public void StartShowsTheDefaults()
        {
            Assert.IsTrue(m_Form.Visible);
            // Both encoding lists are expected to hold 43 entries.
            Assert.AreEqual(43, Get<ComboBox>("m_cbInputEncoding").Items.Count);
            Assert.AreEqual(43, Get<ComboBox>("m_cbOutputEncoding").Items.Count);
            // The input encoding box starts with the code of the system's default encoding, as the
            // runtime names it.
            Assert.AreEqual(Encoding.Default.WebName, Get<TextBox>("m_edInputEncoding").Text);
            Assert.AreEqual("Unicode (UTF-8)", Get<ComboBox>("m_cbOutputEncoding").Text);
            Assert.IsTrue(Get<RadioButton>("m_rdHexadecimalNCR").Checked);
            Assert.IsTrue(Get<CheckBox>("m_chkUseCustomResolver").Checked);
            Assert.IsTrue(Get<CheckBox>("m_chkUseExtension").Checked);
            Assert.AreEqual(".out", Get<TextBox>("m_edExtension").Text);
            Assert.IsFalse(Get<Button>("m_btRemove").Enabled);
            Assert.IsFalse(Get<Button>("m_btExecute").Enabled);
            Assert.IsTrue(Get<Button>("m_btAdd").Enabled);
        }

        [Test]
        public void AddDropAndRemoveFiles()
        {
            string sA = WriteText("a.txt", "a");
            string sB = WriteText("b.txt", "b");
            // Two quoted paths in one string fill the open dialog's name box as a multiple
            // selection, and the last file added ends up selected.
            m_Dialogs.m_Answers.Enqueue("\"" + sA + "\" \"" + sB + "\"");
            Call("m_btAdd_Click");
            CollectionAssert.AreEqual(new string[] { sA, sB }, Files.Items);
            Assert.AreEqual(1, Files.SelectedIndex);

            string sC = WriteText("c.txt", "c");
            // Of the three dropped paths, the folder adds nothing and raises no message, the
            // missing file raises one error, and only sC is added. That leaves three items with
            // the new last one selected.
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { m_sFolder, Path.Combine(m_sFolder, "missing.txt"), sC });
            // The handler must set Effect from None to Copy, or the drop is refused.
            DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            Call("MainForm_DragEnter", m_Form, e);
            Assert.AreEqual(DragDropEffects.Copy, e.Effect);
            Call("MainForm_DragDrop", m_Form, e);
            Assert.AreEqual(3, Files.Items.Count);
            Assert.AreEqual(2, Files.SelectedIndex);
            // The add dialog, then the missing path's error alone.
            Assert.AreEqual(2, m_Dialogs.m_Texts.Count);
            StringAssert.Contains("missing.txt", (string)m_Dialogs.m_Texts[1]);
            Assert.IsTrue(Get<Button>("m_btExecute").Enabled);

            // Removing the last item selects the new last one. Removing the first of [sA, sB]
            // keeps index 0, now showing sB. Removing the only item leaves no selection and
            // disables Remove and Execute.
            Call("m_btRemove_Click");
            Assert.AreEqual(1, Files.SelectedIndex);
            Files.SelectedIndex = 0;
            Call("m_btRemove_Click");
            Assert.AreEqual(sB, Files.Items[0]);
            Assert.AreEqual(0, Files.SelectedIndex);
            Call("m_btRemove_Click");
            Assert.AreEqual(-1, Files.SelectedIndex);
            Assert.IsFalse(Get<Button>("m_btRemove").Enabled);
            Assert.IsFalse(Get<Button>("m_btExecute").Enabled);
        }

        [Test]
        public void ChooseEncodingsByListOrCode()
        {
            // Each side has a combo box and a code text box that update each other, and both sides
            // are expected to behave the same.
            foreach (string sSide in new string[] { "Input", "Output" })
            {
                ComboBox cb = Get<ComboBox>("m_cb" + sSide + "Encoding");
                TextBox ed = Get<TextBox>("m_ed" + sSide + "Encoding");
                // Picking an entry in the list writes its code into the text box.
                cb.SelectedIndex = cb.FindStringExact("Western European (Windows)");
                Assert.AreEqual("windows-1252", ed.Text, sSide);
                // The second of two entries that share a code stays selected.
                int nKana = cb.FindStringExact("Japanese (JIS-Allow 1 byte Kana, SO/SI");
                cb.SelectedIndex = nKana;
                Assert.AreEqual("iso-2022-jp", ed.Text);
                Assert.AreEqual(nKana, cb.SelectedIndex);
                // A typed code selects its list entry, here typed in upper case.
                ed.Text = "KOI8-R";
                Assert.AreEqual("Cyrillic (KOI8-R)", cb.Text);
                // A code with no entry shows the "<User-defined>" text.
                ed.Text = "x-unknown";
                Assert.AreEqual("<User-defined>", cb.Text);
                // Selecting the first entry keeps the unknown code in the text box rather than
                // overwriting it.
                cb.SelectedIndex = 0;
                Assert.AreEqual("x-unknown", ed.Text);
            }
        }

        /// <summary>
        /// Setting the text boxes also moves the combo boxes, as the test above shows. The file
        /// list is replaced outright, and the closing assertion checks that the button panel and
        /// the input box are enabled again once the click returns.
        /// </summary>
        private void Execute(string p_sInputEncoding, string p_sOutputEncoding, params string[] p_asFiles)
        {
            Get<TextBox>("m_edInputEncoding").Text = p_sInputEncoding;
            Get<TextBox>("m_edOutputEncoding").Text = p_sOutputEncoding;
            Files.Items.Clear();
            Files.Items.AddRange(p_asFiles);
            Call("m_btExecute_Click");
            Assert.IsTrue(Get<Panel>("m_pnlButtons").Enabled && Get<TextBox>("m_edInputEncoding").Enabled);
        }

        [Test]
        public void ExecuteConvertsTextFiles()
        {
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            string sText = WriteText("a.txt", "\u00e9\u65e5");
            string sReadme = WriteText("readme", "\u65e5");
            // Java escapes, with the ".out" extension on by default.
            Get<RadioButton>("m_rdJava").Checked = true;
            Execute("utf-8", "iso-8859-1", sText, sReadme);
            Assert.AreEqual("\u00e9\\u65e5", File.ReadAllText(Path.Combine(m_sFolder, "a.out.txt"), latin1));
            Assert.AreEqual("\\u65e5", File.ReadAllText(Path.Combine(m_sFolder, "readme.out"), latin1));

            // Without the extension the input is overwritten; without escapes nothing is escaped.
            Get<CheckBox>("m_chkUseExtension").Checked = false;
            Get<CheckBox>("m_chkUseEscapes").Checked = false;
            Execute("utf-8", "iso-8859-1", sText);
            // The input file itself now holds é and a '?' in place of 日.
            Assert.AreEqual("\u00e9?", File.ReadAllText(sText, latin1));
            Assert.AreEqual(0, m_Dialogs.m_Texts.Count);

            // An empty input code raises one message, and an unknown output code raises a second
            // that names it. m_Texts keeps counting across Execute calls, so that one sits at
            // index 1.
            Execute("", "iso-8859-1", sText);
            Assert.AreEqual(1, m_Dialogs.m_Texts.Count);
            Execute("utf-8", "x-unknown", sText);
            StringAssert.Contains("x-unknown", (string)m_Dialogs.m_Texts[1]);
        }

        [Test]
        public void ExecuteWithoutResolverGoesOnAfterAFailingFile()
        {
            // With the custom resolver off, p.dtd cannot be found, so &eacute; is left undefined.
            string sNeedsDtd = WriteText("page.xml", "<!DOCTYPE p SYSTEM \"p.dtd\">\n<p>&eacute;</p>");
            string sPlain = WriteText("plain.xml", "<p>\u00e9</p>");
            Get<CheckBox>("m_chkUseCustomResolver").Checked = false;
            // The test expects one error naming eacute for the first file and a converted second
            // file. The second file's output is written in the default hex mode, with é (0xE9)
            // padded to four digits as &#x00e9;.
            Execute("utf-8", "us-ascii", sNeedsDtd, sPlain);
            Assert.AreEqual(1, m_Dialogs.m_Texts.Count);
            StringAssert.Contains("eacute", (string)m_Dialogs.m_Texts[0]);
            StringAssert.EndsWith("<p>&#x00e9;</p>", File.ReadAllText(Path.Combine(m_sFolder, "plain.out.xml")));
        }

        [Test]
        public void ListEncodingsWritesOneRowPerCodePage()
        {
            string sCsv = Path.Combine(m_sFolder, "list.csv");
            // The first run is declined at its question and writes nothing. The second is
            // confirmed, but its save dialog is cancelled by the null answer. Together they give
            // three texts and leave the folder empty.
            m_Dialogs.m_Answers.Enqueue(DialogResult.No);
            Call("m_btGetEncodings_Click");
            m_Dialogs.m_Answers.Enqueue(DialogResult.Yes);
            m_Dialogs.m_Answers.Enqueue(null);
            Call("m_btGetEncodings_Click");
            Assert.AreEqual(3, m_Dialogs.m_Texts.Count);
            Assert.AreEqual(0, Directory.GetFiles(m_sFolder).Length);

            // The third run is confirmed, given sCsv in the save dialog, and its closing message
            // is answered OK. Index 4 is that dialog's offered name and index 5 the closing
            // message.
            m_Dialogs.m_Answers.Enqueue(DialogResult.Yes);
            m_Dialogs.m_Answers.Enqueue(sCsv);
            m_Dialogs.m_Answers.Enqueue(DialogResult.OK);
            Call("m_btGetEncodings_Click");
            Assert.AreEqual("Encodings.csv", m_Dialogs.m_Texts[4]);
            string[] asLines = File.ReadAllLines(sCsv);
            Assert.AreEqual("Number,BodyName,CodePage,EncodingName,WebName,WindowsCodePage", asLines[0]);
            System.Collections.ArrayList aKnown = new System.Collections.ArrayList();
            // The expected Number column is every code page from -100 to 65534 for which
            // Encoding.GetEncoding succeeds, in ascending order. This includes 0, which returns
            // the default encoding.
            for (int n = -100; n < 65535; n++)
            {
                try
                {
                    Encoding.GetEncoding(n);
                    aKnown.Add(n.ToString());
                }
                catch (Exception)
                {
                }
            }
            System.Collections.ArrayList aWritten = new System.Collections.ArrayList();
            for (int i = 1; i < asLines.Length; i++)
            {
                string[] asFields = asLines[i].Split(',');
                // Exactly six fields per row means no written field may contain a comma.
                Assert.AreEqual(6, asFields.Length, asLines[i]);
                aWritten.Add(asFields[0]);
            }
            CollectionAssert.AreEqual(aKnown, aWritten);
            // The closing message must mention the number of data rows, which is the line count
            // minus the header.
            StringAssert.Contains((asLines.Length - 1).ToString(), (string)m_Dialogs.m_Texts[5]);
        }

        [Test]
        public void TestButtonWritesItsFiles()
        {
            string sOld = Environment.CurrentDirectory;
            WriteText("Input.xml", "<root><a/></root>");
            // button1 works on Input.xml and its output files in the current directory. The
            // finally block restores it, so a failing call does not leave later tests inside a
            // folder that TearDown deletes.
            Environment.CurrentDirectory = m_sFolder;
            try
            {
                Call("button1_Click");
            }
            finally
            {
                Environment.CurrentDirectory = sOld;
            }
            // The only message expected is "Test done.".
            Assert.AreEqual(new object[] { "Test done." }, m_Dialogs.m_Texts.ToArray());
            foreach (string sName in new string[] { "Output1.txt", "Output2.txt", "Output.xml" })
            {
                Assert.IsTrue(File.Exists(Path.Combine(m_sFolder, sName)), sName);
            }
            StringAssert.Contains("<newPara>", File.ReadAllText(Path.Combine(m_sFolder, "Output.xml")));
        }

        [Test]
        public void CloseAndEscapeCloseTheWindow()
        {
            Call("m_btClose_Click");
            Assert.IsTrue(m_Form.IsDisposed);
            m_Form = new MainForm();
            m_Form.Show();
            // Escape is sent through Form.ProcessDialogKey, which must close and dispose the form
            // just as the Close button does.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Form, new object[] { Keys.Escape });
            Assert.IsTrue(m_Form.IsDisposed);
        }

        [Test]
        public void HelpHandsThePageToXdgOpen()
        {
            string sArgument = Path.Combine(m_sFolder, "argument.txt");
            // The fake xdg-open writes its first argument to a .part file and then renames it. The
            // polling loop below therefore only ever sees a complete argument.txt.
            string sScript = WriteText("xdg-open", "#!/bin/sh\nprintf '%s' \"$1\" > \"" + sArgument + ".part\"\nmv \"" + sArgument + ".part\" \"" + sArgument + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + sScript + "\"").WaitForExit();
            string sPath = Environment.GetEnvironmentVariable("PATH");
            // The test folder is put first on PATH so the started process finds the fake script,
            // and the finally block restores PATH.
            Environment.SetEnvironmentVariable("PATH", m_sFolder + ":" + sPath);
            try
            {
                Call("m_btHelp_Click");
                // Polls for up to 100 × 50 ms, that is five seconds, because the helper process
                // runs on its own.
                for (int i = 0; i < 100 && !File.Exists(sArgument); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", sPath);
            }
            string sPage = AppDomain.CurrentDomain.BaseDirectory + "Pelrevik.htm";
            // The argument must be Pelrevik.htm in the application's base directory, and that page
            // must exist.
            Assert.AreEqual(sPage, File.ReadAllText(sArgument));
            Assert.IsTrue(File.Exists(sPage));
            Assert.AreEqual(0, m_Dialogs.m_Texts.Count);
        }
    }
}
