using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The tests drive forms and Application.OpenForms is process-wide: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CE99.Tests
{
    /// <summary>
    /// Answers the modal windows (message boxes and dialogs) that the code under test opens while
    /// this object lives. A timer on the calling thread ticks inside the modal loop; each modal form
    /// is handed to the answer function once, which clicks a button or closes it.
    /// </summary>
    internal sealed class ModalAnswer : IDisposable
    {
        private readonly Timer m_timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> m_handled = new HashSet<Form>();

        /// <summary>Caption and message ("caption: message") of each modal window seen.</summary>
        public readonly List<string> Seen = new List<string>();

        public ModalAnswer(Func<Form, bool> a_answer)
        {
            m_timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal || !f.Visible || m_handled.Contains(f)) { continue; }
                    m_handled.Add(f);
                    Seen.Add(f.Text + ": " + MessageText(f));
                    if (!a_answer(f)) { m_handled.Remove(f); }
                }
            };
            m_timer.Start();
        }

        /// <summary>Clicks the button with this text (for message boxes: "Yes", "No", "OK", "Cancel").</summary>
        public static ModalAnswer Click(string a_strButton)
        {
            return new ModalAnswer(f => ClickButton(f, a_strButton));
        }

        public static bool ClickButton(Control a_parent, string a_strButton)
        {
            foreach (Control c in a_parent.Controls)
            {
                if (c is Button && c.Text.Replace("&", "") == a_strButton) { ((Button)c).PerformClick(); return true; }
                if (ClickButton(c, a_strButton)) { return true; }
            }
            return false;
        }

        /// <summary>The text of a message box (Mono keeps it in a private field), or "".</summary>
        public static string MessageText(Form a_form)
        {
            FieldInfo fld = a_form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fld == null ? "" : (string)fld.GetValue(a_form);
        }

        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
