/*
 * Turns the protected double buffering of a DataGridView on or off through reflection, because
 * that property is not public.
 */
using System;
using System.Windows.Forms;

namespace Tower_foundation
{
    internal static class ExtensionMethods
    {
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            System.Reflection.PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            pi.SetValue(dgv, setting, null);
        }
    }
}
