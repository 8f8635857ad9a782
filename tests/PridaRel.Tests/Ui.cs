using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PridaRel.Tests
{
    /// <summary>
    /// The main window in a run folder of its own, with the meter stand-ins the test starts there.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        static readonly string Repo = FindRepo();
        readonly List<Meter> meters = new List<Meter>();
        public readonly string Folder;
        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();

        public Ui()
        {
            Folder = Path.Combine(Path.GetTempPath(), "pridarel-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "meter.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Brings the button's tab page to the front, as a person does, and presses the button.
        /// </summary>
        public void Click(string name)
        {
            var button = Find<Button>(name);
            for (Control c = button.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        /// <summary>
        /// Runs the action while a timer answers every modal form: a message box is noted in
        /// Messages and closed, any other dialog goes to answer.
        /// </summary>
        public void Modal(Action action, Action<Form> answer = null)
        {
            var done = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !done.Add(f))
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(f));
                        f.Close();
                    }
                    else
                    {
                        answer(f);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Registers a device through the add button and the device dialog.
        /// </summary>
        public void Register(string name, int type, string port)
        {
            Modal(() => Click("button11"), f =>
            {
                var dlg = (PropertDLG)f;
                dlg.nameUST.Text = name;
                dlg.typePR.SelectedIndex = type;
                dlg.PortNames.SelectedItem = port;
                // a loaded machine answers later than the default wait of 100
                dlg.maskTime.Text = "1000";
                Confirm(dlg);
            });
        }

        public static void Confirm(PropertDLG dlg)
        {
            ((Button)dlg.Controls.Find("buttonOK", true).Single()).PerformClick();
        }

        /// <summary>
        /// Clicks a device in the tree, as the mouse does.
        /// </summary>
        public void Select(string name)
        {
            var tree = Find<TreeView>("treeView1");
            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == name);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
        }

        /// <summary>
        /// Registers and selects a device on a meter stand-in of the same type.
        /// </summary>
        public Meter Device(string name, int type, string port)
        {
            Meter meter = StartMeter(type, port);
            Register(name, type, port);
            Select(name);
            return meter;
        }

        public Meter StartMeter(int type, string port)
        {
            var meter = new Meter(Path.Combine(Repo, "stubs", "meter.py"), type, port, Folder);
            meters.Add(meter);
            return meter;
        }

        /// <summary>
        /// Lets the window's timers run until the condition holds.
        /// </summary>
        public static void Until(Func<bool> condition, int seconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                f.Close();
            Form.Dispose();
            meters.ForEach(m => m.Dispose());
            // the ports of this window are garbage now: their receive threads end
            GC.Collect();
        }
    }

    /// <summary>
    /// A meter stand-in process (stubs/meter.py) and what it prints.
    /// </summary>
    public sealed class Meter : IDisposable
    {
        readonly Process process;
        readonly string link;
        readonly List<string> lines = new List<string>();

        public Meter(string script, int type, string port, string folder)
        {
            link = Path.Combine(folder, port);
            process = Process.Start(new ProcessStartInfo("python3", script + " " + type + " " + port)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (s, e) => { lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Ui.Until(() => Output.Contains("meter type"));
        }

        public string Output
        {
            get { lock (lines) return string.Join("\n", lines); }
        }

        public void Signal(string name = "USR1")
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(link);
        }
    }
}
