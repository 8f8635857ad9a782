/*
 * xUnit tests that drive the main form through the Ui helper, each inside a using block so the
 * helper is disposed when the test ends. Devices come from the helper's Register and Device calls
 * or from PropertDLG, opened by button11 or by a tree node's context menu. Modal is given the
 * action that opens a dialog and, where a dialog must be filled, a callback that receives the open
 * form, sets its controls and confirms it. Results are read from ui.Form.pramers, the tree nodes
 * and the texts in ui.Messages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PridaRel.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void RegisteringListsFreePortsAndRefusesSameName()
        {
            using (var ui = new Ui())
            {
                // The two StartMeter calls, on COM1 and COM2, are exactly what the dialog's port
                // list is expected to hold below, in that order.
                ui.StartMeter(1, "COM1");
                ui.StartMeter(3, "COM2");
                string[] ports = null;
                ui.Modal(() => ui.Click("button11"), f =>
                {
                    var dlg = (PropertDLG)f;
                    ports = dlg.PortNames.Items.Cast<string>().ToArray();
                    dlg.nameUST.Text = "first";
                    // Rate stays at the index 1 the dialog picks in its constructor, which the
                    // check below expects to give 9600 baud.
                    dlg.PortNames.SelectedItem = "COM2";
                    Ui.Confirm(dlg);
                });
                Assert.Equal(new[] { "COM1", "COM2" }, ports);
                var device = (Ixdevel5210)Assert.Single(ui.Form.pramers);
                Assert.Equal("COM2", device.PortName);
                Assert.Equal(9600, device.BaudRate);
                Assert.Equal("first", ui.Find<TreeView>("treeView1").Nodes[0].Text);

                // A second device with the same name is refused even though a different type and
                // port are passed: only the warning appears, and neither the device list nor the
                // tree grows.
                ui.Register("first", 1, "COM1");
                Assert.Equal(new[] { "Устройство с таким именем уже существует" }, ui.Messages);
                Assert.Single(ui.Form.pramers);
                Assert.Single(ui.Find<TreeView>("treeView1").Nodes);
            }
        }

        [Fact]
        public void PropertiesDialogShowsAndAppliesSettings()
        {
            using (var ui = new Ui())
            {
                ui.Device("old", 3, "COM1");
                // The device sits on COM1; StartMeter on COM2 is what lets COM2 be picked from the
                // dialog's port list below.
                ui.StartMeter(1, "COM2");
                var node = ui.Find<TreeView>("treeView1").Nodes[0];
                string shown = null;
                ui.Modal(() => node.ContextMenuStrip.Items["свToolStripMenuItem"].PerformClick(), f =>
                {
                    var dlg = (PropertDLG)f;
                    shown = string.Join(" ", dlg.nameUST.Text, dlg.typePR.SelectedIndex, dlg.PortNames.Text,
                        dlg.Rate.Text, dlg.Bits.Text, dlg.Stop.Text, dlg.Parity.Text, dlg.maskTime.Text);
                    dlg.nameUST.Text = "new";
                    dlg.typePR.SelectedIndex = 1;
                    dlg.AdresUPdown.Value = 7;
                    dlg.PortNames.SelectedItem = "COM2";
                    dlg.Rate.SelectedItem = "19200";
                    dlg.Bits.SelectedItem = "7";
                    dlg.Stop.SelectedItem = "Two";
                    dlg.Parity.SelectedItem = "Odd";
                    dlg.maskTime.Text = "250";
                    Ui.Confirm(dlg);
                });
                // Read as: name old, type index 3, port COM1, 9600 baud, 8 data bits, one stop
                // bit, no parity and a maskTime of 1000.
                Assert.Equal("old 3 COM1 9600 8 One None 1000", shown);
                Assert.Equal("new", node.Text);
                var device = (Ixdevel5210)ui.Form.pramers[0];
                // Each edited field must reach the device: type index 1 becomes typeEntity 1, the
                // address 7 becomes Adres and the maskTime text 250 becomes CountCycleWaite.
                Assert.Equal("new", device.Val.name);
                Assert.Equal(1, device.Val.typeEntity);
                Assert.Equal(7, device.Val.Adres);
                Assert.Equal("COM2", device.PortName);
                Assert.Equal(19200, device.BaudRate);
                Assert.Equal(7, device.DataBits);
                Assert.Equal(System.IO.Ports.StopBits.Two, device.StopBits);
                Assert.Equal(System.IO.Ports.Parity.Odd, device.Parity);
                Assert.Equal(250u, device.CountCycleWaite);
            }
        }

        [Fact]
        public void RemovingDevicesByButtonAndMenu()
        {
            using (var ui = new Ui())
            {
                ui.StartMeter(1, "COM1");
                ui.Register("a", 1, "COM1");
                ui.Register("b", 1, "COM1");
                var tree = ui.Find<TreeView>("treeView1");

                // The removal button acts on the selected node, so selecting a removes only a and
                // leaves b as the sole device.
                ui.Select("a");
                ui.Click("button12");
                Assert.Equal(new[] { "b" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("b", ((Ixdevel5210)Assert.Single(ui.Form.pramers)).Val.name);

                ui.Select("b");
                // The context menu removes the last device too; with none left, button12 is
                // expected to be disabled.
                tree.Nodes[0].ContextMenuStrip.Items["удалитьToolStripMenuItem"].PerformClick();
                Assert.Empty(tree.Nodes);
                Assert.Empty(ui.Form.pramers);
                Assert.False(ui.Find<Button>("button12").Enabled);
            }
        }

        [Fact]
        public void RemovingWithNothingSelectedWarns()
        {
            using (var ui = new Ui())
            {
                ui.StartMeter(1, "COM1");
                ui.Register("a", 1, "COM1");
                // With no node selected, button12 must warn and keep the device; Modal is used
                // because a message box appears.
                ui.Find<TreeView>("treeView1").SelectedNode = null;
                ui.Modal(() => ui.Click("button12"));
                Assert.Equal(new[] { "Устройство не найдено, Выберите одно из устройств" }, ui.Messages);
                Assert.Single(ui.Form.pramers);
            }
        }

        [Fact]
        public void ExchangeReadsTheMetersFirstHourlyRecord()
        {
            using (var ui = new Ui())
            {
                ui.Device("meter", 1, "COM1");
                var device = (Ixdevel5210)ui.Form.pramers[0];
                // Example: at 14:35 hour is today 14:00, so the first hourly record is expected
                // two days earlier at 15:00, 47 hours back.
                DateTime hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour);
                Assert.Equal(hour.AddHours(-47), device.GetH_time());
            }
        }

        [Fact]
        public void MeterAtAnotherAddressDoesNotAnswer()
        {
            using (var ui = new Ui())
            {
                ui.StartMeter(1, "COM1");
                ui.Modal(() => ui.Click("button11"), f =>
                {
                    var dlg = (PropertDLG)f;
                    // Type index 1 and address 2 are set while the other dialog defaults,
                    // including the first listed port, are kept.
                    dlg.typePR.SelectedIndex = 1;
                    dlg.AdresUPdown.Value = 2;
                    Ui.Confirm(dlg);
                });
                var device = (Ixdevel5210)ui.Form.pramers[0];
                DateTime time = DateTime.MinValue;
                // With no answer, GetH_time is expected to give a date in year 3000 and to show
                // one message box, hence Modal.
                ui.Modal(() => time = device.GetH_time());
                Assert.Equal(3000, time.Year);
                Assert.Equal(new[] { "Нет ответа от прибора" }, ui.Messages);
            }
        }
    }
}
