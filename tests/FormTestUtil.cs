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
            try { return Member(target, t => t.GetMethod(method, Any)).Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object form, string handler) => Call(form, handler, form, EventArgs.Empty);

        public static T Get<T>(object target, string field) => (T)Member(target, t => t.GetField(field, Any)).GetValue(target);

        // Private members of a base class are found on that class only.
        static M Member<M>(object target, Func<Type, M> find) where M : class
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
                if (find(t) is M m) return m;
            return null;
        }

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

        /// <summary>A fresh copy of the template database beside the test assembly; Public.str opens it
        /// with the program's Jet connection string (Mainform_Load's form).</summary>
        public static string UseFreshDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "tfd_" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tower_foundation.mdb"), file);
            Public.str = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            return file;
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

    /// <summary>
    /// While alive, answers every open or save file dialog the code shows with the given file
    /// name and its OK button, instead of blocking, so a test can run a menu path that asks for a file.
    /// </summary>
    sealed class FileDialogs : IDisposable
    {
        const BindingFlags Field = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly Timer timer = new Timer { Interval = 30 };

        public FileDialogs(string fileName)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && f.Visible)
                    {
                        object dialog = f.GetType().GetField("owner", Field).GetValue(f);
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Field).GetValue(dialog)).Text = fileName;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Field).GetValue(dialog)).PerformClick();
                    }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
