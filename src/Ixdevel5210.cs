/*
 * Talks to one device over a serial port, mostly through WRModBus5210 requests, where function 3
 * reads registers and function 16 writes them. The Modbus methods bracket their requests with Open
 * and Close and then slice the returned bytes by fixed offsets. In that data each 16-bit register
 * arrives with its bytes swapped relative to host order, and the first register of a 32-bit value
 * becomes its low half. Per-model methods for the codes 1, 3 and 5 read current values, settings,
 * clocks and archive records. The shablon methods instead stream raw template bytes one at a time,
 * with a pause after each byte.
 */
using System;
using System.Windows.Forms;

namespace PridaRel
{
    /// <summary>
    /// Builds on ModBus. Open, Close, Write, Wait, WRModBus5210, ComPort and countErr are all used
    /// here but declared outside this class, so their behaviour on a closed port or a missing reply
    /// is not defined in this file.
    /// </summary>
    public class Ixdevel5210 : ModBus
    {
        /// <summary>
        /// The constants from 0xfff0 to 0xfff7 are register numbers that the archive-time, record,
        /// calibration and archive-position methods below pass to WRModBus5210. Some of those
        /// methods write the numeric literal instead of the name, so a search by name will not find
        /// every use.
        /// </summary>
        public const ushort adrTime_NS = 0xfff3; //время последней записи в НШС
        public const ushort adrTime_H = 0xfff0; //время первого часового архива
        public const ushort adrTime_D = 0xfff1; //время первого суточного архива
        public const ushort adrTime_M = 0xfff2; //время первого месячного архива
        /// <summary>
        /// Get_NS_record and Get_Arh_record read this register, by its value 0xfff5, when _next is
        /// false. The number of registers requested is 3, 10 or 14 depending on the caller and the
        /// model.
        /// </summary>
        public const ushort adrArhiva = 0xfff5; //запись только для чтения загружает текущую запись из архива (выбраную FFF4в текущую позицию

        /// <summary>
        /// Chosen in place of 0xfff5 when _next is true. The request size and the parsing are
        /// otherwise identical for the two addresses, so switching between them changes only which
        /// record the device returns.
        /// </summary>
        public const ushort adr_next_Arhiva = 0xfff6; //запись только для чтения загружает текущую запись из архива (выбраную FFF4 в след

        /// <summary>
        /// set_Calib_Point writes one register here. data[0] holds the channel and data[1] holds
        /// the type.
        /// </summary>
        public const ushort adr_Registr_Calib_Pont = 0xfff7; //регистр задания точки калибровки

        /// <summary>
        /// set_Arh_time_vid writes three registers here. The bytes go month, year minus 2000, hour
        /// and day, as in the archive-time reads, followed by the kind byte twice.
        /// </summary>
        public const ushort adrTime_and_vid = 0xfff4; //время и вид подстановки для архива 510-1 и 510-2 или 525Х
        /// <summary>
        /// Same value as the clock register that Get_time reads for code 5 and that
        /// Get_Tek_Znach510_02 reads for its clock.
        /// </summary>
        public const ushort adrTime = 0x34;

        /// <summary>
        /// These numbers are the codes that Get_time switches on as typePR and Get_Arh_record
        /// switches on as Val.typeEntity. Code 1 uses the 0x3c clock register and the 14-register
        /// archive record. Codes 3 and 5 share the 10-register record but have different clock
        /// registers, 0x32 and 0x34.
        /// </summary>
        public enum TypeRegulator { REGUL525X = 1, REGUL510_01 = 3, REGUL510_02 = 5 }

        public enum TypePH { OFF = 0, INPUT_S22 = 1, DOUT1 = 2, INPUT_PF = 0x10 }





        /// <summary>
        /// Текущие значения
        /// </summary>
        public Tek_znach Val = new Tek_znach();
        /// <summary>
        /// Only the bus address is stored. Every request in the class targets Val.Adres, so
        /// assigning that field later redirects all subsequent calls. The Get_Tek_Znach methods
        /// return a new object and do not refresh Val.
        /// </summary>
        public Ixdevel5210(byte adres)
        {
            Val.Adres = adres;
        }
        /// <summary>
        /// Health test on countErr. With a limit of three, the counts 0, 1 and 2 report true and 3
        /// or more report false. Nothing in this class raises the counter; only ResetErr changes
        /// it.
        /// </summary>
        public bool IsOk()
        {
            return countErr < 3;
        }
        /// <summary>
        /// Zeroing the counter makes IsOk return true again until the counter reaches three once
        /// more.
        /// </summary>
        public void ResetErr()
        {
            countErr = 0;
        }
        /// <summary>
        /// Returns whatever ComPort.BuffIn holds at the moment of the call, without parsing,
        /// framing or length checks.
        /// </summary>
        public byte[] Readtext()
        {
            return ComPort.BuffIn;
        }
        /// <summary>
        /// Sends one raw byte outside any Modbus framing and then calls Wait(25). Every template
        /// byte below therefore costs one Write plus one pause, so a template of a few thousand
        /// bytes takes a few thousand pauses.
        /// </summary>
        public void usart_print(byte dat)
        {
            byte[] buff = { dat };
            Write(buff, 1);
            Wait(25);
        }
        /// <summary>
        /// Identical to usart_print except that the pause after the byte is Wait(150), six times as
        /// long.
        /// </summary>
        public void usart_print_slave(byte dat)
        {
            byte[] buff = { dat };
            Write(buff, 1);
            Wait(150);
        }

        /// <summary>
        /// Время последней записи в ННСе
        /// </summary>

        public DateTime GetNS_time()
        {
            // Two registers come back as four bytes: [0] month, [1] year minus 2000, [2] hour and
            // [3] day. The ten-byte buffer leaves spare room beyond that.
            byte[] data = new byte[10];
            Open();
            // The port is opened for this single request and closed before any parsing or message
            // box, so the method always leaves it closed.
            byte q = WRModBus5210(Val.Adres, 3, adrTime_NS, 2, ref data);
            Close();
            // Year 3000 is the "no valid time" marker. It survives unless the read returns code 0
            // and the bytes form a real date, so callers should compare against it rather than
            // expect an exception.
            DateTime val = new DateTime(3000, 1, 1, 1, 0, 0);
            if (q == 0)
            {
                // An impossible date throws from the DateTime constructor, for example a month
                // byte of 0 or 13, or a day byte of 31 with month 4. The catch turns that back
                // into the year 3000 marker.
                try
                {
                    val = new DateTime(data[1] + 2000, data[0], data[3], data[2], 0, 0);
                }
                catch
                {
                    val = new DateTime(3000, 1, 1, 1, 0, 0);
                }
            }
            // Codes 0x0f and 5 each show a message box but still return the marker. Any other
            // nonzero code returns the marker without a message, so the caller cannot tell which
            // failure occurred from the return value.
            if (q == 0x0f) System.Windows.Forms.MessageBox.Show("Записей нештатных ситуаций в устройстве нет");
            if (q == 5) System.Windows.Forms.MessageBox.Show("Нет ответа от прибора");

            return val;

        }

