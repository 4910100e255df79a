extern alias program;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using program::System.Data.OleDb;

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

        /// <summary>Runs one statement on Public.str the way the program does (adapter Fill); one that returns no rows gives an empty table.</summary>
        public static DataTable Fill(string sql, params object[] values)
        {
            var conn = new OleDbConnection(Public.str);
            var da = new OleDbDataAdapter(sql, conn);
            foreach (object v in values) da.SelectCommand.Parameters.AddWithValue("?", v);
            var ds = new DataSet();
            conn.Open();
            da.Fill(ds, "t");
            conn.Close();
            return ds.Tables.Count > 0 ? ds.Tables["t"] : new DataTable();
        }

        /// <summary>The first column of the rows a statement returns.</summary>
        public static object[] Values(string sql, params object[] values) => Fill(sql, values).Rows.Cast<DataRow>().Select(r => r[0]).ToArray();

        /// <summary>The first value a statement returns, as text (null when none).</summary>
        public static string Scalar(string sql, params object[] values)
        {
            using (var conn = new OleDbConnection(Public.str))
            {
                var cmd = new OleDbCommand(sql, conn);
                foreach (object v in values) cmd.Parameters.AddWithValue("?", v);
                conn.Open();
                return cmd.ExecuteScalar()?.ToString();
            }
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

    /// <summary>Answers the message boxes and file dialogs the code shows, as a user would.</summary>
    static class Answer
    {
        const BindingFlags Inner = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>A message box not yet answered: its text is kept and it gets the answer. False for any other form.</summary>
        public static bool MessageBox(Form f, List<string> texts, DialogResult answer)
        {
            if (f.GetType().FullName != "System.Windows.Forms.MessageBox+MessageBoxForm" || f.DialogResult != DialogResult.None)
                return false;
            texts.Add((string)f.GetType().GetField("msgbox_text", Inner).GetValue(f));
            f.DialogResult = answer;
            return true;
        }

        /// <summary>The file dialog a shown form belongs to, or null.</summary>
        public static FileDialog FileDialogOf(Form f) => f.GetType().GetField("owner", Inner)?.GetValue(f) as FileDialog;

        /// <summary>An open or save file dialog on view: the file name is typed and the dialog's OK pressed. False for any other form.</summary>
        public static bool FileDialog(Form f, string fileName)
        {
            FileDialog dialog = FileDialogOf(f);
            if (dialog == null || !f.Visible)
                return false;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Inner).GetValue(dialog)).Text = fileName;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Inner).GetValue(dialog)).PerformClick();
            return true;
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
                    Answer.MessageBox(f, Texts, answer);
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
        readonly Timer timer = new Timer { Interval = 30 };

        public FileDialogs(string fileName)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    Answer.FileDialog(f, fileName);
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }

    /// <summary>
    /// While alive, answers the modal windows a handler opens instead of blocking: message boxes
    /// (answered, text kept), file dialogs (FileName typed, opened), folder dialogs (cancelled) and
    /// any other form (kept in Forms after Seen has looked at it, then closed).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Form> Forms = new List<Form>();
        public string FileName;
        public Action<Form> Seen = f => { };
        readonly Timer timer = new Timer { Interval = 30 };

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || f.DialogResult != DialogResult.None || Forms.Contains(f)) continue;
                    if (Answer.MessageBox(f, Messages, answer)) continue;
                    if (Answer.FileDialogOf(f) != null)
                    {
                        Answer.FileDialog(f, FileName);
                    }
                    else if (f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) != null)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        Forms.Add(f);
                        Seen(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
