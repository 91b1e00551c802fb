using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Runs an action of the program and closes each message box it shows.</summary>
    internal static class MessageBoxes
    {
        /// <summary>The texts of the message boxes the action showed.</summary>
        public static List<string> Shown(Action action)
        {
            var texts = new List<string>();
            EventHandler idle = (s, e) =>
            {
                // Any other dialog (a file dialog) is closed too and named by its title.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) ?? box.Text);
                    box.Close();
                }
            };
            Application.Idle += idle;
            try { action(); }
            finally { Application.Idle -= idle; }
            return texts;
        }
    }
}