        /// <summary>
        /// Same request and byte layout as GetNS_time, but at the hourly-archive register 0xfff0.
        /// There is no try block here, so a reply that forms an impossible date throws
        /// ArgumentOutOfRangeException to the caller instead of returning the year 3000 marker.
        /// </summary>
        public DateTime GetH_time()
        {
            byte[] data = new byte[10];
            Open();
            byte q = WRModBus5210(Val.Adres, 3, adrTime_H, 2, ref data);
            Close();
            DateTime val = new DateTime(3000, 1, 1, 1, 0, 0);
            if (q == 0)
            {
                // The year is 2000 plus data[1], so the byte range 0 to 255 maps to the years 2000
                // to 2255. Minutes and seconds are always zero.
                val = new DateTime(data[1] + 2000, data[0], data[3], data[2], 0, 0);
            }
            if (q == 0x0f) System.Windows.Forms.MessageBox.Show("Часовых архивов в устройстве нет");
            if (q == 5) System.Windows.Forms.MessageBox.Show("Нет ответа от прибора");

            return val;

        }


        /// <summary>
        /// Daily-archive counterpart of GetH_time at register 0xfff1. It has the same unguarded
        /// date construction, the same two message boxes and the same year 3000 marker.
        /// </summary>
        public DateTime GetD_time()
        {
            byte[] data = new byte[10];
            Open();
            byte q = WRModBus5210(Val.Adres, 3, adrTime_D, 2, ref data);
            Close();
            DateTime val = new DateTime(3000, 1, 1, 1, 0, 0);
            if (q == 0)
            {
                val = new DateTime(data[1] + 2000, data[0], data[3], data[2], 0, 0);
            }
            if (q == 0x0f) System.Windows.Forms.MessageBox.Show("Суточных архивов в устройстве нет");
            if (q == 5) System.Windows.Forms.MessageBox.Show("Нет ответа от прибора");

            return val;

        }
        /// <summary>
        /// Monthly-archive counterpart at register 0xfff2. Only code 0x0f produces a message here,
        /// so code 5 returns the marker without any notice. An impossible date throws, as in
        /// GetH_time.
        /// </summary>
        public DateTime GetM_time()
        {
            byte[] data = new byte[10];
            Open();
            byte q = WRModBus5210(Val.Adres, 3, adrTime_M, 2, ref data);
            Close();
            DateTime val = new DateTime(3000, 1, 1, 1, 0, 0);
            if (q == 0)
            {
                val = new DateTime(data[1] + 2000, data[0], data[3], data[2], 0, 0);
            }
            if (q == 0x0f) System.Windows.Forms.MessageBox.Show("Месячных архивов в устройстве нет");
            return val;

        }
        /// <summary>
        /// Reads the live clock of the model selected by typePR using the 1, 3 and 5 codes of
        /// TypeRegulator. Four registers give eight bytes, of which the first six are used.
        /// </summary>
        public DateTime Get_time(byte typePR)
        {
            byte[] data = new byte[10];
            Open();
            byte q = 0;
            switch (typePR)
            {
                // Code 1 reads register 0x3c, code 5 reads 0x34 and code 3 reads 0x32. These are
                // the same clock registers that the matching Get_Tek_Znach methods use.
                case 1: q = WRModBus5210(Val.Adres, 3, 0x3c, 4, ref data); break;
                case 5: q = WRModBus5210(Val.Adres, 3, 0x34, 4, ref data); break;
                case 3: q = WRModBus5210(Val.Adres, 3, 0x32, 4, ref data); break;
                // Any other code closes the port and returns default(DateTime), year 1, before
                // anything is sent. Callers can therefore receive two different "no time" values:
                // year 1 for an unknown code and year 3000 for a failed read.
                default: Close(); return new DateTime();
            }
            Close();
            DateTime val = new DateTime();
            if (q == 0)
            {
                // The clock layout differs from the archive times: [0] minute, [1] second, [2]
                // day, [3] hour, [4] year minus 2000, [5] month. This construction is not guarded,
                // so impossible bytes throw.
                val = new DateTime(2000 + data[4], data[5], data[2], data[3], data[0], data[1]);
            }
            else
            {
                // Any nonzero code shows the code number in a message. The returned marker carries
                // hour 1, minute 1 and second 1, which sets it apart from the marker of the
                // archive-time methods.
                System.Windows.Forms.MessageBox.Show("Не удалось получить текущее время с устройства Ошибка " + q.ToString());
                val = new DateTime(3000, 1, 1, 1, 1, 1);
            }

            return val;
        }


        /// <summary>
        /// Запись настроек Пpамер 510_1
        /// </summary>
        public byte Set_nast510_1(byte[] tempdat)
        {
            Open();
            // Function 16 writes 12 registers starting at register 23, that is, the first 24 bytes
            // of tempdat. The caller must order the bytes the way the device expects, which
            // FloatToData and DwordToData produce. The raw result code is returned and no message
            // is shown.
            byte ret = WRModBus5210(Val.Adres, 16, 23, 12, ref tempdat);
            Close();
            return ret;
        }

        /// <summary>
        /// Запись настроек Пpамер 510_2
        /// </summary>
        public byte Set_nast510_02(byte[] tempdat)
        {
            Open();
            // Writes 24 registers (48 bytes) from register 26. Get_nast510_02 reads back exactly
            // this range, so one buffer can be read, edited and written back.
            byte ret = WRModBus5210(Val.Adres, 16, 26, 24, ref tempdat);
            Close();
            return ret;

        }
        /// <summary>
        /// чтение настроек Пpамер 510_2
        /// </summary>
        public byte Get_nast510_02(ref byte[] tempdat)
        {
            Open();
            // Reads the 24 registers (48 bytes) from register 26 that Set_nast510_02 writes, and
            // returns the raw result code.
            byte ret = WRModBus5210(Val.Adres, 3, 26, 24, ref tempdat);
            Close();
            return ret;

        }

