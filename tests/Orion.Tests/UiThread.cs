using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Orion.Tests
{
    /// <summary>
    /// Runs a screen's steps on a UI thread of their own and reads the message boxes they show:
    /// each is answered Yes when it has that button and answerYes is set, else closed.
    /// </summary>
    static class UiThread
    {
        public static List<string> Run(Action steps, bool answerYes)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                        Button yes = answerYes ? form.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") : null;
                        if (yes != null) yes.PerformClick(); else form.Close();
                    }
                };
                timer.Start();
                try { steps(); }
                catch (Exception ex) { error = ex; }
                timer.Stop();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw error;
            return messages;
        }
    }
}
