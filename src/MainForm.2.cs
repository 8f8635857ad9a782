/*
 * Event handlers of the main window that manage a list of serial devices (`pramers`) and read
 * archives, templates and clock values from them. Each handler finds its device by matching the
 * selected tree node's text in `findpramer`, so tree node texts and `Val.name` values have to stay
 * in step. An archive read works in stages: `button7_Click` opens the port and enables `timer1`,
 * then `timer1_Tick_1` polls until it sees a complete frame. Cancelling with `button6_Click` ends
 * the read early, and `button5_Click` later saves the bytes. The receive buffer `DATA` and its
 * length `Lenrecv` are shared between these handlers. The radio button handlers rebuild
 * `dataGridView1` for the chosen archive type.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PridaRel
{
    public partial class MainForm : Form
    {
        //Загрузить шаблоны
        private void button4_Click(object sender, EventArgs e)
        {
            // Declared outside the try block so that the switch after the try can still use the
            // device index.
            int k;
            try
            {
                // The lookup, the cast and `Open` all run inside the try. Any exception from them
                // shows the warning and returns before the controls are disabled or any template
                // is loaded.
                k = findpramer(treeView1.SelectedNode.Text);
                ((Ixdevel5210)pramers[k]).Open();
                // Disables every control that could start another exchange or change the device
                // list while the template routine runs.
                button6.Enabled = false;
                button4.Enabled = false;
                button7.Enabled = false;
                button5.Enabled = false;
                button11.Enabled = false;
                button12.Enabled = false;
                menuStrip3.Items[1].Enabled = false;
                contextMenuStrip1.Enabled = false;
                label1.Text = @"Загрузка шаблонов";
                treeView1.Enabled = false;
            }
            catch
            {
                MessageBox.Show(@"Связь с устройством установить не удалось", @"Предупреждение!");
                return;
            }
            // The device type code picks the template routine: 0, 4 and 2 each have one. Any other
            // type loads nothing but still goes on to re-enable the controls.
            switch (((Ixdevel5210)pramers[k]).Val.typeEntity)
            {
                case 0:
                    ((Ixdevel5210)pramers[k]).shablon_5210_P();
                    break;
                case 4:
                    ((Ixdevel5210)pramers[k]).shablon_510_2();
                    break;
                case 2:
                    ((Ixdevel5210)pramers[k]).shablon_510_1();
                    break;
            }
            // Restores the controls disabled above, whatever the type code was. This handler does
            // not close the port it opened.
            button6.Enabled = true;
            button4.Enabled = true;
            button7.Enabled = true;
            button5.Enabled = true;
            button11.Enabled = true;
            menuStrip3.Items[1].Enabled = true;
            button12.Enabled = true;
            contextMenuStrip1.Enabled = true;
            treeView1.Enabled = true;
            label1.Text = @"Загрузка шаблонов закончена";
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        //Считывание данных с порта
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from firing again while this tick reads the port. The
            // timer is started again at the end only if the frame is not yet complete.
            timer1.Stop();
            int k = findpramer(treeView1.SelectedNode.Text);
            // `IsData` is polled on every tick. When it is false the handler skips straight to
            // restarting the timer.
            var a = ((Ixdevel5210)pramers[k]).IsData;
            if (a == true)
            {
                label1.Text = @"Приём данных из устройства";
                DATA = ((Ixdevel5210)pramers[k]).Readtext();
                // A frame counts as complete when at least 4 bytes have arrived and both the last
                // byte and the byte three places before it equal 34. For example, with
                // `lengthRecive` 10 the bytes checked are `DATA[9]` and `DATA[6]`.
                if (((Ixdevel5210)pramers[k]).lengthRecive >= 4 && DATA[((Ixdevel5210)pramers[k]).lengthRecive - 1] == 34 && DATA[((Ixdevel5210)pramers[k]).lengthRecive - 4] == 34)
                {
                    // Decodes the received bytes with code page 866 for display. `DATA` keeps the
                    // raw bytes.
                    Encoding d = Encoding.GetEncoding(866);
                    this.richTextBox1.Text = String.Empty;
                    this.richTextBox1.AppendText(d.GetString(DATA, 0, ((Ixdevel5210)pramers[k]).lengthRecive));
                    // `Lenrecv` keeps the frame length after the port is cleared and closed, so
                    // that `button5_Click` can later save exactly these bytes from `DATA`.
                    Lenrecv = ((Ixdevel5210)pramers[k]).lengthRecive;
                    ((Ixdevel5210)pramers[k]).ClearComPort();
                    button7.Enabled = true;
                    button5.Enabled = true;
                    button6.Enabled = false;
                    label1.Text = @"Приём архива окончен";
                    ((Ixdevel5210)pramers[k]).Close();
                    treeView1.Enabled = true;
                    // Disabling the timer and returning skips the `Start` call at the end, which
                    // ends the polling loop.
                    timer1.Enabled = false;
                    button11.Enabled = true;
                    button12.Enabled = true;
                    menuStrip3.Items[1].Enabled = true;
                    contextMenuStrip1.Enabled = true;
                    return;
                }
            }
            // Reached when no data has arrived yet or the frame is still incomplete, so polling
            // goes on at the next tick.
            timer1.Start();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
        }


        private void button8_Click(object sender, EventArgs e)
        {
        }

        //Приём суточного архива часового архива
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                // `findpramer` returns 300 when no device has the node's name, so that value is
                // checked before the list is indexed.
                int k = findpramer(treeView1.SelectedNode.Text);
                if (k == 300)
                {
                    MessageBox.Show(@"Устройство не зарегистрировано");
                    return;
                }
                ((Ixdevel5210)pramers[k]).Open();
                // Enabling `timer1` starts the polling in `timer1_Tick_1`. `button6` is enabled so
                // the read can be cancelled, and the controls that would start other exchanges are
                // disabled until the read ends.
                timer1.Enabled = true;
                button6.Enabled = true;
                button7.Enabled = false;
                button5.Enabled = false;
                button11.Enabled = false;
                button12.Enabled = false;
                menuStrip3.Items[1].Enabled = false;
                label1.Text = @"Ожидание данных от устройства";
                treeView1.Enabled = false;
            }
            catch
            {
                MessageBox.Show(@"Связь с устройством установить не удалось", @"Предупреждение!");
            }
        }

        //отмена считывания данных об архиве
        private void button6_Click(object sender, EventArgs e)
        {
            // Cancels a read started by `button7_Click`: it re-enables the controls, shows
            // whatever has arrived so far, then clears and closes the port and stops the polling
            // timer.
            button5.Enabled = true;
            button6.Enabled = false;
            button7.Enabled = true;
            button11.Enabled = true;
            button12.Enabled = true;
            menuStrip3.Items[1].Enabled = true;
            int k = findpramer(treeView1.SelectedNode.Text);
            Encoding d = Encoding.GetEncoding(866);
            this.richTextBox1.Text = String.Empty;
            // Text is shown only when some bytes were received. Otherwise the text box is left
            // empty.
            if (((Ixdevel5210)pramers[k]).lengthRecive > 0)
                this.richTextBox1.AppendText(d.GetString(DATA, 0, ((Ixdevel5210)pramers[k]).lengthRecive));
            // `Lenrecv` is set even when it is 0. In that case the next click on save only
            // disables the save button.
            Lenrecv = ((Ixdevel5210)pramers[k]).lengthRecive;
            ((Ixdevel5210)pramers[k]).ClearComPort();
            ((Ixdevel5210)pramers[k]).Close();
            label1.Text = @"Приём архива прерван";
            treeView1.Enabled = true;
            timer1.Enabled = false;
        }

        //сохранить в файл
        private void button5_Click(object sender, EventArgs e)
        {
            // With nothing received there is nothing to save, so the button disables itself.
            if (Lenrecv == 0)
            {
                button5.Enabled = false;
                return;
            }
            Encoding myEnc = Encoding.GetEncoding(866);
            // The proposed file name is the current directory plus the first line of the received
            // text, with leading spaces skipped, up to but not including the first `\n`. For
            // example, text `"  REPORT 1\n..."` gives `<current directory>\REPORT 1`.
            string str = System.Environment.CurrentDirectory + "\\";
            string s = myEnc.GetString(DATA, 0, Lenrecv);
            int i;
            // Only skips leading spaces. The loop body is empty on purpose.
            for (i = 0; i < s.Length && s[i] == ' '; i++) ;
            for (; i < s.Length && s[i] != '\n'; i++)
                str = str + s[i];
            saveFileDialog1.FileName = str;

            // `FilterIndex` is 1-based, so case 1 is the first filter in the dialog.
            DialogResult rs = saveFileDialog1.ShowDialog();
            if (rs == DialogResult.OK)
                switch (saveFileDialog1.FilterIndex)
                {
                    // Any filter index other than 1 or 2 writes no file.
                    default: break;
                    // Writes the received bytes unchanged, that is, still in code page 866.
                    case 1:
                        {
                            FileStream sw = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                            BinaryWriter sort = new BinaryWriter(sw);
                            sort.Write(DATA, 0, Lenrecv);
                            sort.Flush();
                            sort.Close();
                            sw.Close();
                            break;
                        }
                    // Writes the decoded text re-encoded with `Encoding.Default`, so the bytes
                    // differ from the received ones wherever the two encodings differ.
                    case 2:
                        {
                            FileStream sw = new FileStream(saveFileDialog1.FileName, FileMode.Create);
                            BinaryWriter sort = new BinaryWriter(sw);
                            byte[] utf8Bytes = Encoding.Default.GetBytes(s.ToCharArray());
                            sort.Write(utf8Bytes);
                            sort.Flush();
                            sort.Close();
                            sw.Close();
                            break;
                        }
                }
        }

        //синхронизть время
        private void button10_Click(object sender, EventArgs e)
        {
            // Reads two clock values from the selected device and shows them in the two date
            // pickers.
            DateTime dat;
            int k = findpramer(treeView1.SelectedNode.Text);
            // The checked radio button picks the time routine: `radioButton1` uses `GetH_time`, 2
            // uses `GetD_time`, 3 uses `GetM_time` and 4 uses `GetNS_time`.
            dat = new DateTime();
            if (radioButton1.Checked == true)
                dat = ((Ixdevel5210)pramers[k]).GetH_time();
            if (radioButton2.Checked == true)
                dat = ((Ixdevel5210)pramers[k]).GetD_time();
            if (radioButton3.Checked == true)
                dat = ((Ixdevel5210)pramers[k]).GetM_time();
            if (radioButton4.Checked == true)
                dat = ((Ixdevel5210)pramers[k]).GetNS_time();
            // A year of 3000 or more is not shown, and the picker keeps its old value.
            if (dat.Year < 3000)
                dateTimePicker1.Value = dat;
            // The second picker gets the value of `Get_time` for the device's type code. It goes
            // through the same year check.
            dat = ((Ixdevel5210)pramers[k]).Get_time(((Ixdevel5210)pramers[k]).Val.typeEntity);
            if (dat.Year < 3000)
                dateTimePicker2.Value = dat;
            dateTimePicker1.Update();
            dateTimePicker2.Update();
        }

        //найти устройство в соответствии с именем
        public int findpramer(string name)
        {
            // Linear search by `Val.name` that returns the index of the first match. Callers treat
            // the return value 300 as "not found", either by comparing with 300 or by testing `<
            // 300`.
            for (int i = 0; i < pramers.Count; i++)
            {
                if (((Ixdevel5210)pramers[i]).Val.name == name)
                {
                    return i;
                }
            }
            return 300;
        }

        //выбран другой объект
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selects the clicked node explicitly, including on a right click, so that the context
            // menu items and the other handlers work on the node under the mouse.
            treeView1.SelectedNode = e.Node;
            int k = findpramer(e.Node.Text);
            // A node whose name matches no device is removed from the tree and nothing else
            // changes.
            if (k == 300)
            {
                e.Node.Remove();
                return;
            }
            // Even type codes (0, 2, 4) enable `groupBox6`, hide `button2`, `label6` and
            // `numericUpDown1`, and clear the text box. Odd codes (1, 3, 5) do the opposite and
            // clear the grid rows. `groupBox2` is disabled only for types 2 and 3. Any other code
            // leaves the layout unchanged.
            switch (((Ixdevel5210)pramers[k]).Val.typeEntity)
            {
                case 0:
                    button2.Visible = false;
                    groupBox7.Enabled = false;
                    groupBox6.Enabled = true;
                    label6.Visible = false;
                    numericUpDown1.Visible = false;
                    groupBox2.Enabled = true;
                    richTextBox1.Clear();
                    break;
                case 1:
                    button2.Visible = true;
                    label6.Visible = true;
                    numericUpDown1.Visible = true;
                    groupBox7.Enabled = true;
                    groupBox6.Enabled = false;
                    groupBox2.Enabled = true;
                    dataGridView1.Rows.Clear();
                    break;
                case 2:
                    button2.Visible = false;
                    groupBox7.Enabled = false;
                    groupBox6.Enabled = true;
                    label6.Visible = false;
                    numericUpDown1.Visible = false;
                    groupBox2.Enabled = false;
                    richTextBox1.Clear();
                    break;
                case 3:
                    button2.Visible = true;
                    label6.Visible = true;
                    numericUpDown1.Visible = true;
                    groupBox7.Enabled = true;
                    groupBox6.Enabled = false;
                    groupBox2.Enabled = false;
                    dataGridView1.Rows.Clear();
                    break;
                case 4:
                    button2.Visible = false;
                    groupBox7.Enabled = false;
                    groupBox6.Enabled = true;
                    label6.Visible = false;
                    numericUpDown1.Visible = false;
                    groupBox2.Enabled = true;
                    richTextBox1.Clear();
                    break;
                case 5:
                    button2.Visible = true;
                    label6.Visible = true;
                    numericUpDown1.Visible = true;
                    groupBox7.Enabled = true;
                    groupBox6.Enabled = false;
                    groupBox2.Enabled = true;
                    dataGridView1.Rows.Clear();
                    break;
            }
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        //кнопка регистрации нового устройства
        private void button11_Click(object sender, EventArgs e)
        {
            // Registers a new device from the properties dialog. Nothing happens if the dialog is
            // not confirmed with OK.
            PropertDLG propertDlg = new PropertDLG();
            if (propertDlg.ShowDialog() == DialogResult.OK)
            {
                // Device names act as keys for `findpramer`, so a name already in use is refused.
                if (findpramer(propertDlg.nameUST.Text) < 300)
                {
                    MessageBox.Show(@"Устройство с таким именем уже существует");
                    return;
                }
                else
                {
                    // The address from the dialog is given both to the constructor and to
                    // `Val.Adres`. Parity is always `None` at registration; it can be changed
                    // later in the properties dialog.
                    Ixdevel5210 p = new Ixdevel5210(Convert.ToByte(propertDlg.AdresUPdown.Value));
                    p.Close();
                    p.Init(
                        propertDlg.PortNames.SelectedItem.ToString(),
                        UInt32.Parse(propertDlg.maskTime.Text),
                        System.IO.Ports.Parity.None,
                        Int32.Parse(propertDlg.Rate.SelectedItem.ToString()));
                    p.Val.name = propertDlg.nameUST.Text;
                    // The type code is the position of the selected entry in the dialog's type
                    // list.
                    p.Val.typeEntity = Convert.ToByte(propertDlg.typePR.SelectedIndex);
                    p.Val.Adres = Convert.ToByte(propertDlg.AdresUPdown.Value);
                    this.pramers.Add(p);
                    TreeNode tm = new TreeNode(p.Val.name);
                    // Each node gets `contextMenuStrip1`, whose delete and properties items act on
                    // the selected node.
                    tm.ContextMenuStrip = contextMenuStrip1;
                    treeView1.Nodes.Add(tm);
                    tabControl1.Enabled = true;
                    button12.Enabled = true;
                }
            }
        }

        // ключ удалить
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is looked up before the node is removed, because removing the node
                // changes `SelectedNode`.
                int k = findpramer(treeView1.SelectedNode.Text);
                treeView1.SelectedNode.Remove();
                // When the node's name matches no device, only the node is removed.
                if (k < 300) { pramers.RemoveAt(k); }
                // Once the tree is empty, delete is disabled, register stays available, and the
                // tab control and both group boxes are disabled.
                if (treeView1.Nodes.Count == 0)
                    {
                        button12.Enabled = false;
                        button11.Enabled = true;
		                tabControl1.Enabled = false;
                        groupBox6.Enabled = false;
                        groupBox7.Enabled = false;
                        
                    }
            }
                catch
                {
                  // This also catches the case where no node is selected and `SelectedNode` is
                  // null.
                  MessageBox.Show(@"Устройство не найдено, Выберите одно из устройств", @"Предупреждение!");  
                }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        //удалить выбранный индикатор
        private void удалитьToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same removal order as `button12_Click`: look up first, then remove the node,
                // then the list entry.
                int k = findpramer(treeView1.SelectedNode.Text);
                treeView1.SelectedNode.Remove();
                if (k < 300) { pramers.RemoveAt(k); }
                if (treeView1.Nodes.Count == 0)
                {
                    button12.Enabled = false;
                    button11.Enabled = true;
                    // Unlike `button12_Click`, this hides `groupBox6` and `groupBox7` instead of
                    // disabling them, and leaves `tabControl1` as it is.
                    groupBox6.Visible = false;
                    groupBox7.Visible = false;
                }
            }
            catch
            {
                MessageBox.Show(@"Устройство не найдено, Выберите одно из устройств", @"Предупреждение!");
            }
        }

        //выбранный контекстом открыть его параметры и дать их изменить
        private void свToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PropertDLG propertDlg = new PropertDLG();
            // Fills the dialog with the device's current settings before showing it.
            int k = findpramer(treeView1.SelectedNode.Text);
            propertDlg.nameUST.Text = ((Ixdevel5210)pramers[k]).Val.name;
            // The type is shown as its numeric code in the text, but on OK it is read back from
            // `SelectedIndex`.
            propertDlg.typePR.Text = Convert.ToString(((Ixdevel5210)pramers[k]).Val.typeEntity);
            propertDlg.AdresUPdown.Value = ((Ixdevel5210)pramers[k]).Val.Adres;
            // `FindString` matches on a prefix and returns -1 when nothing matches, which leaves
            // that list with no selection.
            propertDlg.PortNames.SelectedIndex = propertDlg.PortNames.FindString(((Ixdevel5210)pramers[k]).PortName);
            propertDlg.Rate.SelectedIndex = propertDlg.Rate.FindString(((Ixdevel5210)pramers[k]).BaudRate.ToString());
            propertDlg.Bits.SelectedIndex = propertDlg.Bits.FindString(((Ixdevel5210)pramers[k]).DataBits.ToString());
            propertDlg.Stop.SelectedIndex = propertDlg.Stop.FindString(((Ixdevel5210)pramers[k]).StopBits.ToString());
            propertDlg.Parity.SelectedIndex = propertDlg.Parity.FindString(((Ixdevel5210)pramers[k]).Parity.ToString());
            // `CountCycleWaite` is edited in the same field that registration passes as the second
            // argument of `Init`.
            propertDlg.maskTime.Text = ((Ixdevel5210)pramers[k]).CountCycleWaite.ToString();
            if (propertDlg.ShowDialog() == DialogResult.OK)
            {
                ((Ixdevel5210)pramers[k]).Val.name = propertDlg.nameUST.Text;
                treeView1.SelectedNode.Text = propertDlg.nameUST.Text;
                ((Ixdevel5210)pramers[k]).Val.typeEntity = Convert.ToByte(propertDlg.typePR.SelectedIndex);
                ((Ixdevel5210)pramers[k]).Val.Adres = Convert.ToByte(propertDlg.AdresUPdown.Value);
                ((Ixdevel5210)pramers[k]).PortName = propertDlg.PortNames.Text;
                ((Ixdevel5210)pramers[k]).BaudRate = Int32.Parse(propertDlg.Rate.SelectedItem.ToString());
                ((Ixdevel5210)pramers[k]).DataBits = Int32.Parse(propertDlg.Bits.SelectedItem.ToString());
                // Maps the stop bits list position to the enum: 0 is `One`, 1 is `Two`, 2 is
                // `OnePointFive`. Any other index keeps `One`.
                System.IO.Ports.StopBits st = System.IO.Ports.StopBits.One;
                switch (propertDlg.Stop.SelectedIndex)
                {
                    case 0:
                        st = System.IO.Ports.StopBits.One;
                        break;
                    case 1:
                        st = System.IO.Ports.StopBits.Two;
                        break;
                    case 2:
                        st = System.IO.Ports.StopBits.OnePointFive;
                        break;
                }
                ((Ixdevel5210)pramers[k]).StopBits = st;

                // Maps the parity list position to the enum: 0 `None`, 1 `Odd`, 2 `Even`, 3
                // `Mark`, 4 `Space`. Any other index keeps `Even`.
                System.IO.Ports.Parity ps = System.IO.Ports.Parity.Even;
                switch (propertDlg.Parity.SelectedIndex)
                {
                    case 0:
                        ps = System.IO.Ports.Parity.None;
                        break;
                    case 1:
                        ps = System.IO.Ports.Parity.Odd;
                        break;
                    case 2:
                        ps = System.IO.Ports.Parity.Even;
                        break;
                    case 3:
                        ps = System.IO.Ports.Parity.Mark;
                        break;
                    case 4:
                        ps = System.IO.Ports.Parity.Space;
                        break;
                }
                ((Ixdevel5210)pramers[k]).Parity = ps;
                ((Ixdevel5210)pramers[k]).CountCycleWaite = UInt32.Parse(propertDlg.maskTime.Text);
            }
        }


        //если вы выбрали архив часовой
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // `CheckedChanged` fires both for the radio button being checked and for the one being
            // unchecked, so only the newly checked button rebuilds the layout.
            if (radioButton1.Checked == true)
            {
                button3.Enabled = false;
                button8.Enabled = false;
                button13.Enabled = false;
                
                // The visibility of `V1`, `V2` and `V1pr` follows `checkBox2`, `checkBox3` and
                // `checkBox4`. The flow controls `rashod1` and `rashod2` are hidden in every
                // archive mode.
                if (checkBox2.Checked == true)
                    V1.Visible = true;
                else
                    V1.Visible = false;
                if (checkBox3.Checked == true)
                    V2.Visible = true;
                else
                    V2.Visible = false;
                if (checkBox4.Checked == true)
                    V1pr.Visible = true;
                else
                    V1pr.Visible = false;
                rashod1.Visible = false;
                rashod2.Visible = false;
                groupBox5.Enabled = true;
                
                
                button10.Visible = true;
                label11.Visible = false;
                // The controls used by current-values mode are hidden, and `checkBox1` is also
                // unchecked.
                checkBox1.Visible = false;
                checkBox1.Checked = false;
                numericUpDown3.Visible = false;
                
                // Rows are cleared before the columns so the grid can be rebuilt with this
                // archive's column set.
                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();

                // Hourly layout: date, the two totals `V1` and `V2`, the two hourly rates named
                // `dV1` and `dV2`, and the pressures `P1` and `P2`.
                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "Date";
                Column1.HeaderText = "Дата и время записи";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V1";
                Column1.HeaderText = "V1 (м3)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V2";
                Column1.HeaderText = "V2 (м3)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "dV1";
                Column1.HeaderText = "V1 (м3/час)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "dV2";
                Column1.HeaderText = "V2 (м3/час)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P1";
                Column1.HeaderText = "P1 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P2";
                Column1.HeaderText = "P2 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                

                // Enables the time read in `button10_Click` and relabels `button9` for the hourly
                // archive.
                button10.Enabled = true;
                button9.Text = @"Считать часовой архив";
            }
        }

        //если вы выбрали архив месячный

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Monthly archive: the same control setup as the hourly handler.
            if (radioButton3.Checked == true)
            {
                button3.Enabled = false;
                button8.Enabled = false;
                button13.Enabled = false;
                

                if (checkBox2.Checked == true)
                    V1.Visible = true;
                else
                    V1.Visible = false;
                if (checkBox3.Checked == true)
                    V2.Visible = true;
                else
                    V2.Visible = false;
                if (checkBox4.Checked == true)
                    V1pr.Visible = true;
                else
                    V1pr.Visible = false;
                rashod1.Visible = false;
                rashod2.Visible = false;
                groupBox5.Enabled = true;
                
                
                button10.Visible = true;
                label11.Visible = false;
                checkBox1.Visible = false;
                checkBox1.Checked = false;
                numericUpDown3.Visible = false;
                
                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();
                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "Date";
                Column1.HeaderText = "Дата и время записи";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V1";
                Column1.HeaderText = "V1 (м3)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V2";
                Column1.HeaderText = "V2 (м3)";
                dataGridView1.Columns.Add(Column1);

                // The monthly rate columns are named `V1p` and `V2p`, not `dV1` and `dV2` as in
                // the hourly layout.
                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V1p";
                Column1.HeaderText = "V1 (м3/мес)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V2p";
                Column1.HeaderText = "V2 (м3/мес)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P1";
                Column1.HeaderText = "P1 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P2";
                Column1.HeaderText = "P2 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                
                button10.Enabled = true;
                button9.Text = @"Считать месячный архив";
            }

        }

        //если вы выбрали архив суточный
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Daily archive: the same control setup as the hourly handler.
            if (radioButton2.Checked == true)
            {
                button3.Enabled = false;
                button8.Enabled = false;
                button13.Enabled = false;
                

                if (checkBox2.Checked == true)
                    V1.Visible = true;
                else
                    V1.Visible = false;
                if (checkBox3.Checked == true)
                    V2.Visible = true;
                else
                    V2.Visible = false;
                if (checkBox4.Checked == true)
                    V1pr.Visible = true;
                else
                    V1pr.Visible = false;
                rashod1.Visible = false;
                rashod2.Visible = false;
                groupBox5.Enabled = true;
                
                
                button10.Visible = true;
                label11.Visible = false;
                checkBox1.Visible = false;
                checkBox1.Checked = false;
                numericUpDown3.Visible = false;                
                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();

                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "Date";
                Column1.HeaderText = "Дата и время записи";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V1";
                Column1.HeaderText = "V1 (м3)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V2";
                Column1.HeaderText = "V2 (м3)";
                dataGridView1.Columns.Add(Column1);

                // Daily rate columns use the names `V1p` and `V2p`, the same as the monthly
                // layout; only their headers differ.
                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V1p";
                Column1.HeaderText = "V1 (м3/сут)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "V2p";
                Column1.HeaderText = "V2 (м3/сут)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P1";
                Column1.HeaderText = "P1 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "P2";
                Column1.HeaderText = "P2 (кгс/см2)";
                dataGridView1.Columns.Add(Column1);

                

                button10.Enabled = true;
                button9.Text = @"Считать суточный архив";
            }
        }

        //если выбраны НС
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // НС archive: the same control setup, but the grid gets only three columns: date, code
            // and description.
            if (radioButton4.Checked == true)
            {
                button3.Enabled = false;
                button8.Enabled = false;
                button13.Enabled = false;
                
                

                if (checkBox2.Checked == true)
                    V1.Visible = true;
                else
                    V1.Visible = false;
                if (checkBox3.Checked == true)
                    V2.Visible = true;
                else
                    V2.Visible = false;
                if (checkBox4.Checked == true)
                    V1pr.Visible = true;
                else
                    V1pr.Visible = false;
                rashod1.Visible = false;
                rashod2.Visible = false;
                groupBox5.Enabled = true;
               
                
                button10.Visible = true;
                label11.Visible = false;
                checkBox1.Visible = false;
                checkBox1.Checked = false;
                numericUpDown3.Visible = false;
               
                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();

                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "Date";
                Column1.HeaderText = "Дата и время НС";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "kodNS";
                Column1.HeaderText = "Код НС";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "opis";
                Column1.HeaderText = "Описание НС";
                dataGridView1.Columns.Add(Column1);

                
                // The time read stays available for the НС archive, and `button10_Click` then uses
                // `GetNS_time`.
                button10.Enabled = true;
                button9.Text = @"Считать архив НС";
            }
        }

        //если текущее выполнение
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Current-values mode: enables `button3`, `button8` and `button13`, shows the flow
            // controls, and disables `groupBox5`.
            if (radioButton5.Checked == true)
            {
                button3.Enabled = true;
                button8.Enabled = true;
                button13.Enabled = true;
                
                
                // `V2pr` is hidden here and is not touched by any of the archive handlers.
                V1.Visible = false;
                V1pr.Visible = false;
                V2.Visible = false;
                V2pr.Visible = false;
                rashod1.Visible = true;
                rashod2.Visible = true;
                groupBox5.Enabled = false;

                
                button10.Visible = false;
                label11.Visible = true;
                checkBox1.Visible = true;
                numericUpDown3.Visible = true;
                
                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();

                // The grid becomes a two-column list of parameter names and values.
                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "param";
                Column1.HeaderText = "Параметр";
                dataGridView1.Columns.Add(Column1);

                Column1 = new DataGridViewTextBoxColumn();
                Column1.Name = "value";
                Column1.HeaderText = "Значение";
                dataGridView1.Columns.Add(Column1);
                

                
                // `button10` is both hidden and disabled, because no archive time applies in this
                // mode.
                button10.Enabled = false;
                button9.Text = @"Считать текущие";
            }
        }
    }
}