        /// <summary>
        /// Запись настроек Пpамер 525Х
        /// </summary>
        public byte Set_nast525X(byte[] tempdat)
        {
            Open();
            // Writes 34 registers (68 bytes) from register 26. This starts at the same register as
            // the 510_02 block but covers ten more registers.
            byte ret = WRModBus5210(Val.Adres, 16, 26, 34, ref tempdat);
            Close();
            return ret;

        }

        /// <summary>
        /// чтение настроек Пpамер 525Х
        /// </summary>
        public byte Get_nast525X(ref byte[] tempdat)
        {
            Open();
            // Reads back the 34-register range that Set_nast525X writes. tempdat therefore needs
            // room for at least 68 bytes.
            byte ret = WRModBus5210(Val.Adres, 3, 26, 34, ref tempdat);
            Close();
            return ret;

        }
        /// <summary>
        /// чтение настроек Пpамер 510_1
        /// </summary>
        public byte Get_nast510_1(ref byte[] tempdat)
        {
            Open();
            // Reads the 12 registers from register 23 that Set_nast510_1 writes, and returns the
            // raw result code.
            byte ret = WRModBus5210(Val.Adres, 3, 23, 12, ref tempdat);
            Close();
            return ret;
        }

        /// <summary>
        /// Чтение текущих значений Пpамер 510-01
        /// </summary>
        public Tek_znach Get_Tek_Znach510_01()
        {
            // 256 bytes hold every reply below. The same buffer is reused for the flow and clock
            // reads, which overwrite the start of the main block after it has already been parsed.
            byte[] tempdat = new byte[256];


            Tek_znach tz = new Tek_znach();
            Open();
            // Function 3 with 36 registers from register 0 returns 72 bytes, which the code below
            // slices by offset. If this read fails, nothing is parsed and tz comes back with
            // default fields and the failure code in Ret.
            tz.Ret = WRModBus5210(Val.Adres, 3, 0, 36, ref tempdat);
            Close();
            if (tz.Ret == 0)
            {
                unsafe
                {
                    // A hand-written copy of the float at byte 46, in the same byte order
                    // DataToFloat uses. Bytes 47, 46, 49 and 48 fill the float's memory from the
                    // lowest address upward, so the result equals DataToFloat(tempdat, 46).
                    byte* bb1 = (byte*)&tz.Koef1;
                    *bb1++ = tempdat[47];
                    *bb1++ = tempdat[46];
                    *bb1++ = tempdat[49];
                    *bb1++ = tempdat[48];
                }
                // Ten bytes from 60 to 69 are copied with the two bytes of each register
                // exchanged, while the registers keep their order. This model fills only Mkoef1,
                // never Mkoef2.
                tz.Mkoef1 = new byte[10];
                tz.Mkoef1[0] = tempdat[61];
                tz.Mkoef1[1] = tempdat[60];
                tz.Mkoef1[2] = tempdat[63];
                tz.Mkoef1[3] = tempdat[62];
                tz.Mkoef1[4] = tempdat[65];
                tz.Mkoef1[5] = tempdat[64];
                tz.Mkoef1[6] = tempdat[67];
                tz.Mkoef1[7] = tempdat[66];
                tz.Mkoef1[8] = tempdat[69];
                tz.Mkoef1[9] = tempdat[68];


                // Each volume is a raw 32-bit count times Koef1, divided by 1000. All eight totals
                // of this model share Koef1. For example, a count of 12000 with Koef1 = 0.5 gives
                // 12000 * 0.5 / 1000 = 6.
                tz.V1 = DataToDword(tempdat, 0) * tz.Koef1 / 1000;
                tz.V2 = DataToDword(tempdat, 0x04) * tz.Koef1 / 1000;
                tz.V1H = DataToDword(tempdat, 0x08) * tz.Koef1 / 1000;
                tz.V2H = DataToDword(tempdat, 0x0c) * tz.Koef1 / 1000;
                tz.V1D = DataToDword(tempdat, 0x10) * tz.Koef1 / 1000;
                tz.V2D = DataToDword(tempdat, 0x14) * tz.Koef1 / 1000;
                tz.V1M = DataToDword(tempdat, 0x18) * tz.Koef1 / 1000;
                tz.V2M = DataToDword(tempdat, 0x1c) * tz.Koef1 / 1000;
                // The count at bytes 32 to 35 is stored raw, with no coefficient applied.
                tz.worktime1 = DataToDword(tempdat, 0x20);

                unsafe
                {
                    // MinUst1 at byte 50 and MaxUst1 at byte 54 are decoded with the same swap
                    // pattern as Koef1, which is equivalent to DataToFloat at those offsets.
                    byte* bb1 = (byte*)&tz.MinUst1;
                    *bb1++ = tempdat[51];
                    *bb1++ = tempdat[50];
                    *bb1++ = tempdat[53];
                    *bb1++ = tempdat[52];

                    bb1 = (byte*)&tz.MaxUst1;
                    *bb1++ = tempdat[55];
                    *bb1++ = tempdat[54];
                    *bb1++ = tempdat[57];
                    *bb1++ = tempdat[56];

                }
                // Address and contrast share register 29. The register's second byte (59) goes to
                // Adres and its first byte (58) goes to Kontrast.
                tz.Adres = tempdat[0x3b];
                tz.Kontrast = tempdat[0x3a];

                Open();
                // The second request reads two registers from 0x3c for a single float. Ret is
                // overwritten here, so after the method returns, Ret reflects the last request
                // made, not the first.
                tz.Ret = WRModBus5210(Val.Adres, 3, 0x3c, 2, ref tempdat);
                Close();
                if (tz.Ret == 0)
                {
                    tz.Rashod1 = DataToFloat(tempdat, 0);
                }
                Open();
                // The third request reads the clock at 0x32 in Get_time's layout. It runs even if
                // the flow read failed, and its code replaces whatever the flow read left in Ret.
                tz.Ret = WRModBus5210(Val.Adres, 3, 0x32, 4, ref tempdat);
                Close();
                if (tz.Ret == 0)
                {
                    // Not guarded, so an impossible clock value throws out of the method and
                    // discards everything parsed so far.
                    tz.DT = new DateTime(tempdat[4] + 2000, tempdat[5], tempdat[2], tempdat[3], tempdat[0], tempdat[1]);
                }
            }

            return tz;
        }
        /// <summary>
        /// Чтение текущих значений Пpамер 525Х
        /// </summary>
        public Tek_znach Get_Tek_Znach525X()
        {
            // Same buffer reuse as in the 510-01 method. The main reply here is 120 bytes, and
            // three later reads overwrite its first eight bytes.
            byte[] tempdat = new byte[256];


            Tek_znach tz = new Tek_znach();
            Open();
            // 60 registers from register 0 give 120 bytes. This layout has two channels, so most
            // fields come in pairs at consecutive offsets.
            tz.Ret = WRModBus5210(Val.Adres, 3, 0, 60, ref tempdat);
            Close();
            if (tz.Ret == 0)
            {
                // Unlike the 510-01 layout, the coefficients sit at bytes 52 and 56 and are read
                // directly with DataToFloat.
                tz.Koef1 = DataToFloat(tempdat, 52);
                tz.Koef2 = DataToFloat(tempdat, 0x38);

                // Fields ending in 1 use Koef1 and fields ending in 2 use Koef2, in alternating
                // 4-byte slots from byte 0 to byte 31. For example, V2H is the count at byte 12
                // times Koef2, divided by 1000.
                tz.V1 = DataToDword(tempdat, 0) * tz.Koef1 / 1000;
                tz.V2 = DataToDword(tempdat, 0x04) * tz.Koef2 / 1000;
                tz.V1H = DataToDword(tempdat, 0x08) * tz.Koef1 / 1000;
                tz.V2H = DataToDword(tempdat, 0x0C) * tz.Koef2 / 1000;
                tz.V1D = DataToDword(tempdat, 0x10) * tz.Koef1 / 1000;
                tz.V2D = DataToDword(tempdat, 0x14) * tz.Koef2 / 1000;
                tz.V1M = DataToDword(tempdat, 0x18) * tz.Koef1 / 1000;
                tz.V2M = DataToDword(tempdat, 0x1C) * tz.Koef2 / 1000;
                // The two raw counts sit at bytes 32 and 36, and no coefficient is applied to
                // either.
                tz.worktime1 = DataToDword(tempdat, 0x20);
                tz.worktime2 = DataToDword(tempdat, 0x24);
                // Four limit floats occupy bytes 60 to 75 in the order MinUst1, MinUst2, MaxUst1,
                // MaxUst2.
                tz.MinUst1 = DataToFloat(tempdat, 60);
                tz.MinUst2 = DataToFloat(tempdat, 64);
                tz.MaxUst1 = DataToFloat(tempdat, 68);
                tz.MaxUst2 = DataToFloat(tempdat, 72);
                // Register 38 holds contrast in byte 76 and address in byte 77. This is the same
                // pairing as the 510-01 layout, shifted eighteen bytes later.
                tz.Adres = tempdat[0x4d];
                tz.Kontrast = tempdat[76];
                // Mkoef1 (bytes 78 to 87) and Mkoef2 (bytes 88 to 97) are copied with each
                // register's two bytes exchanged, as in the 510-01 method.
                tz.Mkoef1 = new byte[10];
                tz.Mkoef1[0] = tempdat[79];
                tz.Mkoef1[1] = tempdat[78];
                tz.Mkoef1[2] = tempdat[81];
                tz.Mkoef1[3] = tempdat[80];
                tz.Mkoef1[4] = tempdat[83];
                tz.Mkoef1[5] = tempdat[82];
                tz.Mkoef1[6] = tempdat[85];
                tz.Mkoef1[7] = tempdat[84];
                tz.Mkoef1[8] = tempdat[87];
                tz.Mkoef1[9] = tempdat[86];
                tz.Mkoef2 = new byte[10];
                tz.Mkoef2[0] = tempdat[89];
                tz.Mkoef2[1] = tempdat[88];
                tz.Mkoef2[2] = tempdat[91];
                tz.Mkoef2[3] = tempdat[90];
                tz.Mkoef2[4] = tempdat[93];
                tz.Mkoef2[5] = tempdat[92];
                tz.Mkoef2[6] = tempdat[95];
                tz.Mkoef2[7] = tempdat[94];
                tz.Mkoef2[8] = tempdat[97];
                tz.Mkoef2[9] = tempdat[96];
                // TypePR receives the two bytes of register 49 in swapped order.
                tz.TypePR = new byte[2];
                tz.TypePR[0] = tempdat[99];
                tz.TypePR[1] = tempdat[98];

                // Pressure limits use DataToFloat order: MinPress1 and MinPress2 at bytes 100 and
                // 104, MaxPress1 and MaxPress2 at bytes 108 and 112.
                tz.MinPress1 = DataToFloat(tempdat, 100);
                tz.MinPress2 = DataToFloat(tempdat, 104);

                tz.MaxPress1 = DataToFloat(tempdat, 108);
                tz.MaxPress2 = DataToFloat(tempdat, 112);

                // Bytes 116 to 119 are single-byte fields taken from two registers. In each
                // register, the second byte goes to the channel-1 field and the first byte to the
                // channel-2 field.
                tz.TypeRB1 = tempdat[0x75];
                tz.TypeRB2 = tempdat[0x74];
                tz.MaxP1 = tempdat[119];
                tz.MaxP2 = tempdat[0x76];




                Open();
                // An empty loop runs 32500 passes, because f rises by two each pass, between
                // opening the port and the next request. Its duration depends on the machine, not
                // on a fixed time.
                for (int f = 0; f < 65000; f++, f++) ;
                // Four registers from register 70 give the flow floats for both channels.
                tz.Ret = WRModBus5210(Val.Adres, 3, 70, 4, ref tempdat);
                Close();
                if (tz.Ret == 0)
                {
                    tz.Rashod1 = DataToFloat(tempdat, 0);
                    tz.Rashod2 = DataToFloat(tempdat, 4);
                }
                Open();
                // This model's clock at 0x3c, decoded in Get_time's layout. It runs whatever the
                // flow read returned, and a bad date throws here unguarded.
                tz.Ret = WRModBus5210(Val.Adres, 3, 0x3c, 4, ref tempdat);
                Close();
                if (tz.Ret == 0)
                {
                    tz.DT = new DateTime(tempdat[4] + 2000, tempdat[5], tempdat[2], tempdat[3], tempdat[0], tempdat[1]);
                }

                Open();
                // Four registers from register 74 give the two pressure floats. Close comes only
                // after they are parsed, at the end of the block, and Ret ends holding this
                // request's code.
                tz.Ret = WRModBus5210(Val.Adres, 3, 74, 4, ref tempdat);

                if (tz.Ret == 0)
                {
                    tz.Press1 = DataToFloat(tempdat, 0);
                    tz.Press2 = DataToFloat(tempdat, 4);

                }

                Close();
            }

            return tz;
        }
        /// <summary>
        /// Чтение текущих значений Пpамер 510_2
        /// </summary>
        public Tek_znach Get_Tek_Znach510_02()
        {
            // Same reuse of one 256-byte buffer as in the other current-value readers.
            byte[] tempdat = new byte[256];


            Tek_znach tz = new Tek_znach();
            Open();
            // 50 registers (100 bytes) from register 0 use the same offsets as the 525X layout up
            // to TypePR at bytes 98 and 99. This layout has no pressure fields.
            tz.Ret = WRModBus5210(Val.Adres, 3, 0, 50, ref tempdat);
            Close();
            if (tz.Ret == 0)
            {
                tz.Koef1 = DataToFloat(tempdat, 52);
                tz.Koef2 = DataToFloat(tempdat, 0x38);

                // Same two-coefficient scaling as the 525X method: fields ending in 1 use Koef1,
                // fields ending in 2 use Koef2, and each is divided by 1000.
                tz.V1 = DataToDword(tempdat, 0) * tz.Koef1 / 1000;
                tz.V2 = DataToDword(tempdat, 0x04) * tz.Koef2 / 1000;
                tz.V1H = DataToDword(tempdat, 0x08) * tz.Koef1 / 1000;
                tz.V2H = DataToDword(tempdat, 0x0C) * tz.Koef2 / 1000;
                tz.V1D = DataToDword(tempdat, 0x10) * tz.Koef1 / 1000;
                tz.V2D = DataToDword(tempdat, 0x14) * tz.Koef2 / 1000;
                tz.V1M = DataToDword(tempdat, 0x18) * tz.Koef1 / 1000;
                tz.V2M = DataToDword(tempdat, 0x1C) * tz.Koef2 / 1000;
                tz.worktime1 = DataToDword(tempdat, 0x20);
                tz.worktime2 = DataToDword(tempdat, 0x24);
                tz.MinUst1 = DataToFloat(tempdat, 60);
                tz.MinUst2 = DataToFloat(tempdat, 64);
                tz.MaxUst1 = DataToFloat(tempdat, 68);
                tz.MaxUst2 = DataToFloat(tempdat, 72);
                tz.Adres = tempdat[0x4d];
                tz.Kontrast = tempdat[76];
                tz.Mkoef1 = new byte[10];
                tz.Mkoef1[0] = tempdat[79];
                tz.Mkoef1[1] = tempdat[78];
                tz.Mkoef1[2] = tempdat[81];
                tz.Mkoef1[3] = tempdat[80];
                tz.Mkoef1[4] = tempdat[83];
                tz.Mkoef1[5] = tempdat[82];
                tz.Mkoef1[6] = tempdat[85];
                tz.Mkoef1[7] = tempdat[84];
                tz.Mkoef1[8] = tempdat[87];
                tz.Mkoef1[9] = tempdat[86];
                tz.Mkoef2 = new byte[10];
                tz.Mkoef2[0] = tempdat[89];
                tz.Mkoef2[1] = tempdat[88];
                tz.Mkoef2[2] = tempdat[91];
                tz.Mkoef2[3] = tempdat[90];
                tz.Mkoef2[4] = tempdat[93];
                tz.Mkoef2[5] = tempdat[92];
                tz.Mkoef2[6] = tempdat[95];
                tz.Mkoef2[7] = tempdat[94];
                tz.Mkoef2[8] = tempdat[97];
                tz.Mkoef2[9] = tempdat[96];
                tz.TypePR = new byte[2];
                tz.TypePR[0] = tempdat[99];
                tz.TypePR[1] = tempdat[98];


                Open();
                // The same empty-loop pause as in the 525X method, placed before the flow read.
                for (int f = 0; f < 65000; f++, f++) ;
                // Flows come from register 0x3c here, which is the register the 525X method reads
                // for its clock.
                tz.Ret = WRModBus5210(Val.Adres, 3, 0x3c, 4, ref tempdat);
                Close();
                if (tz.Ret == 0)
                {
                    tz.Rashod1 = DataToFloat(tempdat, 0);
                    tz.Rashod2 = DataToFloat(tempdat, 4);
                    Open();
                    // The clock read at 0x34 runs only when the flow read succeeded. A failed flow
                    // read therefore leaves DT at its default, with Ret holding the flow error.
                    tz.Ret = WRModBus5210(Val.Adres, 3, 0x34, 4, ref tempdat);
                    Close();
                    if (tz.Ret == 0)
                    {
                        tz.DT = new DateTime(tempdat[4] + 2000, tempdat[5], tempdat[2], tempdat[3], tempdat[0], tempdat[1]);
                    }
                }
            }

            return tz;
        }



