using System;
using System.IO;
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
    }
}
