using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Reports.Tests
{
    /// <summary>
    /// Answers the modal dialogs the views open, as a user would: a file dialog gets the next file
    /// name and Save/Open, every other dialog is closed (a question so answered is no/cancel) and its
    /// caption noted.
    /// </summary>
    sealed class ProgramDialogs : IDisposable
    {
        readonly Timer watch = new Timer { Interval = 100 };

        public ProgramDialogs()
        {
            watch.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    var fileName = Controls(dialog).LastOrDefault(c => c.GetType() == typeof(ComboBox));
                    if (dialog.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm" && fileName != null && Files.Count > 0)
                    {
                        fileName.Text = Files.Dequeue();
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    else if (Answers.Count > 0)
                    {
                        Answers.Dequeue()(dialog);
                    }
                    else
                    {
                        Closed.Add(dialog.Text);
                        dialog.Close();
                    }
                }
            };
            watch.Start();
        }

        /// <summary>The file names the next file dialogs are given.</summary>
        public Queue<string> Files { get; } = new Queue<string>();

        /// <summary>How the next other dialogs are answered (then they are closed).</summary>
        public Queue<Action<Form>> Answers { get; } = new Queue<Action<Form>>();

        /// <summary>An answer that presses the dialog's button with the text (a message box's Yes or OK).</summary>
        public static Action<Form> Press(string text) =>
            dialog => Controls(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();

        /// <summary>The captions of the dialogs that were closed.</summary>
        public List<string> Closed { get; } = new List<string>();

        public void Dispose() => watch.Dispose();

        /// <summary>Presses a button of the view (a bar item or a button) as a click does.</summary>
        public static void Click(object view, string name)
        {
            var item = Field<object>(view, name);
            if (item is BarItem barItem) barItem.PerformClick();
            else ((Button)item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Lets the view work (loads run asynchronously) until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !condition();)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
