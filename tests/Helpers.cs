using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Newproj.Tests
{
    /// <summary>
    /// Reaches the forms' private handlers and fields, as their designer wiring does.
    /// </summary>
    static class Priv
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Any).SetValue(target, value);
        }

        /// <summary>Form1 created and loaded as Program.Main and its Load event do it.</summary>
        public static Form1 LoadedForm1()
        {
            Form1 form = new Form1();
            Click(form, "Form1_Load");
            return form;
        }

        /// <summary>Removes the Reports tree that Form1_Load and the archive tests make.</summary>
        public static void RemoveReports()
        {
            string reports = Path.Combine(Application.StartupPath, "Reports");
            if (Directory.Exists(reports))
            {
                Directory.Delete(reports, true);
            }
        }

        public static string Text(Form form, string control)
        {
            return form.Controls.Find(control, true)[0].Text;
        }
    }
}
