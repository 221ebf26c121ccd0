using System;
using System.IO;
using System.Resources;
using System.Text;
using NUnit.Framework;

namespace Pelrevik.Tests
{
    /// <summary>
    /// Gives each test an empty temp folder and a Dialogs that answers, or else cancels,
    /// every modal dialog, so that an unexpected one fails the test instead of blocking it.
    /// </summary>
    public abstract class FolderFixture
    {
        protected string m_sFolder;
        protected Dialogs m_Dialogs;

        [SetUp]
        public void SetUp()
        {
            m_sFolder = Path.Combine(Path.GetTempPath(), "PelrevikTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_sFolder);
            m_Dialogs = new Dialogs();
        }

        [TearDown]
        public void TearDown()
        {
            m_Dialogs.Dispose();
            Directory.Delete(m_sFolder, true);
        }

        protected string Write(string p_sName, byte[] p_aData)
        {
            string sPath = Path.Combine(m_sFolder, p_sName);
            File.WriteAllBytes(sPath, p_aData);
            return sPath;
        }

        protected string WriteText(string p_sName, string p_sText)
        {
            return Write(p_sName, new UTF8Encoding(false).GetBytes(p_sText));
        }

        /// <summary>
        /// Converts p_sInput into p_sInput + ".out" through Converter as MainForm sets it up,
        /// and returns the output's path.
        /// </summary>
        protected string ConvertFile(string p_sInput, string p_sInputEncoding, string p_sOutputEncoding, int p_nMode, bool p_bResolver)
        {
            Converter conv = new Converter();
            ResourceManager rm = new ResourceManager("Pelrevik.Pelrevik", typeof(Converter).Assembly);
            conv.SetResource(ref rm);
            Assert.IsTrue(conv.SetInputEncoding(p_sInputEncoding));
            Assert.IsTrue(conv.SetOutputEncoding(p_sOutputEncoding));
            conv.SetData(p_nMode, p_bResolver);
            string sOutput = p_sInput + ".out";
            Assert.IsTrue(conv.ProcessFile(p_sInput, sOutput));
            return sOutput;
        }
    }
}
