using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tower_foundation.Tests
{
    /// <summary>Reaches a form's private handlers and controls the way its events would.</summary>
    static class FormTestUtil
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            try { return target.GetType().GetMethod(method, Any).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        public static T Get<T>(object target, string field) => (T)target.GetType().GetField(field, Any).GetValue(target);

        /// <summary>A fresh folder holding copies of the files shipped beside the exe; BL.ProgramPath points at it.</summary>
        public static string UseProgramCopy()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tfd_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, dir + Path.GetFileName(f));
            BL.ProgramPath = dir;
            return dir;
        }
    }

    /// <summary>
    /// While alive, answers every MessageBox the code shows (with the given result) instead of
    /// blocking, and records its text, so a test can run a path that shows one.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        readonly Timer timer = new Timer { Interval = 30 };

        public MessageBoxes(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm" && f.DialogResult == DialogResult.None)
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
