using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace Pelrevik.Tests
{
    /// <summary>
    /// Answers the modal message boxes and file dialogs that a test's code opens, from a
    /// WinForms timer that ticks inside their message loop (Mono's own dialog forms).
    /// A DialogResult answers a message box; a string fills a file dialog's name box and
    /// presses Open or Save; null cancels a file dialog.
    /// </summary>
    public class Dialogs : IDisposable
    {
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;
        private Timer m_Timer;
        private Form m_LastForm;
        /// <summary>
        /// The answers still to give; a dialog that finds none is cancelled.
        /// </summary>
        public Queue m_Answers = new Queue();
        /// <summary>
        /// Each message box's text, or each file dialog's offered file name, in order.
        /// </summary>
        public ArrayList m_Texts = new ArrayList();

        public Dialogs()
        {
            m_Timer = new Timer();
            m_Timer.Interval = 50;
            m_Timer.Tick += new EventHandler(OnTick);
            m_Timer.Start();
        }

        private static object Field(object p_Object, Type p_Type, string p_sName)
        {
            return p_Type.GetField(p_sName, PRIVATE).GetValue(p_Object);
        }

        private void OnTick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f == m_LastForm || !f.Visible || !f.Modal)
                {
                    continue;
                }
                m_LastForm = f;
                object answer = m_Answers.Count > 0 ? m_Answers.Dequeue() : null;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    m_Texts.Add(Field(f, f.GetType(), "msgbox_text"));
                    f.DialogResult = answer == null ? DialogResult.Cancel : (DialogResult)answer;
                }
                else
                {
                    FileDialog fd = (FileDialog)Field(f, f.GetType(), "owner");
                    m_Texts.Add(fd.FileName);
                    string sButton = answer == null ? "cancelButton" : "openSaveButton";
                    ((ComboBox)Field(fd, typeof(FileDialog), "fileNameComboBox")).Text = (string)answer;
                    ((Button)Field(fd, typeof(FileDialog), sButton)).PerformClick();
                }
                return;
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
