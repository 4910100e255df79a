using System;
using System.IO;
using System.Reflection;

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
}
