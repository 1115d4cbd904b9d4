using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using MidiControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MidiControl.Tests
{
    /// <summary>
    /// The program installed in a folder of its own: a copy of the build output with its
    /// MidiControl.exe.config. Each Run is one start of the program, in an AppDomain of its own
    /// that reads and writes that config file, as a user's start would.
    /// </summary>
    sealed class TestApp : IDisposable
    {
        public const string Devices = "INTEGRA-7,Stub Synth";
        public readonly string Dir;

        public TestApp(bool firstStart = false)
        {
            Dir = Path.Combine(Path.GetTempPath(), "midicontrol-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            foreach (string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(f, Path.Combine(Dir, Path.GetFileName(f)));
            if (!firstStart)
                SetConfig("FirstStart", "0");
        }

        public string ConfigPath => Path.Combine(Dir, "MidiControl.exe.config");

        /// <summary>
        /// The value of an appSettings key in the config file, or null.
        /// </summary>
        public string Config(string key)
        {
            XElement add = XDocument.Load(ConfigPath).Descendants("add").FirstOrDefault(a => (string)a.Attribute("key") == key);
            return add == null ? null : (string)add.Attribute("value");
        }

        /// <summary>
        /// Sets an appSettings key in the config file; a null value removes it.
        /// </summary>
        public void SetConfig(string key, string value)
        {
            XDocument doc = XDocument.Load(ConfigPath);
            XElement settings = doc.Descendants("appSettings").First();
            settings.Elements("add").Where(a => (string)a.Attribute("key") == key).Remove();
            if (value != null)
                settings.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
            doc.Save(ConfigPath);
        }

        /// <summary>
        /// Runs body in a new AppDomain based in Dir. The body must not capture variables: it
        /// crosses the domain boundary. A failure inside is rethrown here.
        /// </summary>
        public string Run(CrossAppDomainDelegate body)
        {
            Environment.SetEnvironmentVariable("WINMM_STUB_DEVICES", Devices);
            Environment.SetEnvironmentVariable("WINMM_STUB_LOG", Path.Combine(Dir, "midi.log"));
            AppDomain domain = AppDomain.CreateDomain("MidiControl", null, new AppDomainSetup { ApplicationBase = Dir, ConfigurationFile = ConfigPath });
            try
            {
                domain.SetData("body", body);
                domain.DoCallBack(RunBody);
                string error = (string)domain.GetData("error");
                if (error != null)
                    throw new Xunit.Sdk.XunitException(error);
                return (string)domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void RunBody()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("body"))();
                Dialogs.CheckAllAnswered();
            }
            catch (Exception e)
            {
                AppDomain.CurrentDomain.SetData("error", e.ToString());
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        // What follows runs inside the program's domain.

        /// <summary>
        /// Starts the program's main window as Program.Main does, and lets it load.
        /// </summary>
        public static Form1Main Start()
        {
            Form1Main main = new Form1Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// A control by name anywhere under root.
        /// </summary>
        public static T C<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A private field of the program's, such as one of the main window's dialogs.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        /// <summary>
        /// Hands a value out of the program's domain: Run returns it.
        /// </summary>
        public static void Return(string result)
        {
            AppDomain.CurrentDomain.SetData("result", result);
        }

        /// <summary>
        /// What the MIDI stand-in has written so far, one line each.
        /// </summary>
        public static string[] StubLog()
        {
            string path = Environment.GetEnvironmentVariable("WINMM_STUB_LOG");
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        public static void RightClick(Control control)
        {
            Invoke(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0));
        }

        public static void Key(Form1Main main, Keys key)
        {
            Invoke(main, "OnKeyDown", new KeyEventArgs(key));
        }

        public static NumericUpDown Page(Form1Main main) => C<NumericUpDown>(main, "numericUpDownPage");

        public static string Message(Form1Main main) => C<Label>(main, "labelMessage").Text;

        /// <summary>
        /// The description column of rows 1..20 on the current page.
        /// </summary>
        public static string Row(Form1Main main, int row) => C<Label>(main, "labelD" + row).Text;
    }

    /// <summary>
    /// Answers the program's modal dialogs and message boxes in the order they are queued. A
    /// timer looks for the next one to appear and runs its answer on the UI thread. A message
    /// box's text is kept in Messages.
    /// </summary>
    static class Dialogs
    {
        public static readonly List<string> Messages = new List<string>();
        static readonly Queue<KeyValuePair<string, Action<Form>>> answers = new Queue<KeyValuePair<string, Action<Form>>>();
        static readonly List<string> unanswered = new List<string>();
        static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        static Timer timer;

        /// <summary>
        /// Queues the answer for the next form of that type name (MessageBoxForm for a message box).
        /// </summary>
        public static void Answer(string formType, Action<Form> answer)
        {
            answers.Enqueue(new KeyValuePair<string, Action<Form>>(formType, answer));
            if (timer == null)
            {
                timer = new Timer { Interval = 20 };
                timer.Tick += Tick;
                timer.Start();
            }
        }

        /// <summary>
        /// Answers the next message box with that button.
        /// </summary>
        public static void AnswerMessage(DialogResult result)
        {
            Answer("MessageBoxForm", f => f.DialogResult = result);
        }

        public static void CheckAllAnswered()
        {
            Assert.True(answers.Count == 0, answers.Count + " dialog answer(s) left over");
            Assert.True(unanswered.Count == 0, "unanswered: " + string.Join(", ", unanswered));
        }

        static void Tick(object sender, EventArgs e)
        {
            Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (open == null)
                return;
            if (seen.ContainsKey(open))
            {
                // A dialog that nothing closes is cancelled after a while, so that its test fails
                // rather than hangs.
                if (DateTime.Now - seen[open] > TimeSpan.FromSeconds(10))
                {
                    unanswered.Add(open.GetType().Name + " " + open.Text);
                    seen[open] = DateTime.Now;
                    open.DialogResult = DialogResult.Cancel;
                }
                return;
            }
            seen[open] = DateTime.Now;
            open.VisibleChanged += Hidden;
            if (open.GetType().Name == "MessageBoxForm")
                Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
            if (answers.Count == 0 || answers.Peek().Key != open.GetType().Name)
                return;
            Action<Form> answer = answers.Dequeue().Value;
            open.BeginInvoke((MethodInvoker)(() => answer(open)));
        }

        static void Hidden(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            if (!form.Visible)
            {
                seen.Remove(form);
                form.VisibleChanged -= Hidden;
            }
        }
    }
}
