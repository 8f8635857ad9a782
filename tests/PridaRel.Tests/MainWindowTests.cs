/*
 * xUnit tests of the main form's layout and wiring, each opening a fresh Ui and checking controls
 * by name: the starting contents, which panels a device type or channel mode enables, the series
 * visibility checkboxes, adding a grid row and both exit commands.
 */
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace PridaRel.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowOpensWithTreeTabsGridAndChart()
        {
            using (var ui = new Ui())
            {
                Assert.True(ui.Form.Visible);
                Assert.Empty(ui.Find<TreeView>("treeView1").Nodes);
                Assert.Equal(4, ui.Find<TabControl>("tabControl1").TabPages.Count);
                // Six series exist from the start, though only the first four are tied to
                // checkboxes in the checkbox test below.
                Assert.Equal(6, ui.Find<TChart>("tChart1").Series.Count);
                // the hourly archive is chosen at start, so the grid has its columns
                Assert.Equal("Считать часовой архив", ui.Find<Button>("button9").Text);
                Assert.Equal(7, ui.Find<DataGridView>("dataGridView1").Columns.Count);
            }
        }

        [Fact]
        public void SelectingDevicesSwitchesPanelsByType()
        {
            using (var ui = new Ui())
            {
                // All three devices share COM1 and one StartMeter call; only the tree selection
                // changes between the checks.
                ui.StartMeter(0, "COM1");
                ui.Register("rs232", 2, "COM1");
                ui.Register("modbus", 3, "COM1");
                ui.Register("modbus2", 5, "COM1");

                // Selecting the type 2 device enables groupBox6, type 3 enables groupBox7 instead,
                // and type 5 enables groupBox2.
                ui.Select("rs232");
                Assert.True(ui.Find<GroupBox>("groupBox6").Enabled);
                Assert.False(ui.Find<GroupBox>("groupBox7").Enabled);
                Assert.False(ui.Find<GroupBox>("groupBox2").Enabled);

                ui.Select("modbus");
                Assert.False(ui.Find<GroupBox>("groupBox6").Enabled);
                Assert.True(ui.Find<GroupBox>("groupBox7").Enabled);
                Assert.False(ui.Find<GroupBox>("groupBox2").Enabled);

                ui.Select("modbus2");
                Assert.True(ui.Find<GroupBox>("groupBox2").Enabled);
            }
        }

        [Fact]
        public void ChannelModeEnablesItsPanel()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                var mode = ui.Find<ComboBox>("cbTypeRB1");
                // Index 1 enables only the pressure panel, index 2 only the discrete panel and
                // index 0 neither; the second channel's combo enables its discrete panel at index
                // 2 as well.
                mode.SelectedIndex = 1;
                Assert.True(ui.Find<Panel>("panelPress1").Enabled);
                Assert.False(ui.Find<Panel>("panelDiscr1").Enabled);
                mode.SelectedIndex = 2;
                Assert.False(ui.Find<Panel>("panelPress1").Enabled);
                Assert.True(ui.Find<Panel>("panelDiscr1").Enabled);
                mode.SelectedIndex = 0;
                Assert.False(ui.Find<Panel>("panelPress1").Enabled);
                Assert.False(ui.Find<Panel>("panelDiscr1").Enabled);

                ui.Find<ComboBox>("cbTypeRB2").SelectedIndex = 2;
                Assert.True(ui.Find<Panel>("panelDiscr2").Enabled);
            }
        }

        [Fact]
        public void SeriesCheckboxesShowAndHideSeries()
        {
            using (var ui = new Ui())
            {
                var chart = ui.Find<TChart>("tChart1");
                string[] boxes = { "checkBox2", "checkBox3", "checkBox4", "checkBox5" };
                // checkBox2 to checkBox5 drive series 0 to 3; clearing one must hide only its own
                // series, and it is checked again so the next round starts with all four visible.
                for (int i = 0; i < 4; i++)
                {
                    Assert.True(chart.Series[i].Visible);
                    ui.Find<CheckBox>(boxes[i]).Checked = false;
                    Assert.False(chart.Series[i].Visible);
                    Assert.Equal(3, chart.Series.Take(4).Count(s => s.Visible));
                    ui.Find<CheckBox>(boxes[i]).Checked = true;
                }
            }
        }

        [Fact]
        public void AddRowButtonAddsOneRow()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                var grid = ui.Find<DataGridView>("dataGridView1");
                // Counts are compared before and after, so rows already in the grid do not affect
                // the check.
                int rows = grid.Rows.Count;
                ui.Click("button16");
                Assert.Equal(rows + 1, grid.Rows.Count);
            }
        }

        [Fact]
        public void BothExitItemsCloseTheWindow()
        {
            // Each exit is tried on a new Ui, since the first closes its window: round 0 uses the
            // item in the first menu's drop-down, round 1 the top-level item.
            for (int i = 0; i < 2; i++)
            {
                using (var ui = new Ui())
                {
                    var menu = ui.Find<MenuStrip>("menuStrip3");
                    if (i == 0)
                        ((ToolStripMenuItem)menu.Items[0]).DropDownItems["выходToolStripMenuItem"].PerformClick();
                    else
                        menu.Items["toolStripMenuItem20"].PerformClick();
                    Assert.False(ui.Form.Visible);
                }
            }
        }
    }
}