        /// <summary>
        /// преобразование 4 байт в дворд
        /// </summary>
        uint DataToDword(byte[] data, int poz)
        {
            // Worked example on a little-endian host: the bytes 0x12, 0x34, 0x56, 0x78 at poz give
            // 0x56781234. Each register is taken high byte first, and the first register becomes
            // the low 16 bits. poz through poz+3 must lie inside data, or indexing throws.
            uint bb = 0;
            unsafe
            {
                byte* bb1 = (byte*)&bb;
                *(bb1 + 1) = data[poz];
                *bb1 = data[poz + 1];
                *(bb1 + 3) = data[poz + 2];
                *(bb1 + 2) = data[poz + 3];
            }


            return bb;


        }
        /// <summary>
        /// Возвращает float из указанной позиции в буфере байт 
        /// </summary>
        /// <param name="data">Массив байт</param>
        /// <param name="poz">позиция</param>
        /// <returns>Float</returns>
        float DataToFloat(byte[] data, int poz)
        {
            // Same byte order as DataToDword, but the four bytes are reinterpreted as an IEEE 754
            // float with no numeric conversion. For example, the bytes 0x00, 0x00, 0x3F, 0x80 give
            // the bit pattern 0x3F800000, which is 1.0.
            float bb = 0f;
            unsafe
            {
                byte* bb1 = (byte*)&bb;
                *(bb1 + 1) = data[poz];
                *bb1 = data[poz + 1];
                *(bb1 + 3) = data[poz + 2];
                *(bb1 + 2) = data[poz + 3];
            }


            return bb;

        }

