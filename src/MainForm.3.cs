/*
 * Reads a selected device's archive or event journal into dataGridView1, fills four series keyed
 * by record time, and turns periodic polling with timer2 on and off. The read button picks the
 * device from the tree selection and takes a start time from the device, raised to the start
 * picker if it is earlier. It sends that time with an archive kind from 0 to 3 through
 * set_Arh_time_vid, then pulls the first record with the false form of the record call and each
 * later one with the true form. Reading stops when a date passes the end picker, when the device
 * answers code 15, or on any other error code after one retry. Journal rows get their text from
 * Opisanie, and the fifth radio choice skips all of this and calls updateTZ.
 */
using System;
using System.Windows.Forms;

namespace PridaRel
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Maps an event code to fixed Russian text. Codes 0 through 53 each have their own entry,
		/// and any larger byte, for example 54 or 255, gets the default text, so the method never
		/// returns null.
		/// </summary>
		public string Opisanie(byte kod)	//Описание НС
		{
		
			string za;

			switch (kod)
			{
				case 0 :
					za = "Выключение прибора";
					break;
				case 1 :
					za = "Включение прибора";
					break; 
				case  2 :  
					za = "Частота импульсов на ИК1 выше предела измерений";
					break;
				case  3 :  
					za = "Частота импульсов на ИК2 выше предела измерений";
					break;
				case  4 : 
					za = "Частота импульсов на ИК1 вернулась в пределы измерений";
					break;
				case  5 : 
					za = "Частота импульсов на ИК2 вернулась в пределы измерений";
					break;
				case  6 : 
					za = "Частота импульсов на ИК1 ниже предела измерений";
					break;
				case  7 : 
					za = "Частота импульсов на ИК2 ниже предела измерений";
					break; 
				case  8 : 
					za = "Расход на ИК1 ниже уставки";
					break;
				case  9 : 
					za = "Расход на ИК2 ниже уставки";
					break;
				case  10: 
					za = "Расход на ИК1 вернулся в диапазон уставок";
					break;
				case  11: 
					za = "Расход на ИК2 вернулся в диапазон уставок";
					break;
				case  12: 
					za = "Расход на ИК1 выше уставки";
					break;
				case  13: 
					za = "Расход на ИК2 выше уставки";
					break; 
				case  14: 
					za = "Низкий заряд батареи питания"; 
					break;
				case  15: 
					za = "Низкий заряд батареи питания ПР1";
					break;
				case  16: 
					za = "Низкий заряд батареи питания ПР2";
					break;
				case  17: 
					za = "Нет связи с ПП на ИК1";
					break;
				case  18: 
					za = "Нет связи с ПП на ИК2";
					break;
				case  19: 
					za = "Связь с ПП на ИК1 восстановлена";
					break;
				case  20: 
					za = "Связь с ПП на ИК2 восстановлена";
					break; 
				case  21: 
					za = "Реле1 замкнуто";
					break;
				case  22: 
					za = "Реле2 замкнуто";
					break;
				case  23: 
					za = "Реле1 разомкнуто";
					break;
				case  24: 
					za = "Реле2 разомкнуто";
					break; 
				case  25: 
					za = "Изменение коэффициента преобразования на ИК1";
					break;
				case  26: 
					za = "Изменение коэффициента преобразования на ИК2";
					break; 
				case  27: 
					za = "Переполнение итогового счетчика объёма по ИК1";
					break; 
				case  28: 
					za = "Переполнение итогового счетчика объёма по ИК2";
					break; 
				case  29:
                    za = "Короткое замыкание на линии связи с ПР на ИК1";
					break;
				case  30:
					za = "Короткое замыкание на линии связи с ПР на ИК2"; 
					break; 
				case  31: 
					za = "Устранено короткое замыкание на линии связи с ПР на ИК1";
					break; 
				case  32: 
					za = "Устранено короткое замыкание на линии связи с ПР на ИК2";
                    break; 
				case  33: 
					za = "Изменение настроек УВ по интерфейсу RS-485";
					break; 
				case  34: 
					za = "Изменение времени в приборе";
					break; 
				case  35: 
					za = "Давление на ИК1 меньше уставки";
					break; 
				case  36: 
					za = "Давление на ИК2 меньше уставки";
					break;
				case  37: 
					za = "Давление на ИК1 выше уставки";
					break;
				case  38: 
					za = "Давление на ИК2 выше уставки";
					break;
				case  39: 
					za = "Давление на ИК1 вернулось в диапазон уставок";
					break;
				case  40: 
					za = "Давление на ИК2 вернулось в диапазон уставок";
					break; 
				case  41: 
					za = "Прибор переведен в режим настроек";
					break; 
				case  42: 
					za = "Прибор переведен в рабочий режим";
					break; 
				case  43: 
					za = "Изменение минимальной уставки по расходу на ИК1";
					break; 
				case  44: 
					za = "Изменение минимальной уставки по расходу на ИК2";
					break; 
				case  45: 
					za = "Изменение максимальной уставки по расходу на ИК1";
					break; 
				case  46: 
					za = "Изменение максимальной уставки по расходу на ИК2";
					break; 
				case  47: 
					za = "Изменение минимальной уставки по давлению на ИК1";
					break;
				case  48: 
					za = "Изменение минимальной уставки по давлению на ИК2";
					break;
				case  49: 
					za = "Изменение максимальной уставки по давлению на ИК1";
					break; 
				case  50: 
					za = "Изменение максимальной уставки по давлению на ИК2";
					break; 
				case  51: 
					za = "Изменение типа первичного преобразователя на ИК1"; 
					break; 
				case  52: 
					za = "Изменение типа первичного преобразователя на ИК2";
					break; 
				case  53: 
					za = "Изменение адреса устройства в сети RS-485";
					break; 
				// Every code without an entry lands here, so the journal grid still gets a row
				// with this text in its description column.
				default : 
					za = "Нет описания НС"; 
					break;
				}

            return za;
		
		
		}

		/// <summary>
		/// Reads one kind of record for the tree-selected device between the two date pickers;
		/// radioButton1 to radioButton4 choose the kind, and radioButton5 calls updateTZ instead. A
		/// Click handler runs on the UI thread, so the Thread.Sleep pauses and the device calls
		/// keep the form unresponsive until a return ends the read.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			int selpramer; 
			// Needs a selected tree node, because SelectedNode.Text is read directly and throws
			// NullReferenceException when nothing is selected. Every later device call casts
			// pramers at this index to Ixdevel5210.
			selpramer = findpramer(treeView1.SelectedNode.Text);
			// The grid and the four series start empty on each click, so a new read never mixes
			// with the last one. The finish messages count rows from this cleared grid.
			dataGridView1.Rows.Clear(); 
			byte rett = 0;
			DateTime dat = new DateTime();
			Arh_record data = new Arh_record();
			V1.Clear();
			V1pr.Clear();
			V2.Clear();
			V2pr.Clear();			
			if (!radioButton5.Checked)
			{
				// Drops the time of day from both pickers and writes the result back to the
				// controls, so the comparisons below work on whole days; for example, a start
				// picked at 14:30 becomes midnight of the same day.
				dateTimePicker1.Value = new DateTime(dateTimePicker1.Value.Year,dateTimePicker1.Value.Month,dateTimePicker1.Value.Day);
				dateTimePicker2.Value = new DateTime(dateTimePicker2.Value.Year,dateTimePicker2.Value.Month,dateTimePicker2.Value.Day);

				// An inverted range ends the read before any device call and shows the same
				// message as a normal finish.
				if (dateTimePicker1.Value > dateTimePicker2.Value)
				{
					MessageBox.Show ("Чтение архива завершено");
					return;
				} 
				System.Threading.Thread.Sleep(200);
				// An explicit cast, so an entry that is not an Ixdevel5210 throws
				// InvalidCastException here.
				Ixdevel5210 loc = (Ixdevel5210)pramers[selpramer];
				// Reads the device's time. A result with year 3000 ends the handler without a
				// message, and a start picker later than the device time means there is nothing to
				// read.
				dat = loc.Get_time(loc.Val.typeEntity);
			
				if (dat.Year == 3000)
				{
					return;
				}

				if (dateTimePicker1.Value>dat)
				{
					MessageBox.Show ("Чтение архива завершено"); 
					return;
				}		
			}

			NS_record ns= new NS_record();
			
			// Kind 0 path. It uses 100 ms pauses, where the other kinds use 50 ms.
			if (radioButton1.Checked)
			{
				
				System.Threading.Thread.Sleep(100);
				dat = ((Ixdevel5210)pramers[selpramer]).GetH_time();

				if (dat.Year == 3000)
				{
					return;
				}

				// The read begins at the later of the time GetH_time returns and the start picker;
				// if the device reports a time two days before the picker, the picker's midnight
				// is sent instead.
				if (dat<dateTimePicker1.Value)
				{
					dat = dateTimePicker1.Value;
				}
					
				System.Threading.Thread.Sleep(100);
				// Sets the device's read position to dat for kind 0. Only a 0 reply lets reading
				// go on; any other code is shown and nothing is read.
				rett = ((Ixdevel5210)pramers[selpramer]).set_Arh_time_vid(dat, 0);

				if (rett == 0)
				{
				
					System.Threading.Thread.Sleep(100);
					// The first record is requested with false, and every later one with true.
					data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(false);
					
					// Code 0 carries a record, and 15 is accepted here too. Both go on to the end
					// check, but only 0 adds a row.
					if (data.ret == 0||data.ret == 15) 			//запись получена
					{

						// Compares dat, which is still the requested start rather than a record
						// date, with the end picker by year, month and day. With an end on day 15
						// of the same year and month, a dat on day 16 stops here, while day 15 at
						// any hour goes on.
						if (dat.Year >dateTimePicker2.Value.Year)
						{

							MessageBox.Show("Чтение архива завершено");
							return;
						}

						if (dat.Year ==  dateTimePicker2.Value.Year)
						{
							if (dat.Month > dateTimePicker2.Value.Month)
							{
							
								MessageBox.Show("Чтение архива завершено");
								return;
							}
							else if (dat.Month == dateTimePicker2.Value.Month)
							{
								if (dat.Day > dateTimePicker2.Value.Day)
								{
									MessageBox.Show("Чтение архива завершено");
									return;
								}
							}

						}

						if (data.ret == 0)
						{
							try
							{
								// Each row has seven cells as text: the record time, V1, V2, V1_1,
								// V2_2, P1 and P2. The four series get the record time as key with
								// the matching value. The catch takes any exception from these
								// adds and shows one message, so a failing record is skipped and
								// reading goes on.
								dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});
								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
								// Update repaints the grid at once; the handler keeps the UI
								// thread busy, so the new row would not show until the read ends.
								dataGridView1.Update();
								dat = data.Data;
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}


						}
						// Forces the loop to start even when the first reply was 15 or its add
						// failed.
						data.ret = 0;

						// data.ret is 0 each time this test runs, because every nonzero reply
						// leads to a return. The loop ends only through a return: code 15, another
						// error after the retry, or a record past the end picker.
						while (data.ret == 0)
						{
						
							System.Threading.Thread.Sleep(100);

							data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
							if (data.ret>0)
							{
								// Code 15 ends the read as finished by the device; the count shown
								// is the grid row count minus one.
								if (data.ret == 15)		//запись устарела
								{
									MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
									return;
								}
								else
								{
									// Any other nonzero code gets one more request with true. A 0
									// reply to it is used as the next record, and a second nonzero
									// reply ends the read.
									System.Threading.Thread.Sleep(100);
									data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
				
									if (data.ret>0)
									{
										if (data.ret == 15)		//запись устарела
										{
											MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
											return;
										}
										else
										{
											MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
											return;
										}

										
									
									}

								}
							}

							// From here dat is the record's own date, so the end check below tests
							// what the device sent.
							dat= data.Data;

							if (dat.Year >dateTimePicker2.Value.Year)
							{
						
								MessageBox.Show("Чтение архива завершено");
								return;
							}
							
							if (dat.Year ==  dateTimePicker2.Value.Year)
							{
						
								if (dat.Month > dateTimePicker2.Value.Month)
								{
									MessageBox.Show("Чтение архива завершено");
									return;
								}
								else if (dat.Month == dateTimePicker2.Value.Month)
								{
									if (dat.Day > dateTimePicker2.Value.Day)
									{
										MessageBox.Show("Чтение архива завершено");
										return;
									}

								}
							}
							// As above, a failing add shows a message and the loop moves on to the
							// next record.
							try
							{

								dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});
								dataGridView1.Update();
								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}

						}
					
					}
					else									//код ошибки принят
					{
						// Reached when the first reply is neither 0 nor 15, and the read ends with
						// a message carrying that reply's code.
						if (rett == 15)		//запись устарела
						{
							MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
							return;
						}
						else 
						{
							MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
							return;
						}
					}
					 
				}
				else 
				{
					// A failed positioning shows the code but does not return, so the handler goes
					// on to the later radio button checks.
					MessageBox.Show("Ошибка записи даты архива.  Ошибка "+Convert.ToString(rett));
				}

		
}

			// Kind 1 path: the same sequence with GetD_time and 50 ms pauses, but its end checks
			// compare only year and month.
			if (radioButton2.Checked)
			{
				System.Threading.Thread.Sleep(50);
				dat = ((Ixdevel5210)pramers[selpramer]).GetD_time();

				if (dat.Year == 3000)
				{
					return;
				}

				if (dat<dateTimePicker1.Value)
				{
					dat = dateTimePicker1.Value;
				}

				System.Threading.Thread.Sleep(50);
				rett = ((Ixdevel5210)pramers[selpramer]).set_Arh_time_vid(dat,1);

				if (rett == 0)
				{
					
					System.Threading.Thread.Sleep(50);
					data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(false);
					
					if (data.ret==0||data.ret == 15) 			//запись получена
					{
						
						// With the end picker in the same year, a dat one month later stops the
						// read, while any day inside the end month is still read.
						if (dat.Year >dateTimePicker2.Value.Year)
						{
						
							MessageBox.Show("Чтение архива завершено");
							return;
						}

						if (dat.Year ==  dateTimePicker2.Value.Year)
						{
						
							if (dat.Month > dateTimePicker2.Value.Month)
							{
						
								MessageBox.Show("Чтение архива завершено");
								return;
							}
						}
						if (data.ret == 0)
						{
							try
							{
							
								 dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});
	    						dat = data.Data;
							
								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
								dataGridView1.Update();
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}

						}
						data.ret = 0;

						while (data.ret == 0)
						{
						
							System.Threading.Thread.Sleep(50);
							data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
							if (data.ret>0)
							{
								if (data.ret == 15)		//запись устарела
								{
									MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
									return;
								}
								else
								{
									System.Threading.Thread.Sleep(50);
									data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
				
									if (data.ret>0)
									{
										if (data.ret == 15)		//запись устарела
										{
											MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
											return;
										}
										else
										{
											MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
											return;
										}

										
									
									}

								}
							}
							
							dat= data.Data;

							if (dat.Year >dateTimePicker2.Value.Year)
							{
						
								MessageBox.Show("Чтение архива завершено");
								return;
							}
							
							if (dat.Year ==  dateTimePicker2.Value.Year)
							{
						
								if (dat.Month > dateTimePicker2.Value.Month)
								{
									MessageBox.Show("Чтение архива завершено");
									return;
								}
							}
							try
							{
							
								dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});

								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
								dataGridView1.Update();
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}
						}
					
					}
					else									//код ошибки принят
					{
						
						if (rett == 15)		//запись устарела
						{
							MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
							return;
						}
						else 
						{
							MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
							return;
						}
					}
					 
				}
				else 
				{
					MessageBox.Show("Ошибка записи даты архива.  Ошибка "+Convert.ToString(rett));
				}

				
			}

			// Kind 2 path: the same sequence with GetM_time, and its end checks compare the year
			// only.
			if (radioButton3.Checked)
			{
				 
				System.Threading.Thread.Sleep(50);
				dat = ((Ixdevel5210)pramers[selpramer]).GetM_time();
				if (dat.Year == 3000)
				{
					return;
				}

				if (dat<dateTimePicker1.Value)
				{
					dat = dateTimePicker1.Value;
				}
				System.Threading.Thread.Sleep(50);
				rett = ((Ixdevel5210)pramers[selpramer]).set_Arh_time_vid(dat,2);

				if (rett == 0)
				{
					System.Threading.Thread.Sleep(50);
					data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(false);
					
					if (data.ret==0 ||data.ret == 15) 			//запись получена
					{
						// Any dat in the end picker's year passes; only a later year stops the
						// read.
						if (dat.Year >dateTimePicker2.Value.Year)
						{
							MessageBox.Show("Чтение архива завершено");
							return;
						}

						if (data.ret == 0)
						{
							try
							{ 
								 dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});
								dataGridView1.Update();
								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
								dat = data.Data;
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}
						}
						data.ret = 0;

						while (data.ret == 0)
						{
							System.Threading.Thread.Sleep(50);
							data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
							if (data.ret>0)
							{
								if (data.ret == 15)		//запись устарела
								{
									MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
									return;
								}
								else
								{
									System.Threading.Thread.Sleep(50);
									data = ((Ixdevel5210)pramers[selpramer]).Get_Arh_record(true);
				
									if (data.ret>0)
									{
										if (data.ret == 15)		//запись устарела
										{
											MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
											return;
										}
										else
										{
											MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
											return;
										}

										
									
									}

								}
							}
							
							dat= data.Data;

							if (dat.Year >dateTimePicker2.Value.Year)
							{
								MessageBox.Show("Чтение архива завершено");
								return;
							}
							
							try
							{
							
								dataGridView1.Rows.Add(new Object[] { (data.Data).ToString(),(data.V1).ToString(),(data.V2).ToString(),(data.V1_1).ToString(),(data.V2_2).ToString(),(data.P1).ToString(),(data.P2).ToString()});
								dataGridView1.Update();
								V1.Add(data.Data, data.V1);
								V2.Add(data.Data, data.V2);
								V1pr.Add(data.Data, data.V1_1);
								V2pr.Add(data.Data, data.V2_2);
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}

						}
					
					}
					else									//код ошибки принят
					{  
						if (rett == 15)		//запись устарела
						{
							MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
							return;
						}
						else 
						{
							MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(data.ret));
							return;
						}
					}
					 
				}
				else 
				{
					MessageBox.Show("Ошибка записи даты архива.  Ошибка "+Convert.ToString(rett));
				}
			}
			
			// Journal path, kind 3. Each row has three cells: the time, the event code, and the
			// Opisanie text. The four series are not filled here.
			if (radioButton4.Checked)
			{	ns = new NS_record();
				System.Threading.Thread.Sleep(50);
				dat = ((Ixdevel5210)pramers[selpramer]).GetNS_time();

				if (dat.Year == 3000)
				{
					return;
				}

				if (dat<dateTimePicker1.Value)
				{
					dat = dateTimePicker1.Value;
				}

				System.Threading.Thread.Sleep(50);
				rett = ((Ixdevel5210)pramers[selpramer]).set_Arh_time_vid(dat,3);

				if (rett == 0)
				{
					System.Threading.Thread.Sleep(50);
					ns = ((Ixdevel5210)pramers[selpramer]).Get_NS_record(false);
					
					if (ns.ret==0||ns.ret == 15) 			//запись получена
					{
						// Unlike the archive kinds, a first reply of 15 ends journal reading at
						// once, before the end check or any row.
						if (ns.ret == 15)		//запись устарела
						{
							MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
							return;
						}
						// The journal end check compares the year only and shows its own finish
						// text.
						if (dat.Year >dateTimePicker2.Value.Year)
						{
							MessageBox.Show("Чтение журнала НС завершено");
							return;
						}
						

						if (ns.ret == 0)
						{
							try
							{
							
								 // Codes that Opisanie does not know still produce a row with the
								 // default text.
								 dataGridView1.Rows.Add(new Object[] { (ns.Data).ToString(),(ns.Kod).ToString(),Opisanie(ns.Kod)});
								dataGridView1.Update();
								dat = ns.Data;
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}
						}
						// Same loop as the archive kinds: it ends only through code 15, an error
						// after one retry, or a record whose year is past the end picker.
						ns.ret = 0;

						while (ns.ret == 0)
						{
							System.Threading.Thread.Sleep(50);
							ns = ((Ixdevel5210)pramers[selpramer]).Get_NS_record(true);
							if (ns.ret>0)
							{
								if (ns.ret == 15)		//запись устарела
								{
									MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
									return;
								}
								else
								{
									System.Threading.Thread.Sleep(50);
									ns = ((Ixdevel5210)pramers[selpramer]).Get_NS_record(true);
				
									if (ns.ret>0)
									{
										if (ns.ret == 15)		//запись устарела
										{
											MessageBox.Show("Чтение архива завершено устройтвом, считано "+(dataGridView1.Rows.Count-1).ToString()+" записей.");
											return;
										}
										else
										{
											MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(ns.ret));
											return;
										}

										
									
									}

								}
							}
							
							dat= ns.Data;

							if (dat.Year >dateTimePicker2.Value.Year)
							{
						
								MessageBox.Show("Чтение архива завершено");
								return;
							}
							
							try
							{
							
								 dataGridView1.Rows.Add(new Object[] { (ns.Data).ToString(),(ns.Kod),Opisanie(ns.Kod)});
								dataGridView1.Update();
							}
							catch
							{
								MessageBox.Show("Не удалось преобразовать дату архива, полученную от устройства");
							}
						}
					
					}
					else									//код ошибки принят
					{
						// Any first reply other than 0 or 15 ends journal reading with that code.
						MessageBox.Show("Ошибка считывания архивной записи. Ошибка "+Convert.ToString(ns.ret));
						return;
					}
					 
				}
				else 
				{
					// As with the archive kinds, a failed positioning is reported without a
					// return.
					MessageBox.Show("Ошибка записи даты архива.  Ошибка "+Convert.ToString(rett));
				}
			}

			// updateTZ runs without the range checks or the device time query, after the grid and
			// series have already been cleared above.
			if (radioButton5.Checked)
			{
				
				updateTZ();
				
			}


		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking only disables timer2, and the interval keeps its last value.
			if (checkBox1.Checked)
			{
				// Sets the polling period in seconds from numericUpDown3 and starts the timer.
				// Convert.ToInt16 holds at most 32767 ms, so a value above 32.767 s throws
				// OverflowException.
				timer2.Interval = Convert.ToInt16(numericUpDown3.Value*1000);
				// The timer is enabled after Interval is set, so the first tick comes one full
				// period after checking.
				timer2.Enabled = true ;
			}
			else
				timer2.Enabled = false;
		}

		/// <summary>
		/// Convert.ToInt32 rounds the millisecond value to the nearest integer, so 2.5 s gives 2500
		/// ms. Unlike the Int16 conversion in checkBox1_CheckedChanged, periods above 32.767 s
		/// convert here.
		/// </summary>
		private void numericUpDown3_ValueChanged(object sender, System.EventArgs e)
		{
			// Changes only the period and does not start or stop the timer.
			timer2.Interval = Convert.ToInt32(numericUpDown3.Value*1000);

		}
	}
}
