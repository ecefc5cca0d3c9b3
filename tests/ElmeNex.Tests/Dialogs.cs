using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ElmeNex.Tests
{
    /// <summary>
    /// Answers the message boxes a test's code path shows: each one is recorded and closed with
    /// the given result, so modal code paths run through under Xvfb.
    /// </summary>
    public class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer();

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