        /// <summary>
        /// Заносит float в указанное место в массиве байт
        /// </summary>
        public void FloatToData(float f, ref byte[] data, int poz)
        {
            // Exact inverse of DataToFloat: the float's memory bytes 1, 0, 3 and 2 go to poz
            // through poz+3, so reading back at the same poz returns the same bits. For example,
            // 1.0 is written as 0x00, 0x00, 0x3F, 0x80 into the caller's array in place.
            unsafe
            {
                byte* bb1 = (byte*)&f;
                data[poz] = *(bb1 + 1);
                data[poz + 1] = *bb1;
                data[poz + 2] = *(bb1 + 3);
                data[poz + 3] = *(bb1 + 2);


            }
        }

        /// <summary>
        /// Заносит DWORD в указанное место в массиве байт
        /// </summary>
        public void DwordToData(UInt32 f, ref byte[] data, int poz)
        {
            // Inverse of DataToDword, so 0x56781234 is written as 0x12, 0x34, 0x56, 0x78. The
            // pointer reads the parameter's own copy of the value.
            unsafe
            {
                byte* bb1 = (byte*)&f;
                data[poz] = *(bb1 + 1);
                data[poz + 1] = *bb1;
                data[poz + 2] = *(bb1 + 3);
                data[poz + 3] = *(bb1 + 2);


            }
        }

