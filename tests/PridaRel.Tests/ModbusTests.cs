/*
 * xUnit tests of exchanges between the main form and a meter: first record times, archive and
 * journal reads into the grid and chart, current values of each model, polling, settings written
 * and read back, and calibration. As the assertions show, radio buttons 1 to 4 pick the hourly,
 * daily and monthly archives and the journal, and radioButton5 current values; button10 fills the
 * time pickers, button9 starts a read, button1 writes settings and button2 reads them. Expected
 * numbers are built from the flows 12.5 and 7.25 m3/h the meter reports here.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace PridaRel.Tests
{
    public class ModbusTests
    {
        /// <summary>
        /// The current time cut to the whole hour, taken once before the class is first used; at
        /// 14:35 it is today 14:00.
        /// </summary>
        static readonly DateTime Hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);

        /// <summary>
        /// Returns the second cell of the one row whose first cell equals the parameter name, as
        /// stored, so callers compare with the exact type such as float or byte; Single throws if
        /// no row or several rows match.
        /// </summary>
        static object Value(Ui ui, string parameter)
        {
            return ui.Find<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .Single(r => (string)r.Cells[0].Value == parameter).Cells[1].Value;
        }

        [Fact]
        public void ArchiveAndDeviceTimesLandInThePickers()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                // First record times: hourly 47 hours back, daily 39 days back, monthly the first
                // of the month 11 months back, and the fourth 23 h 17 min before now.
                var expected = new[]
                {
                    Hour.AddHours(-47),
                    DateTime.Today.AddDays(-39),
                    new DateTime(Hour.Year, Hour.Month, 1).AddMonths(-11),
                    DateTime.Now.AddHours(-23).AddMinutes(-17),
                };
                for (int i = 0; i < 4; i++)
                {
                    ui.Find<RadioButton>("radioButton" + (i + 1)).Checked = true;
                    ui.Click("button10");
                    DateTime first = ui.Find<DateTimePicker>("dateTimePicker1").Value;
                    // Only date and hour are compared: at 10:30 the fourth expected time is
                    // yesterday 11:13, shown as yesterday 11:00.
                    Assert.Equal(expected[i].Date.AddHours(expected[i].Hour), first);
                    DateTime clock = ui.Find<DateTimePicker>("dateTimePicker2").Value;
                    // The device clock may be up to 1 s ahead of or 3 s behind the test's clock.
                    Assert.InRange((DateTime.Now - clock).TotalSeconds, -1, 3);
                }
            }
        }

        [Fact]
        public void ArchivesAndJournalFillGridAndChart()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 5, "COM1");
                var grid = ui.Find<DataGridView>("dataGridView1");
                var chart = ui.Find<TChart>("tChart1");
                var from = ui.Find<DateTimePicker>("dateTimePicker1");

                // the tab comes to the front with the grid empty, then the whole daily archive
                ui.Click("button10");
                ui.Find<RadioButton>("radioButton2").Checked = true;
                ui.Click("button10");
                ui.Modal(() => ui.Click("button9"));
                // Row counts leave out one row in every grid check here. Today minus 39 days to
                // today gives 40 daily records, today last, and a day's volume is 12.5 × 24 = 300.
                Assert.Equal(40, grid.Rows.Count - 1);
                Assert.Equal(DateTime.Today.ToString(), grid.Rows[39].Cells[0].Value);
                Assert.Equal((12.5f * 24).ToString(), grid.Rows[0].Cells[3].Value);
                Assert.Equal("Чтение архива завершено устройтвом, считано 40 записей.", ui.Messages[0]);

                // hourly records of today, the current hour last, then the meter has no more
                ui.Find<RadioButton>("radioButton1").Checked = true;
                // Though the end picker is set to today's midnight too, rows run up to the current
                // hour, e.g. 15 rows at 14:35, each holding one hour's volume of 12.5.
                from.Value = DateTime.Today;
                ui.Find<DateTimePicker>("dateTimePicker2").Value = DateTime.Today;
                ui.Modal(() => ui.Click("button9"));
                Assert.Equal(Hour.Hour + 1, grid.Rows.Count - 1);
                Assert.Equal(DateTime.Today.ToString(), grid.Rows[0].Cells[0].Value);
                Assert.Equal(Hour.ToString(), grid.Rows[Hour.Hour].Cells[0].Value);
                Assert.Equal((12.5f).ToString(), grid.Rows[0].Cells[3].Value);
                Assert.Equal(Hour.Hour + 1, chart.Series[0].XValues.Count);

                ui.Find<RadioButton>("radioButton3").Checked = true;
                // From the first of the month two months back, three monthly records are expected,
                // that month, the last and this one, also plotted in series 3.
                from.Value = new DateTime(Hour.Year, Hour.Month, 1).AddMonths(-2);
                ui.Modal(() => ui.Click("button9"));
                Assert.Equal(3, grid.Rows.Count - 1);
                Assert.Equal(3, chart.Series[3].XValues.Count);

                ui.Find<RadioButton>("radioButton4").Checked = true;
                // The journal from ten days back gives ten entries and leaves series 0 without
                // points; each of the four reads added one message.
                from.Value = DateTime.Today.AddDays(-10);
                ui.Modal(() => ui.Click("button9"));
                Assert.Equal(10, grid.Rows.Count - 1);
                Assert.Equal("Расход на ИК2 выше уставки", grid.Rows[0].Cells[2].Value);
                Assert.Equal("Выключение прибора", grid.Rows[9].Cells[2].Value);
                Assert.Equal(0, chart.Series[0].XValues.Count);
                Assert.All(ui.Messages, m => Assert.StartsWith("Чтение архива завершено устройтвом", m));
                Assert.Equal(4, ui.Messages.Count);
            }
        }

        [Fact]
        public void StartAfterEndReadsNothing()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 1, "COM1");
                // A start after the end must give the short message, an empty grid and no archive
                // text in the meter's output.
                ui.Find<DateTimePicker>("dateTimePicker1").Value = DateTime.Today;
                ui.Find<DateTimePicker>("dateTimePicker2").Value = DateTime.Today.AddDays(-1);
                ui.Modal(() => ui.Click("button9"));
                Assert.Equal(new[] { "Чтение архива завершено" }, ui.Messages);
                Assert.Equal(0, ui.Find<DataGridView>("dataGridView1").Rows.Count - 1);
                Assert.DoesNotContain("archive", meter.Output);
            }
        }

        [Fact]
        public void CurrentValuesOfEachModelFillGridAndFlowSeries()
        {
            using (var ui = new Ui())
            {
                ui.StartMeter(1, "COM1");
                ui.StartMeter(3, "COM2");
                ui.StartMeter(5, "COM3");
                ui.Register("525X", 1, "COM1");
                ui.Register("510-01", 3, "COM2");
                ui.Register("510-02", 5, "COM3");
                var chart = ui.Find<TChart>("tChart1");
                // Hours from the first of the month twelve months back to now; totals are expected
                // at flow × hours within 1 m3, e.g. 7.25 × 8000 = 58000.
                double hours = (DateTime.Now - new DateTime(Hour.Year, Hour.Month, 1).AddMonths(-12)).TotalHours;

                ui.Select("525X");
                ui.Find<RadioButton>("radioButton5").Checked = true;
                // radioButton5, checked once here, stays in force for the later devices.
                ui.Click("button9");
                Assert.Equal(12.5f, Value(ui, "Расход на ИК1 (м3/ч)"));
                Assert.Equal(7.25f, Value(ui, "Расход на ИК2 (м3/ч)"));
                Assert.Equal(4.2f, Value(ui, "Давление 1"));
                Assert.InRange((float)Value(ui, "Объём нарастающим итогом на ИК2 (м3)"), 7.25 * hours - 1, 7.25 * hours + 1);
                // Byte cells are compared with a byte, since Value returns the cell object as
                // stored.
                Assert.Equal((byte)5, Value(ui, "Контрастность дисплея (1-10)"));
                // Series 4 and 5 take the first and second flows and keep earlier points across
                // devices, so the later reads leave two points each.
                Assert.Equal(new[] { 12.5 }, chart.Series[4].YValues.Value);
                Assert.Equal(new[] { 7.25 }, chart.Series[5].YValues.Value);

                ui.Select("510-01");
                ui.Click("button9");
                Assert.Equal(12.5f, Value(ui, "Расход (м3/ч)"));
                Assert.Equal(1f, Value(ui, "Коэффициент преобразования"));
                Assert.InRange((float)Value(ui, "Объём нарастающим итогом прямой (м3)"), 12.5 * hours - 1, 12.5 * hours + 1);
                Assert.Equal(new[] { 12.5, 12.5 }, chart.Series[4].YValues.Value);

                ui.Select("510-02");
                ui.Click("button9");
                Assert.Equal(7.25f, Value(ui, "Расход на ИК2 (м3/ч)"));
                Assert.Equal((byte)1, Value(ui, "Адрес в сети RS-485 "));
                Assert.Equal(new[] { 7.25, 7.25 }, chart.Series[5].YValues.Value);
            }
        }

        [Fact]
        public void PollingRepeatsEveryPeriod()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                ui.Find<RadioButton>("radioButton5").Checked = true;
                ui.Find<NumericUpDown>("numericUpDown1").Value = 30;
                ui.Find<NumericUpDown>("numericUpDown3").Value = 1;
                ui.Find<CheckBox>("checkBox1").Checked = true;
                var chart = ui.Find<TChart>("tChart1");
                // Polling must add at least two points to series 4; afterwards the left axis top
                // is expected 10% above the 12.5 flow, 13.75, to six decimals.
                Ui.Until(() => chart.Series[4].XValues.Count >= 2, 5);
                ui.Find<CheckBox>("checkBox1").Checked = false;
                Assert.Equal(12.5 * 1.1, chart.Axes.Left.Maximum, 6);

                // the meter stops answering: each failed poll says so
                ui.Modal(() => ui.Find<TreeView>("treeView1").Nodes[0].ContextMenuStrip.Items["свToolStripMenuItem"].PerformClick(), f =>
                {
                    var dlg = (PropertDLG)f;
                    // Address 2 makes the polls fail, and each failure shows a message, so
                    // Ui.Until runs inside Modal.
                    dlg.AdresUPdown.Value = 2;
                    Ui.Confirm(dlg);
                });
                ui.Find<CheckBox>("checkBox1").Checked = true;
                ui.Modal(() => Ui.Until(() => ui.Messages.Count > 0, 5));
                ui.Find<CheckBox>("checkBox1").Checked = false;
                Assert.Equal(new[] { "Ошибка получения текущих данных" }, ui.Messages);
            }
        }

        [Fact]
        public void ReadingSettingsOfAnRs232DeviceIsRefused()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                // the settings button is shown for a Modbus device, which then becomes type 0
                ui.Modal(() => ui.Find<TreeView>("treeView1").Nodes[0].ContextMenuStrip.Items["свToolStripMenuItem"].PerformClick(), f =>
                {
                    var dlg = (PropertDLG)f;
                    dlg.typePR.SelectedIndex = 0;
                    Ui.Confirm(dlg);
                });
                // button2 must refuse with one message once the type is 0.
                ui.Modal(() => ui.Click("button2"));
                Assert.Equal(new[] { "Для данного типа устройства недоступно считывание настроек" }, ui.Messages);
            }
        }

        /// <summary>
        /// Sets numericUpDown(first) to numericUpDown(first + 9) to the string's digits; it needs
        /// at least ten digit characters, as digits[i] - '0' turns '7' into 7.
        /// </summary>
        static void SetDigits(Ui ui, int first, string digits)
        {
            for (int i = 0; i < 10; i++)
                ui.Find<NumericUpDown>("numericUpDown" + (first + i)).Value = digits[i] - '0';
        }

        /// <summary>
        /// Reads the same ten controls back into one digit string, the inverse of SetDigits for
        /// whole values.
        /// </summary>
        static string Digits(Ui ui, int first)
        {
            return string.Concat(Enumerable.Range(first, 10).Select(i => ui.Find<NumericUpDown>("numericUpDown" + i).Value));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(3)]
        [InlineData(5)]
        public void WrittenSettingsAreReadBack(int type)
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", type, "COM1");
                // 0001234567 reads as 0001.234567, the Koef1 of 1.234567 checked at the end.
                SetDigits(ui, 4, "0001234567");
                SetDigits(ui, 14, "0020500000");
                ui.Find<TextBox>("tbMinG1").Text = "1.5";
                ui.Find<TextBox>("tbMaxG1").Text = "30";
                ui.Find<TextBox>("tbMaxG2").Text = "40";
                ui.Find<NumericUpDown>("numericUpDown2").Value = 8;
                ui.Find<ComboBox>("cbTypePR1").SelectedIndex = 3;
                ui.Find<ComboBox>("cbTypeRB1").SelectedIndex = 1;
                ui.Find<TextBox>("tbMaxP1").Text = "16";
                ui.Find<TextBox>("tbMaxUstP1").Text = "6.5";
                ui.Find<ComboBox>("cbTypeRB2").SelectedIndex = 2;
                ui.Find<ComboBox>("cbDiscrIONumberchannel2").SelectedIndex = 1;
                ui.Find<CheckBox>("chkBoxIK2Rashod2").Checked = true;
                ui.Find<CheckBox>("chkBoxIK2Press1").Checked = true;
                // Writing must finish without any message.
                ui.Modal(() => ui.Click("button1"));
                Assert.Empty(ui.Messages);

                // Every field is reset to another value before reading, so the checks below pass
                // only with values read from the device.
                SetDigits(ui, 4, "0000000000");
                SetDigits(ui, 14, "0000000000");
                ui.Find<TextBox>("tbMinG1").Text = ui.Find<TextBox>("tbMaxG1").Text = ui.Find<TextBox>("tbMaxG2").Text = "0";
                ui.Find<NumericUpDown>("numericUpDown2").Value = 1;
                ui.Find<ComboBox>("cbTypePR1").SelectedIndex = 0;
                ui.Find<ComboBox>("cbTypeRB1").SelectedIndex = 0;
                ui.Find<ComboBox>("cbTypeRB2").SelectedIndex = 0;
                ui.Find<CheckBox>("chkBoxIK2Rashod2").Checked = false;
                ui.Find<CheckBox>("chkBoxIK2Press1").Checked = false;
                ui.Click("button2");

                Assert.Equal("0001234567", Digits(ui, 4));
                // Expected float texts use ToString so they follow the current culture's decimal
                // separator.
                Assert.Equal(1.5f.ToString(), ui.Find<TextBox>("tbMinG1").Text);
                Assert.Equal("30", ui.Find<TextBox>("tbMaxG1").Text);
                Assert.Equal(8, ui.Find<NumericUpDown>("numericUpDown2").Value);
                Assert.Equal(1, ui.Find<NumericUpDown>("numericUpDown1").Value);
                // Type 3 stops at the first channel; type 5 adds the second coefficient, tbMaxG2
                // and cbTypePR1; only type 1 also checks channel modes, pressure limits, the
                // discrete channel, checkboxes and Koef1.
                if (type == 3)
                    return;
                Assert.Equal("0020500000", Digits(ui, 14));
                Assert.Equal("40", ui.Find<TextBox>("tbMaxG2").Text);
                Assert.Equal(3, ui.Find<ComboBox>("cbTypePR1").SelectedIndex);
                if (type == 5)
                    return;
                Assert.Equal(1, ui.Find<ComboBox>("cbTypeRB1").SelectedIndex);
                Assert.Equal("16", ui.Find<TextBox>("tbMaxP1").Text);
                Assert.Equal(6.5f.ToString(), ui.Find<TextBox>("tbMaxUstP1").Text);
                Assert.Equal(2, ui.Find<ComboBox>("cbTypeRB2").SelectedIndex);
                Assert.Equal(1, ui.Find<ComboBox>("cbDiscrIONumberchannel2").SelectedIndex);
                Assert.True(ui.Find<CheckBox>("chkBoxIK2Rashod2").Checked);
                Assert.True(ui.Find<CheckBox>("chkBoxIK2Press1").Checked);
                // chkBoxIK2Rashod1 was never checked, so it must read back unchecked.
                Assert.False(ui.Find<CheckBox>("chkBoxIK2Rashod1").Checked);

                var device = (Ixdevel5210)ui.Form.pramers[0];
                Assert.Equal(1.234567f, device.Get_Tek_Znach525X().Koef1);
            }
        }

        [Fact]
        public void CalibrationWritesThePointRegister()
        {
            using (var ui = new Ui())
            {
                var meter = ui.Device("meter", 1, "COM1");
                // Channel index 1 and point index 1 are expected to reach the meter as channel 1,
                // point 1; Until waits for that line in its output.
                ui.Find<ComboBox>("cbCalibrateNumberChannel").SelectedIndex = 1;
                ui.Find<ComboBox>("cbCalibrateTypePoint").SelectedIndex = 1;
                ui.Click("button15");
                Ui.Until(() => meter.Output.Contains("calibration point: channel 1, point 1"));
            }
        }
    }
}
