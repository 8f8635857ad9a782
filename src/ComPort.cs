using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace PridaRel
{
	public class ComPort
	{
		private SerialPort	comPort;		//объект СОМ порт
		private int			m_inLen;		//длина принятой посылки
		private int			m_comLen;		//длина посылки
		private bool		b_dataRead;		//флаг готовности посылки
		private uint		countCycleWaite;//количество циклов ожидания
		public static byte [] 	BuffIn = new byte[1024000];	//массив принятой посылки
		
		
		public ComPort()
		{
			//инициализация переменных
			m_inLen = 0;
			m_comLen = 0;
			b_dataRead = false;
			countCycleWaite = 100;
			
			
			comPort 					= new SerialPort();
			comPort.DtrEnable 			= true;
			comPort.RtsEnable 			= true;
			comPort.Parity 				= Parity.None;
			comPort.StopBits 			= StopBits.One;
			comPort.ReadTimeout 		= 1000;
			comPort.DataReceived 		+= this.ComPortDataReceived;//событие при приеме данных
			if(Type.GetType("Mono.Runtime") != null)//Mono не вызывает DataReceived
			{
				//поток сам ждёт данные: чтение не ждёт, чтобы не остаться на дескрипторе закрытого порта
				comPort.ReadTimeout = 0;
				WeakReference owner = new WeakReference(this);
				Thread reader = new Thread(() => ReadLoop(owner));
				reader.IsBackground = true;
				reader.Start();
			}
		}
		
		/// <summary>
		/// установка параметров СОМ порта
		/// </summary>
		/// <param name="name">Имя порта</param>
		/// <param name="time">Вермя ожидания</param>
		/// <param name="par">Четность</param>
		/// <param name="rate">Скорость передачи</param>
		public void Init(string name, uint time, Parity par, int rate)
		{
			comPort.PortName 			= name;
			countCycleWaite 			= time;
			comPort.Parity 				= par;
			comPort.BaudRate 			= rate;
			
		}
		
		/// <summary>
		/// Событие приема 
		/// </summary>
		/// <param name="sender">что вызвало событие</param>
		/// <param name="e"></param>
		private void ComPortDataReceived(Object sender, SerialDataReceivedEventArgs e)
		{
			byte [] buff = new byte [9];	
			int 	i = 0;
			
			try	
			{
				do
				{
					
					// Read blocks until at least one byte arrives or ReadTimeout (1000 ms)
					// expires; the timeout exception ends the loop through the catch, so this
					// handler drains the port and returns only after a quiet second.
					i = comPort.Read(buff, 0, 9);//попытаться принять посылку
					if(i > 0)
					{
						for(int j = 0; j<i; j++)
						{
							// BuffIn is static and shared by every ComPort instance; m_inLen keeps
							// growing until ClearComPort resets it, so it must be cleared before
							// each exchange.
							BuffIn[m_inLen++] = buff[j];
						}
						// With m_comLen at 0 the flag is set on the first byte received; set
						// lengthCom to the expected reply length before sending.
						if(m_inLen >= m_comLen)//если принятой посылки достаточно до устанавливается флаг готовности
						{
							b_dataRead = true;
						}
					}
				}while(i != 0);
			}
			catch	
			{
				
			}
		}
		
		//прием под Mono, пока объект порта используется
		private static void ReadLoop(WeakReference owner)
		{
			while(ReadAvailable(owner))
			{
				Scrub();
				Thread.Sleep(1);
			}
		}
		
		//Mono просматривает стек потока консервативно: след порта на стеке затирается,
		//чтобы неиспользуемый объект порта был собран и поток завершился
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static unsafe void Scrub()
		{
			byte* b = stackalloc byte[4096];
			for(int i = 0; i < 4096; i++) b[i] = 0;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static bool ReadAvailable(WeakReference owner)
		{
			ComPort port = (ComPort)owner.Target;
			if(port == null)
			{
				return false;
			}
			try
			{
				if(port.comPort.IsOpen && port.comPort.BytesToRead > 0)
				{
					port.ComPortDataReceived(port.comPort, null);
				}
			}
			catch
			{
				
			}
			return true;
		}
		
		//получить доступные СОМ порты в COMS 
		public int GetFreeComs(ref string[] coms)
		{
			int		i = 0; 
			string 	buff;
			
			// The configured port is closed while probing and reopened afterwards, so a port that
			// was closed on entry is left open on return.
			buff = comPort.PortName;//сохранить установленный порт
			
			if(comPort.IsOpen)
			{
				comPort.Close();//закрыть установленный порт
			}
			
			// Only COM0 to COM9 are probed; coms must hold at least ten entries or the index
			// overflows.
			for(int j = 0; j<10; j++)
			{
				comPort.PortName = "COM" + Convert.ToString(j);//создание имени порта
				try 
				{
					comPort.Open();					//открыть
					if(comPort.IsOpen == true)
					{
						coms[i++] = comPort.PortName;//сохранить имя
						comPort.Close();			//закрыть
					}
				}
				catch
				{
					
				}
				
			}
			
			comPort.PortName = buff;//восстановить установленный порт
			try 
			{
				comPort.Open();//открыть установленный порт
			}
			catch
			{
				MessageBox.Show("СОМ порт не активизирован!!!","Предупреждение!");
			}
				return i;
		}
		
		//закрыть порт
		public void Close()
		{
			if(comPort.IsOpen == true)
			{
				comPort.Close();
			}
		}
		
		//открыть порт
		public void Open()
		{
			if(!comPort.IsOpen)
			{
				try 
				{
					comPort.Open();//открыть установленный порт
				}
				catch
				{
					
				}
				
			}
		}
		
		//очистить порт
		public void ClearComPort()
		{
			comPort.DiscardInBuffer();
			m_inLen = 0;
			b_dataRead = false;
		}
		
		//ждать
		public void Wait(int num)
		{
			Thread.Sleep(num);
		}
		
		//ждать посылку
		public bool WaitDataComPort()
		{
			Thread.Sleep(3);//ждать 3 мс
			
			// Polls once per millisecond, so the total wait is roughly 3 + countCycleWaite ms,
			// e.g. 100 cycles gives about 103 ms.
			for(int i = (int)countCycleWaite; i > 0; i--)
			{
				Thread.Sleep(1);
				if(IsData)//проверить установку флага готовности
				{
					break;
				}
			}
			
			// Returns true if any byte arrived, even when fewer than lengthCom bytes came before
			// the timeout; check IsData or lengthRecive for a complete reply.
			return m_inLen > 0;
		}
		
		//передать посылку
		public void Write(byte []data,int len)
		{
			if(comPort.IsOpen)
			{
				comPort.Write(data, 0 , len);
			}
		}
		
		public int lengthRecive
		{
			set{m_inLen = value;}
			get{return m_inLen;}
		}
		
		public int lengthCom
		{
			set{m_comLen = value;}
			get{return m_comLen;}
		}
		
		public bool IsData
		{
			get{return b_dataRead;}
		}
		
		public uint CountCycleWaite
		{
			set
			{
				// value is unsigned, so only the upper bound of 10000 can trigger.
				if(value < 0 || value > 10000)
				{
					throw new ArgumentOutOfRangeException("Выход за диапазон");
				}
				countCycleWaite = value;
			}
			get{return countCycleWaite;}
		}
		
		public string PortName 
		{
			set{comPort.PortName = value;}
			get{return comPort.PortName;}
		}
		
		public int BaudRate
		{
			set
			{
				// Accepts 4800 up to 19201, so 19200 is the highest standard rate allowed.
				if(value < 4800  || value > 19201)
				{
					throw new ArgumentOutOfRangeException("Выход за диапазон скорости передачи.");
				}
				comPort.BaudRate = value;
			}
			get{return comPort.BaudRate;}
		}
		public int DataBits {
			set{if((value == 7) || (value == 8))
					comPort.DataBits = value;
				else
					throw new ArgumentOutOfRangeException("Выход за диапазон количества бит.");
			}
			get{return comPort.DataBits;}
		}
		
		public StopBits StopBits
		{
			set{comPort.StopBits = value;}
			get{return comPort.StopBits;}
		}
		
		public Parity Parity 
		{
			set{comPort.Parity = value;}
			get{return comPort.Parity;}
		}
		
		public bool IsOpen
		{
			get{return comPort.IsOpen;}
		}
	}
}