        /// <summary>
        /// Reads one abnormal-situation record, either the current one or the next one. Each call
        /// sends a single request, so the caller steps through records by calling repeatedly with
        /// _next true.
        /// </summary>
        public NS_record Get_NS_record(bool _next)
        {
            // ret holds WRModBus5210's code, with 0 meaning a record was read and parsed. Data and
            // Kod stay at their defaults on any other outcome.
            NS_record exit = new NS_record();
            byte[] data = new byte[10];
            Open();

            // Three registers give the six bytes described below. The two literals equal
            // adr_next_Arhiva and adrArhiva.
            if (_next) exit.ret = WRModBus5210(Val.Adres, 3, 0xfff6, 3, ref data);

            else exit.ret = WRModBus5210(Val.Adres, 3, 0xfff5, 3, ref data);

            Close();

            try
            {
                if (exit.ret == 0)
                {
                    // Record layout: [0] month, [1] year minus 2000, [2] hour, [3] day, [4] event
                    // code, [5] minute. An invalid date turns ret non-zero.
                    exit.Data = new DateTime(data[1] + 2000, data[0], data[3], data[2], data[5], 0);
                    exit.Kod = data[4];
                }
            }
            catch
            {
                // ret is always 0 when this catch runs, so the result is exactly 1. Kod is
                // assigned after the date, so on this path it keeps its default.
                exit.ret++;
            }

            return exit;
        }





        /// <summary>
        /// Reads one archive record whose length and layout depend on Val.typeEntity. The port is
        /// opened once before the switch and closed once after it.
        /// </summary>
        public Arh_record Get_Arh_record(bool _next)
        {
            // 35 bytes cover the largest reply, which is 14 registers or 28 bytes.
            byte[] data = new byte[35];
            Arh_record a = new Arh_record();
            Open();
            // Any typeEntity other than 1, 3 or 5 sends nothing, and a is returned as constructed
            // after the port is opened and closed.
            switch (Val.typeEntity)
            {

                case 1:
                    // Type 1 reads 14 registers: six floats at bytes 0 to 23, followed by the date
                    // in the last four bytes.
                    if (_next) a.ret = WRModBus5210(Val.Adres, 3, 0xfff6, 14, ref data);
                    else a.ret = WRModBus5210(Val.Adres, 3, 0xfff5, 14, ref data);
                    if (a.ret == 0)
                    {
                        try
                        {
                            // The date order here is [24] day, [25] hour, [26] year minus 2000,
                            // [27] month. Only the hour is kept, and minutes are zero. A bad date
                            // throws before any float is set, and the catch raises ret from 0 to
                            // 1.
                            a.Data = new DateTime(data[26] + 2000, data[27], data[24], data[25], 0, 0);
                            a.V1 = DataToFloat(data, 0);
                            a.V2 = DataToFloat(data, 0x04);
                            a.V1_1 = DataToFloat(data, 0x08);
                            a.V2_2 = DataToFloat(data, 0x0c);
                            a.P1 = DataToFloat(data, 0x10);
                            a.P2 = DataToFloat(data, 0x14);
                        }
                        catch
                        {
                            a.ret++;
                        }
                    }
                    break;

                case 3:
                case 5:
                    // Types 3 and 5: 10 registers (20 bytes). There are four floats and no
                    // pressures, and the date is at bytes 16 to 19. A bad date turns ret non-zero,
                    // as for type 1.
                    if (_next) a.ret = WRModBus5210(Val.Adres, 3, 0xfff6, 10, ref data);
                    else a.ret = WRModBus5210(Val.Adres, 3, 0xfff5, 10, ref data);
                    if (a.ret == 0)
                    {
                        try
                        {
                            // The date order here is [16] day, [17] hour, [18] year minus 2000,
                            // [19] month. If it throws, the four floats after it stay unset.
                            a.Data = new DateTime(data[18] + 2000, data[19], data[16], data[17], 0, 0);
                            a.V1 = DataToFloat(data, 0);
                            a.V2 = DataToFloat(data, 0x04);
                            a.V1_1 = DataToFloat(data, 0x08);
                            a.V2_2 = DataToFloat(data, 0x0c);

                        }
                        catch
                        {
                            a.ret++;
                        }
                    }
                    break;
            }
            Close();

            return a;
        }

