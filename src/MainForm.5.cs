/*
 * These MainForm event handlers act on the device chosen in treeView1: its node text is resolved
 * through findpramer to an index into pramers, and that entry is cast to Ixdevel5210. One handler
 * reads a settings snapshot from the device and copies it into the settings panel, with a layout
 * chosen by the device's typeEntity. Another sends a calibration command. Others show, hide or
 * clear the chart series, or save and reload the rashod1 points as XML files named after the
 * device. The rest enable pressure panels by sensor mode and add test-grid rows.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO.Ports;
using System.IO;
using System.Drawing.Drawing2D;
using System.Timers;
using Steema.TeeChart;
using Steema.TeeChart.Tools;
using Steema.TeeChart.Styles;
using System.Windows.Forms;

namespace PridaRel
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Mutable holder of per-device exchange settings as public fields with no validation; an
        /// unset instance has zeros, Parity.None (enum value 0) and a null name.
        /// </summary>
        public class SetAtrib
        {
            public int cycleTime;   //время цикла
            /// <summary>
            /// Unsigned, so a negative wait time cannot be stored here.
            /// </summary>
            public uint waitTime;     //Время ожидания ответа устройства
            public int rate;     //Скорость обмена по СОМ порту
            public Parity par;  //контроль четности
            public string name; //Наименование устройства
        }


//******************************************************************
        //Событие выбора кнопки "Считать с устройства" панели настроек
        private void button2_Click_1(object sender, System.EventArgs e)
        {

            // A node must be selected in treeView1; its text is turned into a pramers index, and
            // that entry is cast to Ixdevel5210 on every access below.
            int index = findpramer((String)treeView1.SelectedNode.Text);
            Tek_znach b = default(Tek_znach);
            // typeEntity picks which device read call to make and how many controls to fill: 1 and
            // 5 fill both channels, 3 fills only channel 1, and any other value only shows a
            // message.
            switch (((Ixdevel5210)pramers[index]).Val.typeEntity)
            {
                case 1: //Если выбран ТЕРМОМЕТР 5250
                    {
                        //Получение настроек:
                        b = ((Ixdevel5210)pramers[index]).Get_Tek_Znach525X();

                        // Ret of 0 means the read succeeded; any other value leaves every control
                        // unchanged and reports the device name.
                        if (b.Ret == 0)
                        {
                            //Отображение настроек в панели НАСТРОЙКИ:
                            numericUpDown4.Value = (decimal)b.Mkoef1[9];
                            // For type 1 the coefficients are shown in reverse: numericUpDown4
                            // gets Mkoef1[9] and numericUpDown13 gets Mkoef1[0]. Types 3 and 5 use
                            // forward order, so the same control holds a different index depending
                            // on the device type. Each array needs at least ten elements, and
                            // NumericUpDown throws ArgumentOutOfRangeException if a value falls
                            // outside its Minimum..Maximum.
                            numericUpDown5.Value = (decimal)b.Mkoef1[8];
                            numericUpDown6.Value = (decimal)b.Mkoef1[7];
                            numericUpDown7.Value = (decimal)b.Mkoef1[6];
                            numericUpDown8.Value = (decimal)b.Mkoef1[5];
                            numericUpDown9.Value = (decimal)b.Mkoef1[4];
                            numericUpDown10.Value = (decimal)b.Mkoef1[3];
                            numericUpDown11.Value = (decimal)b.Mkoef1[2];
                            numericUpDown12.Value = (decimal)b.Mkoef1[1];
                            numericUpDown13.Value = (decimal)b.Mkoef1[0];

                            // Convert.ToString formats with the current culture, so the decimal
                            // separator in these text boxes follows system settings.
                            tbMinG1.Text = Convert.ToString(b.MinUst1);
                            tbMaxG1.Text = Convert.ToString(b.MaxUst1);

                            tbMinUstP1.Text = Convert.ToString(b.MinPress1);
                            tbMinUstP2.Text = Convert.ToString(b.MinPress2);

                            numericUpDown14.Value = (decimal)b.Mkoef2[9];
                            numericUpDown15.Value = (decimal)b.Mkoef2[8];
                            numericUpDown16.Value = (decimal)b.Mkoef2[7];
                            numericUpDown17.Value = (decimal)b.Mkoef2[6];
                            numericUpDown18.Value = (decimal)b.Mkoef2[5];
                            numericUpDown19.Value = (decimal)b.Mkoef2[4];
                            numericUpDown20.Value = (decimal)b.Mkoef2[3];
                            numericUpDown21.Value = (decimal)b.Mkoef2[2];
                            numericUpDown22.Value = (decimal)b.Mkoef2[1];
                            numericUpDown23.Value = (decimal)b.Mkoef2[0];

                            tbMinG2.Text = Convert.ToString(b.MinUst2);
                            tbMaxG2.Text = Convert.ToString(b.MaxUst2);

                            numericUpDown1.Value = Convert.ToDecimal(b.Adres);
                            numericUpDown2.Value = Convert.ToDecimal(b.Kontrast);

                            // The TypePR values are used directly as item indices, so each must be
                            // below the combo's item count or setting SelectedIndex throws.
                            // Setting it also raises the combo's SelectedIndexChanged event.
                            cbTypePR1.SelectedIndex = (int)b.TypePR[0];
                            cbTypePR2.SelectedIndex = (int)b.TypePR[1];

                            // The same snapshot b is passed on for both peripheral channels once
                            // the panel fields above are filled.
                            View_Peripherial_Settings_IK1(b);
                            View_Peripherial_Settings_IK2(b);

                        }
                        else
                        {
                            MessageBox.Show("Не удалось получить настройки для устройства " + ((Ixdevel5210)pramers[index]).Val.name);
                        }
                    }
                    break;
                // Type 3 fills only channel 1 coefficients, the channel 1 setpoints, the address
                // and the contrast; the channel 2 controls and the TypePR combos keep whatever
                // they showed before.
                case 3: //Если выбран манометр 510_01
                    {
                        //Получение настроек:
                        b = ((Ixdevel5210)pramers[index]).Get_Tek_Znach510_01();

                        if (b.Ret == 0)
                        {
                            //Отображение настроек в панели НАСТРОЙКИ:
                            numericUpDown4.Value = (decimal)b.Mkoef1[0];
                            numericUpDown5.Value = (decimal)b.Mkoef1[1];
                            numericUpDown6.Value = (decimal)b.Mkoef1[2];
                            numericUpDown7.Value = (decimal)b.Mkoef1[3];
                            numericUpDown8.Value = (decimal)b.Mkoef1[4];
                            numericUpDown9.Value = (decimal)b.Mkoef1[5];
                            numericUpDown10.Value = (decimal)b.Mkoef1[6];
                            numericUpDown11.Value = (decimal)b.Mkoef1[7];
                            numericUpDown12.Value = (decimal)b.Mkoef1[8];
                            numericUpDown13.Value = (decimal)b.Mkoef1[9];

                            tbMinG1.Text = Convert.ToString(b.MinUst1);
                            tbMaxG1.Text = Convert.ToString(b.MaxUst1);

                            numericUpDown1.Value = Convert.ToDecimal(b.Adres);
                            numericUpDown2.Value = Convert.ToDecimal(b.Kontrast);
                        }
                        else
                        {
                            MessageBox.Show("Не удалось получить настройки для устройства " + ((Ixdevel5210)pramers[index]).Val.name);
                        }
                    }
                    break;
                // Type 5 fills both coefficient sets in forward order and both TypePR combos, but
                // makes no peripheral-settings calls and writes no MinPress values.
                case 5:  //Если выбран манометр 510_02
                    {
                        //Получение настроек:
                        b = ((Ixdevel5210)pramers[index]).Get_Tek_Znach510_02();

                        if (b.Ret == 0)
                        {
                            //Отображение настроек в панели НАСТРОЙКИ:
                            numericUpDown4.Value = (decimal)b.Mkoef1[0];
                            numericUpDown5.Value = (decimal)b.Mkoef1[1];
                            numericUpDown6.Value = (decimal)b.Mkoef1[2];
                            numericUpDown7.Value = (decimal)b.Mkoef1[3];
                            numericUpDown8.Value = (decimal)b.Mkoef1[4];
                            numericUpDown9.Value = (decimal)b.Mkoef1[5];
                            numericUpDown10.Value = (decimal)b.Mkoef1[6];
                            numericUpDown11.Value = (decimal)b.Mkoef1[7];
                            numericUpDown12.Value = (decimal)b.Mkoef1[8];
                            numericUpDown13.Value = (decimal)b.Mkoef1[9];

                            tbMinG1.Text = Convert.ToString(b.MinUst1);
                            tbMaxG1.Text = Convert.ToString(b.MaxUst1);

                            numericUpDown14.Value = (decimal)b.Mkoef2[0];
                            numericUpDown15.Value = (decimal)b.Mkoef2[1];
                            numericUpDown16.Value = (decimal)b.Mkoef2[2];
                            numericUpDown17.Value = (decimal)b.Mkoef2[3];
                            numericUpDown18.Value = (decimal)b.Mkoef2[4];
                            numericUpDown19.Value = (decimal)b.Mkoef2[5];
                            numericUpDown20.Value = (decimal)b.Mkoef2[6];
                            numericUpDown21.Value = (decimal)b.Mkoef2[7];
                            numericUpDown22.Value = (decimal)b.Mkoef2[8];
                            numericUpDown23.Value = (decimal)b.Mkoef2[9];

                            tbMinG2.Text = Convert.ToString(b.MinUst2);
                            tbMaxG2.Text = Convert.ToString(b.MaxUst2);



                            numericUpDown1.Value = Convert.ToDecimal(b.Adres);
                            numericUpDown2.Value = Convert.ToDecimal(b.Kontrast);


                            cbTypePR1.SelectedIndex = (int)b.TypePR[0];
                            cbTypePR2.SelectedIndex = (int)b.TypePR[1];

                        }
                        else
                        {
                            MessageBox.Show("Не удалось получить настройки для устройства " + ((Ixdevel5210)pramers[index]).Val.name);
                        }
                    }
                    break;
                default:
                    {
                        // Reached for any typeEntity other than 1, 3 or 5; no device call is made.
                        MessageBox.Show("Для данного типа устройства недоступно считывание настроек");
                    }
                    break;


            }

        

        }


//*********************************************************

        void toolStripMenuItem20_Click(object sender, System.EventArgs e)
        {
            // Closing the main form ends its message loop.
            this.Close();
            
        }
//********************************************************

        private void tChart1_Click(object sender, System.EventArgs e)
        {

        }

//************************************ 
        private void button3_Click_1(object sender, System.EventArgs e)
        {
            

        }
//*******************************************************
        void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each of these checkbox handlers mirrors its checkbox state onto the Visible flag of
            // one chart series, so the data is kept and only hidden.
            if (checkBox2.Checked)
            {
                V1.Visible = true;
           
            }
            else
            {
                V1.Visible  = false;

            }
            
        }

        void checkBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox3.Checked)
            {
                V2.Visible = true;

            }
            else
            {
                V2.Visible = false;

            }
        }

        void checkBox4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox4.Checked)
            {
                V1pr.Visible = true;

            }
            else
            {
                V1pr.Visible = false;

            }
        }

        void checkBox5_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBox5.Checked)
            {
                V2pr.Visible = true;

            }
            else
            {
                V2pr.Visible = false;

            }
        }
        /// <summary>
        /// Removes all points from all six series at once; axis ranges are not reset here.
        /// </summary>
        void button3_Click_2(object sender, System.EventArgs e)
        {
            rashod1.Clear();
            rashod2.Clear();
            V1.Clear();
            V2.Clear();
            V1pr.Clear();
            V2pr.Clear();
        }

        /// <summary>
        /// Saves rashod1's X and Y value arrays as two XML files in the current working directory,
        /// named after the device with Xvalues.html and Yvalues.html suffixes. The content is XML
        /// despite the extension.
        /// </summary>
        void button8_Click_1(object sender, System.EventArgs e)
        {
            int index = findpramer((String)treeView1.SelectedNode.Text);

            // The serializer is built for the runtime type of the value array; button13_Click
            // reads the files back as double[], so the two must match.
            XmlSerializer x = new XmlSerializer(rashod1.XValues.Value.GetType());
            String path = System.Environment.CurrentDirectory + (@"\") + ((Ixdevel5210)pramers[index]).Val.name+"Xvalues.html";
            // FileMode.Create overwrites any earlier file of the same name.
            FileStream fstream = new FileStream(path, FileMode.Create);
            x.Serialize(fstream, rashod1.XValues.Value);
            fstream.Close();

            x = new XmlSerializer(rashod1.YValues.Value.GetType());
            path = System.Environment.CurrentDirectory + (@"\") + ((Ixdevel5210)pramers[index]).Val.name+"Yvalues.html";
            fstream = new FileStream(path, FileMode.Create);
            x.Serialize(fstream, rashod1.YValues.Value);
            fstream.Close();
        }

        void button13_Click(object sender, System.EventArgs e)
        {
            
            int index = findpramer((String)treeView1.SelectedNode.Text);

            // Reads back the two files written by button8_Click_1 and appends their points to
            // rashod1.
            XmlSerializer x = new XmlSerializer(typeof(double[]));
            XmlReaderSettings settings = new XmlReaderSettings();
            // Prohibiting DTDs and setting no resolver means a file with a DTD throws (landing in
            // the catch), and no external resources are fetched while parsing.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            String path = System.Environment.CurrentDirectory + (@"\") + ((Ixdevel5210)pramers[index]).Val.name +"Xvalues.html";
            FileStream fstream = null;
            try
            {
                // FileMode.Open throws if the file is missing, which also ends in the catch below.
                fstream = new FileStream(path, FileMode.Open);
                double[] ddd=((double[])x.Deserialize(XmlReader.Create(fstream, settings)));
                fstream.Close();

                path = System.Environment.CurrentDirectory + (@"\") + ((Ixdevel5210)pramers[index]).Val.name+"Yvalues.html";
                fstream = new FileStream(path, FileMode.Open);
                double[] sds = ((double[])x.Deserialize(XmlReader.Create(fstream, settings)));
                fstream.Close();

                // Pairs are appended until the shorter array ends or an X value is not positive.
                // For example, X {1, 2, 0} with Y {5, 6, 9} adds (1,5) and (2,6), then stops at d
                // = 2.
                int d = 0;
                while (d < ddd.Length && d < sds.Length && ddd[d] > 0)
                {
                    // Points are added on top of whatever rashod1 already holds; the series is not
                    // cleared first on success.
                    rashod1.Add(ddd[d], sds[d]);
                    d++;
                }
            }
            catch
            {
                // Any failure, including a bad second file after points were appended, closes the
                // open stream and clears rashod1 entirely, including points it had before the
                // load.
                if (fstream != null) fstream.Close();
                rashod1.Clear();
                MessageBox.Show("Загрузить значения из файла не удалось");
            }

            // Runs after both success and failure. The left axis starts at 0 and gets 10% headroom
            // above its current maximum: a maximum of 50 becomes 55.
            tChart1.Axes.Left.SetMinMax(0, tChart1.Axes.Left.Maximum + tChart1.Axes.Left.Maximum / 10);
            tChart1.Update();
        }
//************************************
        void cbTypeRB1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Shared layout for channel 1's sensor mode: index 0 (off) disables both panels, 1
            // (analog) enables only the pressure panel and 2 (discrete) enables only the discrete
            // panel. Any other index, such as -1 after clearing the selection, leaves both panels
            // as they were.
            ComboBox b = (ComboBox)sender;
            switch (b.SelectedIndex)
            {
                case 0: //Режим работы РД - Отключен
                    {
                        panelDiscr1.Enabled = false;
                        panelPress1.Enabled = false;
                    }
                    break;
                case 1: //Режим работы РД - Аналог 
                    {
                        panelDiscr1.Enabled = false;
                        panelPress1.Enabled = true;

                    }
                    break;
                case 2: //Режим работы РД - Дискретный
                    {
                        panelDiscr1.Enabled = true;
                        panelPress1.Enabled = false;
                    }
                    break;

            }
        }

        /// <summary>
        /// Same mode-to-panel mapping as cbTypeRB1_SelectedIndexChanged, applied to channel 2's
        /// panels.
        /// </summary>
        void cbTypeRB2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox b = (ComboBox)sender;
            switch (b.SelectedIndex)
            {
                case 0: //Режим работы РД - Отключен
                    {
                        panelDiscr2.Enabled = false;
                        panelPress2.Enabled = false;
                    }
                    break;
                case 1: //Режим работы РД - Аналог 
                    {
                        panelDiscr2.Enabled = false;
                        panelPress2.Enabled = true;

                    }
                    break;
                case 2: //Режим работы РД - Дискретный
                    {
                        panelDiscr2.Enabled = true;
                        panelPress2.Enabled = false;
                    }
                    break;

            }
        }

        void checkBox7_CheckedChanged(object sender, System.EventArgs e)
        {

        }




        void tbMaxP1_TextChanged(object sender, System.EventArgs e)
        {

        }
        //Попытка произести калибровку
        void button15_Click(object sender, System.EventArgs e)
        {
            // Sends a calibration command for the selected channel and point type to the chosen
            // device.
            int index;

            // Unlike the other handlers here, a missing selection or a failed lookup is caught,
            // reported as a warning, and ends the handler before any cast.
            try
            {

                index = findpramer((String)treeView1.SelectedNode.Text);

            }

            catch
            {
                MessageBox.Show("Не удалось определить выбранное устройство", "Предупреждение!");
                return;
            }

            // Only typeEntity 1 and 0 send a command; any other type does nothing and shows no
            // message.
            switch (((Ixdevel5210)pramers[index]).Val.typeEntity)
            {
                 // Both combo indices are converted to bytes, so each combo needs a selection; an
                 // index of -1 makes Convert.ToByte throw OverflowException, which is not caught
                 // here.
                 case 1:
                {
                   ((Ixdevel5210)pramers[index]).set_Calib_Point(Convert.ToByte(cbCalibrateNumberChannel.SelectedIndex), Convert.ToByte(cbCalibrateTypePoint.SelectedIndex));


                }break;
                 // Type 0 uses the set_Calib_Point232 variant, and it is the only branch that
                 // confirms the send to the user.
                 case 0:
                {
                    ((Ixdevel5210)pramers[index]).set_Calib_Point232(Convert.ToByte(cbCalibrateNumberChannel.SelectedIndex), Convert.ToByte(cbCalibrateTypePoint.SelectedIndex));
                    MessageBox.Show("Команда калибровки отправлена");
                }break;

            }
        }

        //Вызывается при выборе КНОПКИ "ДОБАВИТЬ СТРОКУ" панели "ТЕСТИРОВАНИЕ"
        void button16_Click(object sender, System.EventArgs e)
        {
            // The int overload is a row count, so this appends one blank row rather than a row
            // holding the value 1.
            dataGridView1.Rows.Add(1);
        }
    }
}
