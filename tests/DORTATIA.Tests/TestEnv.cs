using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common;
using DORTATIA.DataLayer.Base;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORTATIA.Tests
{
    /// <summary>
    /// A temporary folder with its own database file, and a Core pointing at it.
    /// </summary>
    public sealed class TestEnv : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "dortatia-" + Guid.NewGuid().ToString("N"));
        public Core Core { get; }

        public TestEnv()
        {
            Directory.CreateDirectory(Folder);
            Core = new Core(new ConnectionSettings
            {
                ConnectionString = "Data Source=" + Path.Combine(Folder, "wash.db") + ";Version=3;",
                DatabasePath = Folder,
                DatabaseName = "wash",
                DatabaseFileName = "wash.db"
            });
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>
    /// Answers the modal forms that a job opens, in order, from a WinForms timer that ticks inside the modal loop.
    /// A form without a handler left is cancelled. The captions of all handled forms are kept.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> _handlers = new Queue<Action<Form>>();
        private readonly Dictionary<Form, DateTime> _seen = new Dictionary<Form, DateTime>();
        private readonly Timer _timer = new Timer { Interval = 50 };
        public List<string> Captions { get; } = new List<string>();
        /// <summary>Only the newest undisposed instance answers, so one may be nested in another's handler.</summary>
        private static readonly List<Dialogs> _active = new List<Dialogs>();

        public Dialogs(params Action<Form>[] handlers)
        {
            foreach (var handler in handlers) _handlers.Enqueue(handler);
            _timer.Tick += (s, e) => { if (_active[_active.Count - 1] == this) Tick(); };
            _active.Add(this);
            _timer.Start();
        }

        private void Tick()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible) continue;
                if (_seen.ContainsKey(form))
                {
                    // A modal still open long after its handler ran would hang the run: cancel it.
                    if (DateTime.Now - _seen[form] > TimeSpan.FromSeconds(15)) Cancel(form);
                    continue;
                }
                _seen[form] = DateTime.Now;
                Captions.Add(form.Text);
                var handler = _handlers.Count > 0 ? _handlers.Dequeue() : Cancel;
                // Run outside Tick: under Mono the timer does not tick again while its own handler
                // runs, so a modal that the handler opens would never be answered.
                form.BeginInvoke(handler, form);
            }
        }

        public static void Ok(Form form) { Close(form, DialogResult.OK); }
        public static void Cancel(Form form) { Close(form, DialogResult.Cancel); }
        public static void Yes(Form form) { Close(form, DialogResult.Yes); }

        public static void Close(Form form, DialogResult result)
        {
            form.DialogResult = result;
            form.Close();
        }

        /// <summary>Sets a text control found by name, then clicks a button found by name.</summary>
        public static Action<Form> Fill(string control, string text, string button)
        {
            return form =>
            {
                if (control != null) Find<Control>(form, control).Text = text;
                Find<Button>(form, button).PerformClick();
            };
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static readonly System.Reflection.MethodInfo OnKeyPress =
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>Empties a box and types keys into it as a user does: its KeyPress handlers first, then, unless handled, the char at the caret.</summary>
        public static string Type(TextBox box, string keys)
        {
            box.Text = "";
            foreach (var key in keys)
            {
                var args = new KeyPressEventArgs(key);
                OnKeyPress.Invoke(box, new object[] { args });
                if (args.Handled) continue;
                int at = box.SelectionStart;
                box.Text = box.Text.Insert(at, key.ToString());
                box.SelectionStart = at + 1;
            }
            return box.Text;
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            _active.Remove(this);
        }
    }
}