        /// <summary>
        /// Sets the calibration point over Modbus rather than over the raw byte protocol that
        /// set_Calib_Point232 uses.
        /// </summary>
        public byte set_Calib_Point(byte _ch, byte _type)
        {


            // data[0] carries the channel and data[1] the type. Together they form the single
            // register written.
            byte[] data = new byte[2];
            data[1] = _type; //давление/вычисл
            data[0] = _ch;  //1/2 канал

            Open();
            // Function 16 writes one register at 0xfff7. Only code 5 triggers a message, and the
            // code is returned in every case.
            byte a = WRModBus5210(Val.Adres, 16, 0xfff7, 1, ref data);
            if (a == 5) MessageBox.Show("Нет ответа от прибора");
            Close();
            return a;

        }
        /// <summary>
        /// Same choice of channel and type as set_Calib_Point, but sent as raw bytes through
        /// usart_print with no Modbus frame.
        /// </summary>
        public byte set_Calib_Point232(byte _ch, byte _type)
        {

            // After opening the port it sends the byte 1, then a code of 10 plus the type for
            // channel 0 or 20 plus the type for channel 1. Any other channel or type value sends
            // only the leading 1.
            Open();

            usart_print(1);
            if ((_ch == 0) && (_type == 0)) usart_print(10);
            if ((_ch == 0) && (_type == 1)) usart_print(11);
            if ((_ch == 1) && (_type == 0)) usart_print(20);
            if ((_ch == 1) && (_type == 1)) usart_print(21);
            Close();
            // Always returns 0. No reply is read, so nothing here checks whether the device
            // accepted the bytes.
            return 0;
        }
        /// <summary>
        /// Positions the device's archive pointer by time and kind through register 0xfff4, for the
        /// record reads above.
        /// </summary>
        public byte set_Arh_time_vid(DateTime DT, byte vid)
        {


            // The bytes go month, year minus 2000, hour and day, matching the archive-time reads,
            // with the kind byte repeated to fill the third register. Minutes and seconds of DT
            // are dropped.
            byte[] data = new byte[10];
            try
            {


                data[3] = (byte)DT.Day;
                data[2] = (byte)DT.Hour;
                data[1] = (byte)(DT.Year - 2000);
                data[0] = (byte)DT.Month;
                data[4] = vid;
                data[5] = vid;


            }
            catch
            {
                MessageBox.Show("ошибка в формировании запроса");

            }

            Open();
            // Three registers (six bytes) are written to 0xfff4 even after the catch above has
            // shown its message. As in set_Calib_Point, only code 5 produces a message.
            byte a = WRModBus5210(Val.Adres, 16, 0xfff4, 3, ref data);
            if (a == 5) MessageBox.Show("Нет ответа от прибора");
            Close();
            return a;


        }
        /// <summary>
        /// Отправка шаблонов Прамер 525Х
        /// </summary>
        public void shablon_5210_P()
        {

            //первая страница
            usart_print(1);
            // Streams the first template page byte by byte through usart_print. After the leading
            // 1 and this 0 come 20 spaces, a title, the model text, a line feed, a 110-dash rule
            // and a row of headings. Neither Open nor Close is called here, so the port is used in
            // whatever state the caller left it.
            usart_print(0); // позиция страницы экрана
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //4 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(151);//Ч
            usart_print(160); //а
            usart_print(225);//с
            usart_print(174);//о
            usart_print(162);//в
            usart_print(174);//о
            usart_print(169);//й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(32);

            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // The rule is 110 dashes wide in this template. The 510 templates use 78 dashes and
            // the journal sections use 25.
            for (int i = 0; i < 110; i++) usart_print(0x2d);
            usart_print(10);

            // The heading row has seven padded groups, each separated and bounded by 0xb3 bytes.
            // The 510 templates send the same row without the last two groups.
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(80); //P
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(80); //P
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);
            usart_print(0xb3);
            // The closing rule has 0xb3 at both ends, unlike the opening rule, which starts with a
            // space.
            for (int i = 0; i < 110; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);

            // Byte 255 closes each page in this template. It is followed by 1 and a line number,
            // which runs 1, 2, 3 and 4 across the sections.
            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(1); //1 Первая линия




