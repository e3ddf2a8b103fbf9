// Test helpers: a card stand-in per test (stubs/card.sh), one UI thread for all tests, and a
// driver that works the real GalreVanForm as a user does and answers its message boxes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalreVan.Tests
{
    /// <summary>The card stand-in on its serial line, started with an image the test controls.</summary>
    public sealed class CardLine : IDisposable
    {
        /// <summary>
        /// Found once, by walking up from the test binaries' directory to the folder that holds
        /// GalreVan.sln. The stubs are resolved from there.
        /// </summary>
        public static readonly string Root = FindRoot();
        /// <summary>
        /// The image every test starts from unless it passes its own. Image edits copies of it.
        /// </summary>
        public static readonly string DefaultImage = File.ReadAllText(Path.Combine(Root, "stubs", "card.txt"));
        private readonly Process process;
        private readonly List<string> log = new List<string>();
        public readonly string Dir;

        public CardLine(string image = null)
        {
            Dir = Path.Combine(Path.GetTempPath(), "galrevan-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string imagePath = Path.Combine(Dir, "card.txt");
            File.WriteAllText(imagePath, image ?? DefaultImage);
            // Quote wraps each path in single quotes for sh, so paths containing spaces stay one
            // argument.
            var start = new ProcessStartInfo("sh", string.Join(" ", Quote(Path.Combine(Root, "stubs", "card.sh")), Quote(Dir), "COM5", Quote(imagePath)))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            process = Process.Start(start);
            var ready = new ManualResetEventSlim();
            process.OutputDataReceived += (s, e) =>
            {
                // A null line marks the end of the output stream and is not logged.
                if (e.Data == null)
                {
                    return;
                }
                lock (log)
                {
                    log.Add(e.Data);
                }
                if (e.Data.StartsWith("card ready"))
                {
                    ready.Set();
                }
            };
            process.BeginOutputReadLine();
            Assert.True(ready.Wait(20000), "the card stand-in did not start");
            // Moves the working directory into the card's directory, so relative paths the form
            // opens resolve there. Dispose moves it back.
            Environment.CurrentDirectory = Dir;
        }

        /// <summary>The default image with one quoted string, or one entry line, replaced.</summary>
        public static string Image(string find, string replace)
        {
            // Asserting that the text is present makes a stale find string fail the test, instead
            // of quietly running the default card.
            Assert.Contains(find, DefaultImage);
            return DefaultImage.Replace(find, replace);
        }

        public List<string> Log
        {
            get
            {
                lock (log)
                {
                    // Returns a copy, so callers can enumerate it while new lines keep arriving.
                    return log.ToList();
                }
            }
        }

        public void ClearLog()
        {
            lock (log)
            {
                log.Clear();
            }
        }

        /// <summary>Waits until the card has logged a line starting with the text.</summary>
        public bool Logged(string text, int milliseconds = 2000)
        {
            // Polls every 20 ms and matches by prefix, so a text that ends at an offset matches
            // whatever bytes follow. It returns false once the limit passes; callers pass 100 ms
            // when they only need to show a write did not happen.
            var watch = Stopwatch.StartNew();
            while (!Log.Any(l => l.StartsWith(text)))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            // The directory is deleted below, so it stops being the working directory first.
            Environment.CurrentDirectory = Root;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(5000);
            Directory.Delete(Dir, true);
        }

        private static string Quote(string s)
        {
            return "'" + s + "'";
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // If no ancestor holds the solution file, GetDirectoryName returns null at the
            // filesystem root and Path.Combine then throws.
            while (!File.Exists(Path.Combine(dir, "GalreVan.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }

    /// <summary>The one thread every test's form lives on, with WinForms' synchronization context.</summary>
    public static class Ui
    {
        /// <summary>
        /// Test bodies waiting to run, consumed in order by the single UI thread.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // The thread serves the whole test run. As a background thread it does not keep the
            // process alive, and STA is the apartment WinForms controls and dialogs require.
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // CatchException sends exceptions thrown in the form's handlers to
                // ThreadException. There they are added to the running App's Errors instead of
                // ending the thread.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => App.Current?.Errors.Add(e.Exception);
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Starts a form against a card with the image, runs the test on the UI thread.</summary>
        public static void Run(Action<App> test, string image = null)
        {
            using (var card = new CardLine(image))
            {
                Exception failure = null;
                var done = new ManualResetEventSlim();
                work.Add(() =>
                {
                    try
                    {
                        using (var app = new App(card))
                        {
                            test(app);
                            // A test that passed its own asserts still fails if any handler threw
                            // along the way.
                            Assert.Empty(app.Errors);
                        }
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    done.Set();
                });
                // Waits with no time limit, so a test body that never returns holds the run here.
                done.Wait();
                if (failure != null)
                {
                    // Rethrows on the xUnit thread, with the original as the inner exception,
                    // because a failure on the UI thread would not reach the runner.
                    throw new Exception(failure.Message, failure);
                }
            }
        }
    }

    /// <summary>The real form, shown, with its message boxes answered by a WinForms timer.</summary>
    public sealed class App : IDisposable
    {
        /// <summary>
        /// The App under test, read by the UI thread's exception handler. It is null between tests.
        /// </summary>
        public static App Current;
        public readonly GalreVanForm Form = new GalreVanForm();
        public readonly CardLine Card;
        public readonly List<Exception> Errors = new List<Exception>();
        public readonly List<string> Dialogs = new List<string>();
        private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        /// <summary>
        /// This WinForms timer ticks on the UI thread, and its ticks are also dispatched while a
        /// modal message box runs its own loop. That is how open boxes get answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 30 };
        /// <summary>
        /// Reads the private text field of the WinForms assembly's internal MessageBoxForm type by
        /// reflection, since the box exposes only its caption through Text.
        /// </summary>
        private static readonly FieldInfo MessageText = typeof(Form).Assembly.GetTypes()
            .First(t => t.Name == "MessageBoxForm").GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);

        public App(CardLine card)
        {
            Current = this;
            Card = card;
            answerer.Tick += (s, e) => AnswerOpenDialogs();
            answerer.Start();
            Form.Show();
            // Pumping lets the form's load and shown handlers finish before the test acts.
            Pump(300);
        }

        private void AnswerOpenDialogs()
        {
            // Iterates a copy, because answering a box closes it and changes OpenForms.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                // Checking for DialogResult.None keeps a box that is answered but not yet closed
                // from being recorded and answered twice.
                if (open.GetType().Name == "MessageBoxForm" && open.Visible && open.DialogResult == DialogResult.None)
                {
                    Dialogs.Add(open.Text + ": " + MessageText.GetValue(open));
                    // Each box takes the next queued reply. Once the queue is empty, every box
                    // gets OK.
                    open.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
            }
        }

        /// <summary>A control or field of the form, by name.</summary>
        public T Get<T>(string name)
        {
            // Looks up any field of the form, public or not. A missing name fails the assert, and
            // a wrong T throws on the cast.
            FieldInfo field = typeof(GalreVanForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(field);
            return (T)field.GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            // Sets Text directly, which raises TextChanged but sends no key events.
            Get<Control>(name).Text = text;
        }

        public void Choose(string name, string item)
        {
            var combo = Get<ComboBox>(name);
            // IndexOf returns -1 for an unknown item, which leaves nothing selected and fails the
            // next assert.
            combo.SelectedIndex = combo.Items.IndexOf(item);
            Assert.NotEqual(-1, combo.SelectedIndex);
        }

        /// <summary>A click in a list: selects the item, which the list's handler turns into a tick.</summary>
        public void Pick(string name, int index)
        {
            Get<ListBox>(name).SelectedIndex = index;
        }

        /// <summary>A mouse click or a key press on a control that has no PerformClick.</summary>
        public void MouseClick(string name)
        {
            // Calls the protected OnMouseClick with a single left click at (5, 5), so the
            // control's MouseClick handlers run.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Control>(name), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        public void KeyPress(string name, char key)
        {
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<Control>(name), new object[] { new KeyPressEventArgs(key) });
        }

        /// <summary>Opens the hidden Advanced page from the Settings tab and unlocks it.</summary>
        public void Unlock()
        {
            Connect();
            Select("treeNodeSettings");
            // The clicks go to ConnectionStatTxt while Settings is selected. The Advanced node is
            // selected only after them.
            for (int i = 0; i < 11; i++)
            {
                MouseClick("ConnectionStatTxt");
            }
            Select("treeNodeAdvanced");
            Type("txtPasswordBox", "P@ssw0rd!");
            Click("btnPasswordUnlock");
        }

        public void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents dispatches pending messages, including timer ticks, while the test
                // waits.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks a button as a user does and answers its message boxes in order (then OK).</summary>
        public void Click(string button, params DialogResult[] replies)
        {
            foreach (DialogResult reply in replies)
            {
                // Replies are queued before the click, because PerformClick can block inside a
                // modal box until the timer answers it.
                answers.Enqueue(reply);
            }
            Get<Button>(button).PerformClick();
            Pump(100);
            var watch = Stopwatch.StartNew();
            // Pumps until every queued reply has been used or 10 s pass. Any replies left over
            // stay queued for the next box.
            while (answers.Count > 0 && watch.ElapsedMilliseconds < 10000)
            {
                Pump(20);
            }
        }

        /// <summary>Pumps until a message box with the text has been answered; returns it.</summary>
        public string WaitFor(string text, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (!Dialogs.Any(d => d.Contains(text)))
            {
                // On timeout, the failure message lists every message seen so far.
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "no message \"" + text + "\"; seen: " + string.Join(" | ", Dialogs));
                Pump(20);
            }
            string found = Dialogs.Last(d => d.Contains(text));
            // Clears all recorded messages, not only the one returned.
            Dialogs.Clear();
            return found;
        }

        /// <summary>The last message answered since the last look ("" if none).</summary>
        public string Said()
        {
            // A short pump lets the last box be answered and recorded before it is read.
            Pump(50);
            string said = Dialogs.LastOrDefault() ?? "";
            Dialogs.Clear();
            return said;
        }

        public void Connect()
        {
            Choose("cBoxComPort", Get<ComboBox>("cBoxComPort").Items.Cast<string>().First(i => i.StartsWith("COM5 ")));
            Click("btnConnect");
        }

        /// <summary>Selects a tree node by name, as a click on it does.</summary>
        public void Select(string node)
        {
            var tree = Get<TreeView>("treeViewDevice");
            // Find matches node names (keys), not their texts, and searches every level.
            TreeNode found = tree.Nodes.Find(node, true).FirstOrDefault();
            Assert.NotNull(found);
            tree.SelectedNode = found;
            Pump(50);
        }

        public void Dispose()
        {
            // Stops the answering timer first, then pumps so any pending box is finished.
            answerer.Stop();
            Pump(50);
            var port = Get<System.IO.Ports.SerialPort>("serialPort1");
            if (port.IsOpen)
            {
                port.Close();
            }
            // Works on a copy of the open forms, since closing one changes the collection.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                open.Close();
                open.Dispose();
            }
            // Clears Current so that later exceptions are not charged to this test.
            Current = null;
        }
    }
}
