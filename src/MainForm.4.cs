/*
 * Reads the current values of the regulator selected in the tree, fills the data grid with them,
 * and plots its flow rates on a chart, re-polling on timer2 while checkBox1 is checked. The
 * regulator type chooses which read method is called and which labelled rows are shown.
 * Separately, peripheral channel settings are moved between the form and a Tek_znach. The
 * peripheral MaxP1/MaxP2 byte is unpacked into eight checkboxes, and the checkboxes are packed
 * back into a byte with the same bit order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Tools;
using Steema.TeeChart.Styles;
using static PridaRel.Ixdevel5210;

namespace PridaRel
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		public void updateTZ()
		{
			// Stopping the timer first keeps a tick from starting another read while this one
			// blocks the UI thread; the timer is restarted at the end only when checkBox1 is
			// checked.
			timer2.Stop();
			// Requires a selected tree node; its text is looked up to find the index of the
			// regulator object in pramers.
			int index1 = findpramer(treeView1.SelectedNode.Text);
			// The grid is emptied before any read, so a failed read leaves it blank rather than
			// showing stale values.
			dataGridView1.Rows.Clear();
			Tek_znach tz = new Tek_znach();
			uint T;
			byte T1, T2;
			string T3;
			uint rR;
			byte rR1, rR2;
			string rR3;
			// The byte typeEntity is compared against enum values cast to int; a type with no
			// matching case reads nothing and only reaches the timer restart below.
			byte type_regulator = ((Ixdevel5210)pramers[index1]).Val.typeEntity;
			switch (type_regulator) //тип регулятора
			{
				case (int)TypeRegulator.REGUL525X:
					{
						Thread.Sleep(50);
						tz = ((Ixdevel5210)pramers[index1]).Get_Tek_Znach525X();
						// Ret equal to 0 means the read succeeded; only then are rows added and
						// chart points appended.
						if (tz.Ret == 0)
						{
							dataGridView1.Rows.Add("Объём нарастающим итогом на ИК1 (м3)", tz.V1);
							dataGridView1.Rows.Add("Объём нарастающим итогом на ИК2 (м3)", tz.V2);
							dataGridView1.Rows.Add("Объём за час нарастающим итогом на ИК1 (м3)", tz.V1H);
							dataGridView1.Rows.Add("Объём за час нарастающим итогом на ИК2 (м3)", tz.V2H);
							dataGridView1.Rows.Add("Объём за сутки нарастающим итогом на ИК1 (м3)", tz.V1D);
							dataGridView1.Rows.Add("Объём за сутки нарастающим итогом на ИК2 (м3)", tz.V2D);
							dataGridView1.Rows.Add("Объём за месяц нарастающим итогом на ИК1 (м3)", tz.V1M);
							dataGridView1.Rows.Add("Объём за месяц нарастающим итогом на ИК2 (м3)", tz.V2M);
							dataGridView1.Rows.Add("Расход на ИК1 (м3/ч)", tz.Rashod1);
							dataGridView1.Rows.Add("Расход на ИК2 (м3/ч)", tz.Rashod2);
							dataGridView1.Rows.Add("Давление 1", tz.Press1);
							dataGridView1.Rows.Add("Давление 2", tz.Press2);
							dataGridView1.Rows.Add("Коэффициент преобразования на ИК1", tz.Koef1);
							dataGridView1.Rows.Add("Коэффициент преобразования на ИК2", tz.Koef2);
							// Splits worktime1 seconds into h:m:s; with whole-second integer
							// division, 3725 gives 1 hour, (3725-3600)/60 = 2 minutes and
							// 3725-3720 = 5 seconds, shown unpadded as "1:2:5".
							T = Convert.ToUInt32(tz.worktime1 / 3600);
							T1 = Convert.ToByte((tz.worktime1 - T * 3600) / 60);
							T2 = Convert.ToByte(tz.worktime1 - (T * 3600 + T1 * 60));
							T3 = T.ToString() + ":" + T1.ToString() + ":" + T2.ToString();
							dataGridView1.Rows.Add("Время работы ИК1 (ч:мм:cc)", T3);
							T = Convert.ToUInt32(tz.worktime2 / 3600);
							T1 = Convert.ToByte((tz.worktime2 - T * 3600) / 60);
							T2 = Convert.ToByte(tz.worktime2 - (T * 3600 + T1 * 60));
							T3 = T.ToString() + ":" + T1.ToString() + ":" + T2.ToString();
							dataGridView1.Rows.Add("Время работы ИК2 (ч:мм:cc)", T3);
							dataGridView1.Rows.Add("Минимальная уставка по расходу на ИК1 (м3/ч)", tz.MinUst1);
							dataGridView1.Rows.Add("Максимальная уставка по расходу на ИК1 (м3/ч)", tz.MaxUst1);
							dataGridView1.Rows.Add("Минимальная уставка по расходу на ИК2 (м3/ч)", tz.MinUst2);
							dataGridView1.Rows.Add("Максимальная уставка по расходу на ИК2 (м3/ч)", tz.MaxUst2);
							dataGridView1.Rows.Add("Минимальная уставка по давлению на ИК1 (кгс/см2)", tz.MinPress1);
							dataGridView1.Rows.Add("Минимальная уставка по давлению на ИК2 (кгс/см2)", tz.MinPress2);
							dataGridView1.Rows.Add("Максимальная уставка по давлению на ИК1 (кгс/см2)", tz.MaxPress1);
							dataGridView1.Rows.Add("Максимальная уставка по давлению на ИК2 (кгс/см2)", tz.MaxPress2);
							dataGridView1.Rows.Add("Адрес в сети RS-485 ", tz.Adres); dataGridView1.Rows.Add("Контрастность дисплея (1-10)", tz.Kontrast);
							dataGridView1.Rows.Add("Текущая дата и время", tz.DT.ToString());
							// Each successful read appends one point per channel with the device
							// time as X, so both series grow by one point per tick.
							rashod1.Add(tz.DT, tz.Rashod1);
							rashod2.Add(tz.DT, tz.Rashod2);
							// Once a series exceeds 86400 points, its five earliest points are
							// removed, leaving 86396; five more ticks are needed to exceed the
							// limit again, so trimming then happens every fifth tick.
							if (rashod1.XValues.Count > 86400)
							{
								rashod1.Delete(0, 5);
							}
							if (rashod2.XValues.Count > 86400)
							{
								rashod2.Delete(0, 5);
							}
							// The left axis runs from 0 to a tenth above the larger plotted flow.
							tChart1.Axes.Left.SetMinMax(0, Math.Max(rashod1.MaxYValue(), rashod2.MaxYValue()) * 1.1);
						}
						else
						{
							// A failed read is reported only while checkBox1 is checked; otherwise
							// it passes silently.
							if (checkBox1.Checked == true) MessageBox.Show("Ошибка получения текущих данных");
						}
					}
					break;
				// Shows the same rows as REGUL525X except pressures and pressure setpoints, and
				// plots and trims both channels the same way.
				case (int)TypeRegulator.REGUL510_02:
					{
						Thread.Sleep(50);
						tz = ((Ixdevel5210)pramers[index1]).Get_Tek_Znach510_02();
						if (tz.Ret == 0)
						{
							dataGridView1.Rows.Add("Объём нарастающим итогом на ИК1 (м3)", tz.V1);
							dataGridView1.Rows.Add("Объём нарастающим итогом на ИК2 (м3)", tz.V2);
							dataGridView1.Rows.Add("Объём за час нарастающим итогом на ИК1 (м3)", tz.V1H);
							dataGridView1.Rows.Add("Объём за час нарастающим итогом на ИК2 (м3)", tz.V2H);
							dataGridView1.Rows.Add("Объём за сутки нарастающим итогом на ИК1 (м3)", tz.V1D);
							dataGridView1.Rows.Add("Объём за сутки нарастающим итогом на ИК2 (м3)", tz.V2D);
							dataGridView1.Rows.Add("Объём за месяц нарастающим итогом на ИК1 (м3)", tz.V1M);
							dataGridView1.Rows.Add("Объём за месяц нарастающим итогом на ИК2 (м3)", tz.V2M);
							dataGridView1.Rows.Add("Расход на ИК1 (м3/ч)", tz.Rashod1);
							dataGridView1.Rows.Add("Расход на ИК2 (м3/ч)", tz.Rashod2);
							dataGridView1.Rows.Add("Коэффициент преобразования на ИК1", tz.Koef1);
							dataGridView1.Rows.Add("Коэффициент преобразования на ИК2", tz.Koef2);
							// Same h:m:s split as for REGUL525X, using its own set of variables.
							rR = Convert.ToUInt32(tz.worktime1 / 3600);
							rR1 = Convert.ToByte((tz.worktime1 - rR * 3600) / 60);
							rR2 = Convert.ToByte(tz.worktime1 - (rR * 3600 + rR1 * 60));
							rR3 = rR.ToString() + ":" + rR1.ToString() + ":" + rR2.ToString();
							dataGridView1.Rows.Add("Время работы ИК1 (ч:мм:cc)", rR3);
							rR = Convert.ToUInt32(tz.worktime2 / 3600);
							rR1 = Convert.ToByte((tz.worktime2 - rR * 3600) / 60);
							rR2 = Convert.ToByte(tz.worktime2 - (rR * 3600 + rR1 * 60));
							rR3 = rR.ToString() + ":" + rR1.ToString() + ":" + rR2.ToString();
							dataGridView1.Rows.Add("Время работы ИК2 (ч:мм:cc)", rR3);
							dataGridView1.Rows.Add("Минимальная уставка по расходу на ИК1 (м3/ч)", tz.MinUst1);
							dataGridView1.Rows.Add("Максимальная уставка по расходу на ИК1 (м3/ч)", tz.MaxUst1);
							dataGridView1.Rows.Add("Минимальная уставка по расходу на ИК2 (м3/ч)", tz.MinUst2);
							dataGridView1.Rows.Add("Максимальная уставка по расходу на ИК2 (м3/ч)", tz.MaxUst2);
							dataGridView1.Rows.Add("Адрес в сети RS-485 ", tz.Adres);
							dataGridView1.Rows.Add("Контрастность дисплея (1-10)", tz.Kontrast);
							dataGridView1.Rows.Add("Текущая дата и время", tz.DT.ToString());
							rashod1.Add(tz.DT, tz.Rashod1);
							rashod2.Add(tz.DT, tz.Rashod2);
							if (rashod1.XValues.Count > 86400)
							{
								rashod1.Delete(0, 5);
							}
							if (rashod2.XValues.Count > 86400)
							{
								rashod2.Delete(0, 5);
							}
							tChart1.Axes.Left.SetMinMax(0, Math.Max(rashod1.MaxYValue(), rashod2.MaxYValue()) * 1.1);
						}
						else
						{
							if (checkBox1.Checked == true)
								MessageBox.Show("Ошибка получения текущих данных");
						}
					}break;
				// Single-channel type: V1 and V2 are shown as direct and reverse volumes, only
				// rashod1 is plotted, and unlike the other cases there is no pause before the
				// read.
				case (int)TypeRegulator.REGUL510_01:
					tz = ((Ixdevel5210)pramers[index1]).Get_Tek_Znach510_01();
					if (tz.Ret == 0)
					{
						dataGridView1.Rows.Add("Объём нарастающим итогом прямой (м3)", tz.V1);
						dataGridView1.Rows.Add("Объём нарастающим итогом реверсный (м3)", tz.V2);
						dataGridView1.Rows.Add("Объём за час нарастающим итогом прямой (м3)", tz.V1H);
						dataGridView1.Rows.Add("Объём за час нарастающим итогом реверсный (м3)", tz.V2H);
						dataGridView1.Rows.Add("Объём за сутки нарастающим итогом прямой (м3)", tz.V1D);
						dataGridView1.Rows.Add("Объём за сутки нарастающим итогом реверсный (м3)", tz.V2D);
						dataGridView1.Rows.Add("Объём за месяц нарастающим итогом прямой (м3)", tz.V1M);
						dataGridView1.Rows.Add("Объём за месяц нарастающим итогом реверсный (м3)", tz.V2M);
						dataGridView1.Rows.Add("Расход (м3/ч)", tz.Rashod1);
						dataGridView1.Rows.Add("Коэффициент преобразования", tz.Koef1);
						T = Convert.ToUInt32(tz.worktime1 / 3600);
						T1 = Convert.ToByte((tz.worktime1 - T * 3600) / 60);
						T2 = Convert.ToByte(tz.worktime1 - (T * 3600 + T1 * 60));
						T3 = T.ToString() + ":" + T1.ToString() + ":" + T2.ToString();
						dataGridView1.Rows.Add("Время работы (ч:мм:cc)", T3);
						dataGridView1.Rows.Add("Минимальная уставка по расходу (м3/ч)", tz.MinUst1);
						dataGridView1.Rows.Add("Максимальная уставка по расходу (м3/ч)", tz.MaxUst1);
						dataGridView1.Rows.Add("Адрес в сети RS-485 ", tz.Adres);
						dataGridView1.Rows.Add("Контрастность дисплея (1-10)", tz.Kontrast);
						dataGridView1.Rows.Add("Текущая дата и время", tz.DT.ToString());
						rashod1.Add(tz.DT, tz.Rashod1);
						
						if (rashod1.XValues.Count > 86400)
						{
							rashod1.Delete(0, 5);
						}
						tChart1.Axes.Left.Minimum = 0;
						// The upper bound is the largest flow rounded to a 16-bit integer plus 50,
						// e.g. a peak of 12.7 gives 13 + 50 = 63, instead of the 10% margin used
						// for the two-channel types.
						tChart1.Axes.Left.SetMinMax(0, Convert.ToInt16(rashod1.MaxYValue()) + 50);

					}
					else
					{
						if (checkBox1.Checked == true)
							MessageBox.Show("Ошибка получения текущих данных");
					}
					break;
			}
			if (checkBox1.Checked == true)
			{
				timer2.Start();
			}
		}
		/// <summary>
		/// Each tick runs one full read-and-display cycle; updateTZ itself stops and restarts this
		/// timer.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			updateTZ();
		}
		/// <summary>
		/// Shows the device setting for peripheral channel 1 on the form. MaxP1 serves two purposes
		/// here: for discrete types it is an 8-bit mask over the flow and pressure checkboxes, and
		/// for INPUT_PF it is displayed as a number.
		/// </summary>
		private void View_Peripherial_Settings_IK1(Tek_znach _TZ)
		{
			byte tmp1 = _TZ.MaxP1;
			// Built from a single byte, the BitArray holds the least significant bit at index 0,
			// so bits 0–5 map to the six flow checkboxes and bits 6–7 to the two pressure
			// checkboxes.
			BitArray mask_bit = new BitArray(new byte[1] { tmp1 });
			switch (_TZ.TypeRB1) {
				// For OFF only the type combo is set; the checkboxes and text boxes keep whatever
				// they showed before.
				case (int)TypePH.OFF:
					cbTypeRB1.SelectedIndex = 0;
					break;
				// INPUT_S22 and DOUT1 both select combo entry 2 and differ only in the discrete
				// I/O number entry, 0 or 1.
				case (int)TypePH.INPUT_S22: {
					cbTypeRB1.SelectedIndex = 2;
					cbDiscrIONumberchannel1.SelectedIndex = 0;
					chkBoxIK1Rashod1.Checked = mask_bit[0];
					chkBoxIK1Rashod2.Checked = mask_bit[1];
					chkBoxIK1Rashod3.Checked = mask_bit[2];
					chkBoxIK1Rashod4.Checked = mask_bit[3];
					chkBoxIK1Rashod5.Checked = mask_bit[4];
					chkBoxIK1Rashod6.Checked = mask_bit[5];
					chkBoxIK1Press1.Checked = mask_bit[6];
					chkBoxIK1Press2.Checked = mask_bit[7];
				}
				break;
				case (int)TypePH.DOUT1: {
					cbTypeRB1.SelectedIndex = 2;
					cbDiscrIONumberchannel1.SelectedIndex = 1;
					chkBoxIK1Rashod1.Checked = mask_bit[0];
					chkBoxIK1Rashod2.Checked = mask_bit[1];
					chkBoxIK1Rashod3.Checked = mask_bit[2];
					chkBoxIK1Rashod4.Checked = mask_bit[3];
					chkBoxIK1Rashod5.Checked = mask_bit[4];
					chkBoxIK1Rashod6.Checked = mask_bit[5];
					chkBoxIK1Press1.Checked = mask_bit[6];
					chkBoxIK1Press2.Checked = mask_bit[7];
				}
				break;
				case (int)TypePH.INPUT_PF: {
					cbTypeRB1.SelectedIndex = 1;
					tbMaxUstP1.Text = _TZ.MaxPress1.ToString();
					tbMaxP1.Text = _TZ.MaxP1.ToString();
				}
				break;
				// An unknown type is reset to OFF on the passed Tek_znach and reported; the form
				// controls are left unchanged.
				default: {
					_TZ.TypeRB1 = (byte)TypePH.OFF;
					MessageBox.Show("Для первого периферийного канала считан несуществующий тип, поставлено Отключен");
				}
				break;
			}
		}
		/// <summary>
		/// Packs the first eight entries of arr into a byte, with index 0 as the least significant
		/// bit, matching how the view methods unpack a byte. arr must hold at least eight entries.
		/// Bits 0, 1 and 7 give 1 + 2 + 128 = 131. The sum never exceeds 255.
		/// </summary>
		private byte ConvertBitArray8ToByte(BitArray arr)
		{
			byte val = 0;
			byte powVal = 1;
			for (int i = 0; i <= 7; i++)
			{
				if (arr[i])
				{
					val += powVal;
				}
				// After the last iteration powVal wraps from 128 to 0 in the byte cast, but that
				// value is never used.
				powVal = (byte)(powVal * 2);
			}
			return val;
		}
		/// <summary>
		/// The inverse of the checkbox unpacking in View_Peripherial_Settings_IK1: Rashod1 and
		/// Press1 checked sets bits 0 and 6, giving 1 + 64 = 65.
		/// </summary>
		private byte Get_Byte_Mask_NS_for_IK1()
		{
			byte mask = 0;
			BitArray mask_bit = new BitArray(8);
			mask_bit[0] = chkBoxIK1Rashod1.Checked;
			mask_bit[1] = chkBoxIK1Rashod2.Checked;
			mask_bit[2] = chkBoxIK1Rashod3.Checked;
			mask_bit[3] = chkBoxIK1Rashod4.Checked;
			mask_bit[4] = chkBoxIK1Rashod5.Checked;
			mask_bit[5] = chkBoxIK1Rashod6.Checked;
			mask_bit[6] = chkBoxIK1Press1.Checked;
			mask_bit[7] = chkBoxIK1Press2.Checked;
			mask = ConvertBitArray8ToByte(mask_bit);
			return mask;
		}
		/// <summary>
		/// Same packing as for channel 1, using the channel 2 checkboxes.
		/// </summary>
		private byte Get_Byte_Mask_NS_for_IK2()
		{
			byte mask = 0;
			BitArray mask_bit = new BitArray(8);
			mask_bit[0] = chkBoxIK2Rashod1.Checked;
			mask_bit[1] = chkBoxIK2Rashod2.Checked;
			mask_bit[2] = chkBoxIK2Rashod3.Checked;
			mask_bit[3] = chkBoxIK2Rashod4.Checked;
			mask_bit[4] = chkBoxIK2Rashod5.Checked;
			mask_bit[5] = chkBoxIK2Rashod6.Checked;
			mask_bit[6] = chkBoxIK2Press1.Checked;
			mask_bit[7] = chkBoxIK2Press2.Checked;
			mask = ConvertBitArray8ToByte(mask_bit);
			return mask;
		}
		/// <summary>
		/// Channel 2 counterpart of View_Peripherial_Settings_IK1, using MaxP2, TypeRB2, MaxPress2
		/// and the IK2 controls with the same bit layout and combo indices.
		/// </summary>
		private void View_Peripherial_Settings_IK2(Tek_znach _TZ)
		{
			byte tmp2 = _TZ.MaxP2;
			BitArray mask_bit = new BitArray(new byte[1] { tmp2 });
			switch (_TZ.TypeRB2) {
				case (int)TypePH.OFF:
					cbTypeRB2.SelectedIndex = 0;
					break;
				case (int)TypePH.INPUT_S22: {
					cbTypeRB2.SelectedIndex = 2;
					cbDiscrIONumberchannel2.SelectedIndex = 0;
					chkBoxIK2Rashod1.Checked = mask_bit[0];
					chkBoxIK2Rashod2.Checked = mask_bit[1];
					chkBoxIK2Rashod3.Checked = mask_bit[2];
					chkBoxIK2Rashod4.Checked = mask_bit[3];
					chkBoxIK2Rashod5.Checked = mask_bit[4];
					chkBoxIK2Rashod6.Checked = mask_bit[5];
					chkBoxIK2Press1.Checked = mask_bit[6];
					chkBoxIK2Press2.Checked = mask_bit[7];
				}
				break;
				case (int)TypePH.DOUT1: {
					cbTypeRB2.SelectedIndex = 2;
					cbDiscrIONumberchannel2.SelectedIndex = 1;
					chkBoxIK2Rashod1.Checked = mask_bit[0];
					chkBoxIK2Rashod2.Checked = mask_bit[1];
					chkBoxIK2Rashod3.Checked = mask_bit[2];
					chkBoxIK2Rashod4.Checked = mask_bit[3];
					chkBoxIK2Rashod5.Checked = mask_bit[4];
					chkBoxIK2Rashod6.Checked = mask_bit[5];
					chkBoxIK2Press1.Checked = mask_bit[6];
					chkBoxIK2Press2.Checked = mask_bit[7];
				}
				break;
				case (int)TypePH.INPUT_PF: {
					cbTypeRB2.SelectedIndex = 1;
					tbMaxUstP2.Text = _TZ.MaxPress2.ToString();
					tbMaxP2.Text = _TZ.MaxP2.ToString();
				}
				break;
				// As for channel 1, an unknown type is reset to OFF on the passed Tek_znach and
				// reported, with the form controls left unchanged.
				default: {
					_TZ.TypeRB2 = (byte)TypePH.OFF;
					MessageBox.Show("Для второго периферийного канала считан несуществующий тип, поставлено Отключен");
				}
				break;
			}
		}
	}
}
