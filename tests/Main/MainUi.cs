using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SrcTutor.Tests.Main
{
    /// <summary>Helpers: private fields of the program's forms, and answering modal dialogs from a timer.</summary>
    internal static class MainUi
    {
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The modal dialog opened last (null if none).</summary>
        public static Form TopModal() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);

        /// <summary>The texts of all labels on the form (nested).</summary>
        public static string Texts(Control c) => string.Join("|", c.Controls.Cast<Control>().Select(x => x.Text + "|" + Texts(x)));

        /// <summary>Runs <paramref name="open"/> (which shows a modal dialog); each step is offered the open modal
        /// dialogs (newest first) and returns true when it has handled one. Gives up after 10 s, closing them.</summary>
        public static void WhileModal(Action open, params Func<Form, bool>[] steps)
        {
            int step = 0;
            bool busy = false;
            var started = DateTime.Now;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (busy || step >= steps.Length)
                    return;
                var modals = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).Reverse().ToList();
                if (DateTime.Now - started > TimeSpan.FromSeconds(10))
                {
                    timer.Stop();
                    modals.ForEach(f => f.Close());
                    return;
                }
                busy = true;
                try
                {
                    if (modals.Any(f => steps[step](f)))
                        step++;
                }
                finally
                {
                    busy = false;
                }
                if (step >= steps.Length)
                    timer.Stop();
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (step < steps.Length)
                throw new TimeoutException("dialog step " + step + " not reached");
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
