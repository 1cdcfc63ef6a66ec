using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms share one X display and one message loop: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MaxiBioWindowsApplication.Tests
{
    /// <summary>
    /// Finds a form's controls by their designer names, and gets past the dialogs that a click opens.
    /// </summary>
    static class FormHjaelper
    {
        /// <summary>
        /// The façade's MaxiBio with the test data, made anew as the main form makes it.
        /// </summary>
        public static MaxiBio TestData()
        {
            MaxiBioFasade.OpretMaxiBioMedTestData();
            return MaxiBioFasade.GetMaxiBioObjektet();
        }

        public static T Kontrol<T>(Control form, string navn) where T : Control
        {
            return (T)form.Controls.Find(navn, true)[0];
        }

        public static ToolStripItem MenuPunkt(Form form, string navn)
        {
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(punkt => new[] { punkt }.Concat(punkt.DropDownItems.Cast<ToolStripMenuItem>()))
                .First(punkt => punkt.Name == navn);
        }

        public static T Felt<T>(object objekt, string navn)
        {
            return (T)objekt.GetType().GetField(navn, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objekt);
        }

        /// <summary>
        /// Runs handling; each dialog it opens is handed to iDialogen while open, then closed.
        /// Returns the dialogs in the order they opened.
        /// </summary>
        public static List<Form> Dialoger(Action handling, Action<Form> iDialogen = null)
        {
            int før = Application.OpenForms.Count;
            List<Form> dialoger = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form øverst = Application.OpenForms.Count > før ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
                if (øverst == null || dialoger.Contains(øverst))
                    return;
                timer.Stop();
                dialoger.Add(øverst);
                if (iDialogen != null)
                    iDialogen(øverst);
                øverst.Close();
                timer.Start();
            };
            timer.Start();
            try { handling(); }
            finally { timer.Dispose(); }
            return dialoger;
        }

        /// <summary>
        /// The text of the one message box that handling shows; a message box paints its text.
        /// </summary>
        public static string Besked(Action handling)
        {
            List<Form> dialoger = Dialoger(handling);
            Assert.Single(dialoger);
            return Felt<string>(dialoger[0], "msgbox_text");
        }
    }
}
