using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace PridaRel.Tests
{
    public class Rs232Tests
    {
        static void Receive(Ui ui, Meter meter)
        {
            ui.Click("button7");
            meter.Signal();
            Ui.Until(() => ui.Find<Label>("label1").Text == "Приём архива окончен");
        }

        /// <summary>
        /// The file dialog's own combo box of that style: the file name (DropDown) or the filter (DropDownList).
        /// </summary>
        static ComboBox Box(Form dialog, ComboBoxStyle style)
        {
            // The exact-type test leaves out any ComboBox subclass on the dialog; Single throws if
            // none or several match the style.
            return dialog.Controls.OfType<ComboBox>().Single(b => b.GetType() == typeof(ComboBox) && b.DropDownStyle == style);
        }

        [Theory]
        [InlineData(0, "Часовой архив ПРАМЕР-52__", "Шаблоны Прамер 525X отправлены")]
        [InlineData(4, "Суточный архив ПРАМЕР-52__", "Шаблоны Прамер 525X отправлены")]
        [InlineData(2, "Месячный архив ПРАМЕР-510", "Шаблоны Прамер 510 отправлены")]
        public void TemplatesReachTheMeter(int type, string header, string message)
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", type, "COM1");
                ui.Modal(() => ui.Click("button4"));
                Assert.Equal(new[] { message }, ui.Messages);
                Ui.Until(() => meter.Output.Contains("Сформировано"));
                Assert.Contains(header, meter.Output);
                for (int line = 0; line <= 4; line++)
                    Assert.Contains("template line " + line + ":", meter.Output);
                Assert.Equal("Загрузка шаблонов закончена", ui.Find<Label>("label1").Text);
            }
        }

        [Fact]
        public void TemplatesWithNothingSelectedLeaveTheControlsOn()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 0, "COM1");
                // With no tree node selected, the only message is the failed-link one, and the add
                // button, templates button and tree must stay enabled.
                ui.Find<TreeView>("treeView1").SelectedNode = null;
                ui.Modal(() => ui.Click("button4"));
                Assert.Equal(new[] { "Связь с устройством установить не удалось" }, ui.Messages);
                Assert.True(ui.Find<Button>("button4").Enabled);
                Assert.True(ui.Find<Button>("button11").Enabled);
                Assert.True(ui.Find<TreeView>("treeView1").Enabled);
            }
        }

        [Fact]
        public void PrintoutAppearsOnceItsMarkerArrives()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 0, "COM1");
                Receive(ui, meter);
                string text = ui.Find<RichTextBox>("richTextBox1").Text;
                // The printout's first line is the archive name with today's date as dd.MM.yyyy,
                // ending in "\n"; afterwards save is on and cancel is off.
                Assert.StartsWith("Архив_ПРАМЕР-525X_" + DateTime.Now.ToString("dd.MM.yyyy") + "\n", text);
                Assert.EndsWith("Конец архива \"OK\"", text);
                Assert.True(ui.Find<Button>("button5").Enabled);
                Assert.False(ui.Find<Button>("button6").Enabled);
                Assert.True(ui.Find<TreeView>("treeView1").Enabled);
            }
        }

        [Fact]
        public void CancelShowsWhatCame()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 2, "COM1");
                ui.Click("button7");
                Assert.False(ui.Find<TreeView>("treeView1").Enabled);
                meter.Signal();
                // The one-second pause lets part of the type 2 archive arrive before cancel, so
                // only the start of the first line is checked.
                Thread.Sleep(1000);
                ui.Click("button6");
                Assert.Equal("Приём архива прерван", ui.Find<Label>("label1").Text);
                Assert.StartsWith("Архив_ПРАМЕР-510-01_", ui.Find<RichTextBox>("richTextBox1").Text);
                Assert.True(ui.Find<TreeView>("treeView1").Enabled);
            }
        }

        [Fact]
        public void SavingWritesRawOrAnsiTextUnderTheFirstLine()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 4, "COM1");
                ui.Click("button5");
                // Save stays disabled while nothing has been received.
                Assert.False(ui.Find<Button>("button5").Enabled);

                Receive(ui, meter);
                string text = ui.Find<RichTextBox>("richTextBox1").Text;
                // The proposed file name is the printout's first line without its newline.
                string name = text.Substring(0, text.IndexOf('\n'));
                // Filter 1 (list index 0) must write the text in code page 866, and filter 2 must
                // write it in Encoding.Default.
                for (int filter = 1; filter <= 2; filter++)
                {
                    string proposed = null;
                    ui.Modal(() => ui.Click("button5"), f =>
                    {
                        proposed = Box(f, ComboBoxStyle.DropDown).Text;
                        Box(f, ComboBoxStyle.DropDownList).SelectedIndex = filter - 1;
                        // the dialog lists the folder in the background: let it finish first
                        Ui.Until(() => f.Visible && !f.UseWaitCursor, 5);
                        Thread.Sleep(300);
                        Application.DoEvents();
                        f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                    });
                    Assert.Equal(name, proposed);
                    // Exactly one file in the run folder may start with the name; deleting it lets
                    // the second pass find only its own file.
                    string file = Directory.GetFiles(ui.Folder, name + "*").Single();
                    byte[] expected = filter == 1 ? Encoding.GetEncoding(866).GetBytes(text) : Encoding.Default.GetBytes(text);
                    Assert.Equal(expected, File.ReadAllBytes(file));
                    File.Delete(file);
                }

                // a transfer cut off inside the first line: all that came is the proposed name
                ui.Click("button7");
                // USR2 starts a transfer, and the test waits until the form's first pramers entry
                // has counted 12 received, then cancels.
                meter.Signal("USR2");
                Ui.Until(() => ((Ixdevel5210)ui.Form.pramers[0]).lengthRecive == 12);
                ui.Click("button6");
                string cut = null;
                ui.Modal(() => ui.Click("button5"), f =>
                {
                    cut = Box(f, ComboBoxStyle.DropDown).Text;
                    f.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick();
                });
                Assert.Equal(name.Substring(0, 12), cut);
            }
        }

        /// <summary>
        /// Each case gives the frame length for the type, the offset of the ten digits, and how
        /// they are ordered: type 0 sends them reversed.
        /// </summary>
        [Theory]
        [InlineData(0, 68, 26, "07 06 05 04 03 02 01 00 00 00", "Настройки на meter отправлены")]
        [InlineData(2, 24, 14, "00 00 00 01 02 03 04 05 06 07", "Настройки отправлены")]
        [InlineData(4, 48, 26, "00 00 00 01 02 03 04 05 06 07", "Настройки на meter отправлены")]
        public void SettingsGoOutAsAFramedStream(int type, int length, int digitsAt, string digits, string message)
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", type, "COM1");
                for (int i = 0; i < 10; i++)
                    ui.Find<NumericUpDown>("numericUpDown" + (4 + i)).Value = "0001234567"[i] - '0';
                ui.Modal(() => ui.Click("button1"));
                Assert.Equal(new[] { message }, ui.Messages);
                Ui.Until(() => meter.Output.Contains("settings frame"));
                string frame = meter.Output.Split('\n').Single(l => l.StartsWith("settings frame"));
                Assert.StartsWith("settings frame, " + length + " bytes: ", frame);
                string[] bytes = frame.Substring(frame.IndexOf(": ") + 2).Split(' ');
                Assert.Equal(BitConverter.ToString(BitConverter.GetBytes(1.234567f)).Replace('-', ' ').ToLower(), string.Join(" ", bytes.Take(4)));
                Assert.Equal(digits, string.Join(" ", bytes.Skip(digitsAt).Take(10)));
            }
        }

        [Fact]
        public void CalibrationSendsItsCode()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 0, "COM1");
                ui.Find<ComboBox>("cbCalibrateNumberChannel").SelectedIndex = 1;
                ui.Modal(() => ui.Click("button15"));
                Assert.Equal(new[] { "Команда калибровки отправлена" }, ui.Messages);
                Ui.Until(() => meter.Output.Contains("calibration code 20"));
            }
        }

        [Fact]
        public void FlowCurveIsSavedClearedAndLoaded()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                // Two presses of button9 with radioButton5 checked add two points to series 4,
                // which are kept to compare after reloading.
                ui.Find<RadioButton>("radioButton5").Checked = true;
                ui.Click("button9");
                ui.Click("button9");
                var chart = ui.Find<TChart>("tChart1");
                var flow = chart.Series[4];
                double[] x = flow.XValues.Value, y = flow.YValues.Value;
                Assert.Equal(2, x.Length);

                // Saving writes an X and a Y file into the run folder, both named with the device
                // name "meter" as prefix.
                ui.Click("button8");
                Assert.True(File.Exists(Path.Combine(ui.Folder, "meterXvalues.html")));
                Assert.True(File.Exists(Path.Combine(ui.Folder, "meterYvalues.html")));
                // Clearing empties every series, and loading must restore exactly the saved
                // values.
                ui.Click("button3");
                Assert.All(chart.Series, s => Assert.Equal(0, s.XValues.Count));
                ui.Click("button13");
                Assert.Equal(x, flow.XValues.Value);
                Assert.Equal(y, flow.YValues.Value);
            }
        }

        [Fact]
        public void LoadingAMissingCurveFails()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                ui.Find<RadioButton>("radioButton5").Checked = true;
                ui.Click("button9");
                // The fresh run folder holds no saved curve files, so loading fails with its
                // message and series 4 ends with no points.
                ui.Modal(() => ui.Click("button13"));
                Assert.Equal(new[] { "Загрузить значения из файла не удалось" }, ui.Messages);
                Assert.Equal(0, ui.Find<TChart>("tChart1").Series[4].XValues.Count);
            }
        }
    }
}