            // The second section repeats the first one's layout. Only its title bytes and one
            // trailing space differ.
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(145);//С
            usart_print(227); //у
            usart_print(226); //т
            usart_print(174); //о
            usart_print(231); //ч
            usart_print(173); //н
            usart_print(235); //ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // Same 110-dash rule as on the first page, so the heading groups below keep their
            // widths.
            for (int i = 0; i < 110; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(80); //P
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(80); //P
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);
            usart_print(0xb3);
            for (int i = 0; i < 110; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(2); //2 вторая линия


            // The third section again repeats the same layout, with a different title.
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ

            usart_print(140);//M
            usart_print(165);//е
            usart_print(225);//с
            usart_print(239);//я
            usart_print(231);//ч
            usart_print(173); //н
            usart_print(235);//ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 110; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(80); //P
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(80); //P
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xaa); //к
            usart_print(0xa3);
            usart_print(225); //с
            usart_print(47); // /
            usart_print(225); //с
            usart_print(0xac);//м
            usart_print(50); //2
            usart_print(41); //)
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);
            usart_print(0xb3);
            for (int i = 0; i < 110; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(3); //3 третья линия


            // The journal section is shorter: one leading space instead of 20, a title, a 25-dash
            // rule and a two-group heading row.
            usart_print(32);
            usart_print(134);//Ж
            usart_print(227);//у
            usart_print(224);//р
            usart_print(173);//н
            usart_print(160);//а
            usart_print(171);//л
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(143);//П - правая надпись
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144);//Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // Here and at the closing rule, 25 dashes match the two-group width of this section.
            for (int i = 0; i < 25; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(132);//Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);

            usart_print(138);//К
            usart_print(174);//о
            usart_print(164);//д
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(0xb3);
            usart_print(10);
            usart_print(32);
            // The final rule starts with a space rather than 0xb3, the same way the opening rule
            // starts.
            for (int i = 0; i < 25; i++) usart_print(0x2d);

            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(4); //4 четвертая линия
            // The fourth line gets a short text: two commented letters, ten uncommented bytes and
            // a space, closed by the 255 below.
            usart_print(145);//С
            usart_print(228);//ф

            usart_print(174);
            usart_print(224);
            usart_print(172);
            usart_print(168);
            usart_print(224);
            usart_print(174);
            usart_print(162);
            usart_print(160);
            usart_print(173);
            usart_print(174);
            usart_print(32);
            // After this last 255 a message box confirms the send. No reply from the device is
            // read.
            usart_print(255);
            MessageBox.Show("Шаблоны Прамер 525X отправлены");

        }
        public void shablon_510_2()
        {
            //первая страница
            usart_print(1);
            // Same section order and 255 terminators as shablon_5210_P, but the rules are 78
            // dashes wide and the heading rows have five groups instead of seven.
            usart_print(0); // позиция страницы экрана
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //4 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(151);//Ч
            usart_print(160); //а
            usart_print(225);//с
            usart_print(174);//о
            usart_print(162);//в
            usart_print(174);//о
            usart_print(169);//й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(32);

            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // The 78-dash rule matches the narrower five-group heading row of this template.
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);

            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);

            // 255 closes the page, followed by 1 and the next line number, as in shablon_5210_P.
            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(1); //1 Первая линия




            // The second section repeats the first one's layout. Only the title bytes and trailing
            // padding differ.
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(145);//С
            usart_print(227); //у
            usart_print(226); //т
            usart_print(174); //о
            usart_print(231); //ч
            usart_print(173); //н
            usart_print(235); //ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(2); //2 вторая линия


            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ

            usart_print(140);//M
            usart_print(165);//е
            usart_print(225);//с
            usart_print(239);//я
            usart_print(231);//ч
            usart_print(173); //н
            usart_print(235);//ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(3); //3 третья линия


            usart_print(32);
            usart_print(134);//Ж
            usart_print(227);//у
            usart_print(224);//р
            usart_print(173);//н
            usart_print(160);//а
            usart_print(171);//л
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(143);//П - правая надпись
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144);//Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(50); //2
            usart_print(95); //_
            usart_print(95);//_
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // The journal section has the same 25-dash width and two-group headings as in
            // shablon_5210_P.
            for (int i = 0; i < 25; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(132);//Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);

            usart_print(138);//К
            usart_print(174);//о
            usart_print(164);//д
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(0xb3);
            usart_print(10);
            usart_print(32);
            for (int i = 0; i < 25; i++) usart_print(0x2d);

            usart_print(10);


            usart_print(255);

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(4); //4 четвертая линия
            usart_print(145);//С
            usart_print(228);//ф

            usart_print(174);
            usart_print(224);
            usart_print(172);
            usart_print(168);
            usart_print(224);
            usart_print(174);
            usart_print(162);
            usart_print(160);
            usart_print(173);
            usart_print(174);
            usart_print(32);
            // Final terminator before the confirmation message box.
            usart_print(255);
            MessageBox.Show("Шаблоны Прамер 525X отправлены");
        }
        public void shablon_510_1()
        {
            //первая страница
            usart_print(1);
            // Same layout as shablon_510_2, with the model text ending in 5, 1, 0. Section
            // boundaries are marked with byte 2 instead of 255.
            usart_print(0); // позиция страницы экрана
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //4 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(151);//Ч
            usart_print(160); //а
            usart_print(225);//с
            usart_print(174);//о
            usart_print(162);//в
            usart_print(174);//о
            usart_print(169);//й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(49); //1
            usart_print(48); //0
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            // The 78-dash rules and five-group headings are the same as in shablon_510_2.
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);

            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);

            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);

            // Byte 2 takes the place of the 255 that the other two templates send at this point.
            // The following 1 and 1 match their cursor-line bytes.
            usart_print(2);//первая страница

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(1); //1 Первая линия




            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ
            usart_print(145);//С
            usart_print(227); //у
            usart_print(226); //т
            usart_print(174); //о
            usart_print(231); //ч
            usart_print(173); //н
            usart_print(235); //ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(49); //1
            usart_print(48); //0
            usart_print(32);
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);

            usart_print(2);//первая страница

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(2); //2 вторая линия


            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //8 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //12 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //16 - лев отступ
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32); //20 - лев отступ

            usart_print(140);//M
            usart_print(165);//е
            usart_print(225);//с
            usart_print(239);//я
            usart_print(231);//ч
            usart_print(173); //н
            usart_print(235);//ы
            usart_print(169); //й
            usart_print(32);
            usart_print(160);//а
            usart_print(224); //р
            usart_print(229);//х
            usart_print(168);//и
            usart_print(162);//в
            usart_print(32); //верхняя шапка
            usart_print(143);//П
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144); //Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(49); //1
            usart_print(48); //0
            usart_print(32);
            usart_print(32);
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 78; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0x84); //132 Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(49); //1
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(86); //V
            usart_print(50); //2
            usart_print(32);
            usart_print(0x97); //151
            usart_print(160); //а
            usart_print(225); //с
            usart_print(32);
            usart_print(40); //(
            usart_print(0xac); //м
            usart_print(51); //3
            usart_print(41); //)
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(10);

            usart_print(0xb3);
            for (int i = 0; i < 78; i++) usart_print(45);
            usart_print(0xb3);
            usart_print(10);
            usart_print(2);//первая страница

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(3); //3 третья линия


            // The journal section is laid out as in the other templates, but with this model's
            // text and two trailing spaces.
            usart_print(32);
            usart_print(134);//Ж
            usart_print(227);//у
            usart_print(224);//р
            usart_print(173);//н
            usart_print(160);//а
            usart_print(171);//л
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(143);//П - правая надпись
            usart_print(144);//Р
            usart_print(128);//A
            usart_print(140);//M
            usart_print(133);//E
            usart_print(144);//Р
            usart_print(45); //-
            usart_print(53); //5
            usart_print(49); //1
            usart_print(48); //0
            usart_print(32);//32   
            usart_print(32);//32   
            usart_print(10); //далее происходит сдвиг от 2го столбца
            usart_print(32);
            for (int i = 0; i < 25; i++) usart_print(0x2d);
            usart_print(10);
            usart_print(0xb3);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(132);//Д
            usart_print(160); //a
            usart_print(226); //т
            usart_print(160); //a
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(32);
            usart_print(0xb3);
            usart_print(32);

            usart_print(138);//К
            usart_print(174);//о
            usart_print(164);//д
            usart_print(32);
            usart_print(141);//141
            usart_print(145);//С
            usart_print(32);//32   
            usart_print(0xb3);
            usart_print(10);
            usart_print(32);
            for (int i = 0; i < 25; i++) usart_print(0x2d);

            usart_print(10);
            // Two 2 bytes close the journal section, where the other templates send a single 255.
            usart_print(2);//первая страница
            usart_print(2);//первая страница

            usart_print(1);//номер линии где должен стоять курсор
            usart_print(4); //4 четвертая линия
            usart_print(145);//С
            usart_print(228);//ф

            usart_print(174);
            usart_print(224);
            usart_print(172);
            usart_print(168);
            usart_print(224);
            usart_print(174);
            usart_print(162);
            usart_print(160);
            usart_print(173);
            usart_print(174);
            usart_print(32);
            // The template ends with two 2 bytes rather than a single 255, before the confirmation
            // message.
            usart_print(2);//первая страница
            usart_print(2);//первая страница

            MessageBox.Show("Шаблоны Прамер 510 отправлены");
        }
    }
}
