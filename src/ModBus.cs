/*
 * Builds Modbus RTU requests for reading registers (function 0x03) and writing multiple registers
 * (0x10), sends them through the inherited port methods and checks the reply left in
 * ComPort.BuffIn. Each request call validates its arguments in a fixed order and then fills the
 * frame. SetCommInLen then records the expected reply length, SendDataToComPort appends the CRC
 * and sends, and the reply CRC is checked before any values are unpacked. The byte-order helpers
 * put each 16-bit register high byte first and, for 32-bit values, the low register first on a
 * little-endian host. WriteDataModBus returns codes that GetLastError(byte) turns into text for
 * values 1 to 9, and it keeps countErr as the number of failed calls since its last success.
 */
using System;

namespace PridaRel
{
    ///<summary>
    /// комуникационный класс для работы по интерфейсу RS-485, с протоколом MODBus.
    ///</summary>
    public class ModBus : ComPort
    {
        ///<summary>
        /// код Modbus чтения данных
        ///</summary>
        public const byte READ_D = 0x03;

        ///<summary>
        /// код Modbus записи данных
        ///</summary>
        public const byte WRITE_D = 0x10;

        ///<summary>
        /// последняя ошибка
        ///</summary>
        protected byte lastErr;

        ///<summary>
        /// счетчик ошибок
        ///</summary>
        protected int countErr;

        ///<summary>
        /// формируемый пакет
        ///</summary>
        private byte[] command = new byte[256];

        ///<summary>
        /// Конструктор
        ///</summary>
        public ModBus()
        {
            // Even parity is the Modbus RTU default serial framing, and it is set here for every
            // instance.
            Parity = System.IO.Ports.Parity.Even;
        }

        /// <summary>
        /// возвращает текстoвое значение по коду ошибок.
        /// </summary>
        /// <param name="err">код ошибки</param>
        public string GetLastError(byte err)
        {
            // Any code outside 0x01 to 0x09, including 0, keeps this text. Codes 1 to 4 double as
            // standard Modbus exception codes, because WriteDataModBus passes a device exception
            // code through unchanged.
            string ret = "Ок";
            switch (err)
            {
                case 0x01: ret = " Функция не поддерживается."; break;
                case 0x02: ret = " Неверный адрес памяти устройства."; break;
                case 0x03: ret = " Количество регистров ошибочно."; break;
                case 0x04: ret = " Ошибка чтения регистра."; break;
                case 0x05: ret = " Нет связи."; break;
                case 0x06: ret = " Данные неполные."; break;
                case 0x07: ret = " Адрес модуля превышает диапазон."; break;
                case 0x08: ret = " Ошибка CRC."; break;
                case 0x09: ret = " Ошибка открытия сом порта."; break;
            }
            return ret;
        }

        /// <summary>
        /// возвращает текстoвое значение по коду последней ошибки.
        /// </summary>
        public string GetLastError()
        {
            return GetLastError(lastErr);
        }

        /// <summary>
        /// посчитать контрольную сумму пакета
        /// </summary>
        /// <param name="dataBuff">пакет</param>
        /// <param name="lengh">длина по контрольную сумму</param>
        /// <param name="crcValue">выходная сумма</param>
        private void CRC(byte[] dataBuff, int lengh, ref ushort crcValue)
        {
            int i = 0;
            byte bTemp = 0;
            ushort temp = 0;

            // This is the CRC-16 used by Modbus RTU. It starts at 0xFFFF, folds in each byte, then
            // shifts right eight times, XOR-ing the reflected polynomial 0xA001 whenever the
            // dropped bit is 1.
            crcValue = 0xffff;
            for (; i < lengh; i++)
            {
                // Keeping the high byte and adding the data XOR the old low byte equals XOR-ing
                // the data into the low byte. The addition cannot carry because the mask has just
                // zeroed the low byte.
                bTemp = (byte)((crcValue) & 0x00ff);
                crcValue = (ushort)((ushort)crcValue & 0xff00);
                crcValue = (ushort)((ushort)crcValue + (ushort)((ushort)dataBuff[i] ^ (ushort)bTemp));
                for (int j = 0; j < 8; j++)
                {
                    if ((crcValue & 0x0001) == 0x01)
                    {
                        crcValue = (ushort)((ushort)crcValue >> 1);
                        crcValue = (ushort)((ushort)crcValue ^ (ushort)0xa001);
                    }
                    else
                        crcValue = (ushort)((ushort)crcValue >> 1);
                }
            }
            // Swaps the two result bytes so that crcValue >> 8 is the low CRC byte, which Modbus
            // sends first. Example: for the ASCII bytes "123456789" the loop ends with 0x4B37, and
            // the method returns 0x374B.
            temp = crcValue;
            crcValue = (ushort)((ushort)crcValue >> 8);
            temp = (ushort)((ushort)temp << 8);
            crcValue = (ushort)((ushort)crcValue + (ushort)temp);
        }

        /// <summary>
        /// Добавляет контрольную сумму в пакет и посылает в сомм порт.
        /// </summary>
        /// <param name="data">пакет</param>
        /// <param name="len">длина пакета</param>
        private void SendDataToComPort(byte[] data, int len)
        {
            ushort crc = 0;
            // The last two bytes of the len-byte frame are reserved for the CRC, so only the first
            // len - 2 bytes are summed. Callers must count those two bytes in len.
            CRC(data, (len - 2), ref crc);
            // With the swapped value, len-2 gets the low CRC byte and len-1 the high one, the
            // order Modbus requires. In the 0x4B37 example the frame ends 0x37, 0x4B.
            data[len - 1] = (byte)(crc);
            data[len - 2] = (byte)(crc >> 8);
            Write(data, len);
        }

        /// <summary>
        /// Определяет длину принимаемого пакета
        /// </summary>
        /// <param name="data">пакет</param>
        private void SetCommInLen(byte[] data)
        {
            // Reads the function code and register count already placed in the request, so it must
            // run after bytes 1, 4 and 5 are filled. It sets lengthCom to the length of a normal
            // reply.
            if (data[1] == WRITE_D)
            {
                // A write reply echoes the slave, function, start address and register count, plus
                // two CRC bytes, for 8 bytes in all.
                lengthCom = 8;
            }
            else
            {
                // A read reply has the slave, function, byte count and two CRC bytes (5 bytes),
                // plus two bytes per register. For a request of 4 registers, lengthCom becomes 5 +
                // 8 = 13.
                lengthCom = 5;
                ushort ftemp = data[4];
                ftemp <<= 8;
                ftemp |= data[5];
                lengthCom += (ushort)(ftemp * 2);
            }
        }

        /// <summary>
        /// Запись/чтение данных.
        /// </summary>
        /// <param name="slave">адрес модуля</param>
        /// <param name="function">функция</param>
        /// <param name="address">адрес памяти</param>
        /// <param name="count">количество регистров</param>
        /// <param name="dataType">тип данных. 0 - 16 бит, 1 - 32 бит, 2 - float</param>
        /// <param name="data">масив для float </param>
        /// <param name="data1">масив для 32 бит</param>
        /// <param name="data2">масив для 16 бит</param>
        /// <returns> 0 - OK or error</returns>
        protected byte WriteDataModBus(byte slave, byte function, ushort address, ushort count, int dataType, ref float[] data, ref uint[] data1, ref ushort[] data2)
        {
            byte err;
            // Room for the longest frame the count check allows: 9 bytes and 127 registers.
            byte[] command = new Byte[9 + 2 * 127];
            // err is set on every branch below. The checks run in order: slave address (up to
            // 247), function, memory address (up to 0x0304) and register count, and the first
            // check that fails decides the code.
            err = 0x05;
            if (slave <= 247)
            {
                command[0] = slave;
                if (function == 0x03 || function == 0x10)
                {
                    command[1] = function;
                    if (address <= 0x0304)
                    {
                        command[2] = (byte)(address >> 8);
                        command[3] = (byte)(address);
                        ushort temp = count;
                        // For 32-bit and float types each value takes two registers, so count
                        // values become 2 * count registers; 3 floats give temp = 6.
                        if (dataType != 0)
                            temp *= 2;
                        // The register count must stay below 0x80 (at most 127). This keeps the
                        // byte count within one byte and the frame within the 263-byte array.
                        if (temp < 0x80)
                        {
                            command[4] = (byte)(temp >> 8);
                            command[5] = (byte)(temp);
                            // From here on temp is the byte count, so 6 registers become 12 bytes.
                            temp *= 2;
                            // The 8 bytes are slave, function, address (2), count (2) and CRC (2);
                            // a read request is exactly this long.
                            int iLenCom = 8;
                            if (function == 0x10)
                            {
                                // A write request adds the byte count and then the data from
                                // offset 7. For 3 floats the frame is 8 + 1 + 12 = 21 bytes, with
                                // the CRC at offsets 19 and 20.
                                command[6] = (byte)(temp);
                                iLenCom++;
                                switch (dataType)
                                {
                                    case 0:
                                        for (ushort i = 0; i < count; i++)
                                        {
                                            // Each 16-bit value fills its own register at 7 + 2i,
                                            // high byte first; data2 must hold at least count
                                            // elements.
                                            WordToData(data2[i], ref command, (7 + i * 2));
                                        }
                                        iLenCom += count * 2;
                                        break;
                                    case 1:
                                        for (ushort i = 0; i < count; i++)
                                        {
                                            // Each 32-bit value fills 4 bytes (two registers), low
                                            // register first.
                                            DwordToData(data1[i], ref command, (7 + i * 4));
                                        }
                                        iLenCom += (count * 4);
                                        break;
                                    case 2:
                                        for (ushort i = 0; i < count; i++)
                                        {
                                            FloatToData(data[i], ref command, (7 + i * 4));
                                        }
                                        iLenCom += count * 4;
                                        break;
                                }
                            }
                            // The order is fixed: clear the port, record the expected reply length
                            // from the finished request, append the CRC and send, then wait for
                            // the reply.
                            ClearComPort();
                            SetCommInLen(command);
                            SendDataToComPort(command, iLenCom);
                            if (WaitDataComPort())
                            {
                                ushort CRCTemp = 0;
                                // When IsData is false, the reply is checked over lengthRecive
                                // bytes instead of the expected length. A Modbus exception reply
                                // is only 5 bytes (slave, function | 0x80, code, CRC), so it can
                                // still pass the CRC check and reach the exception branch.
                                int len = lengthCom;
                                if (!IsData)
                                    len = lengthRecive;
                                CRC(ComPort.BuffIn, (len - 2), ref CRCTemp);
                                // The reply CRC is compared in the same byte order that
                                // SendDataToComPort writes: low byte at len-2, high byte at len-1.
                                if ((ComPort.BuffIn[len - 1] != (byte)(CRCTemp)) || (ComPort.BuffIn[len - 2] != (byte)(CRCTemp >> 8)))
                                {
                                    err = 0x08;                  // ошибка CRC
                                }
                                else if ((ComPort.BuffIn[1] & 0x80) != 0)
                                {
                                    // A set top bit in the function byte marks a Modbus exception.
                                    // The code in byte 2 is returned as is, so codes 1 to 4 share
                                    // their meaning with the local codes of the same value.
                                    err = ComPort.BuffIn[2];    // код ошибки
                                }
                                else
                                {
                                    // A reply with a valid CRC and no exception flag is accepted
                                    // only when IsData is true; otherwise it is reported as
                                    // incomplete data (0x06).
                                    if (IsData)
                                    {
                                        err = 0x00;
                                        // A success resets the counter, so countErr holds the
                                        // number of failed calls since the last successful one.
                                        countErr = 0;
                                        // Read data start at offset 3, after the slave, function
                                        // and byte count, and the chosen output array must hold at
                                        // least count elements. Write replies carry no data, so
                                        // nothing is unpacked for them.
                                        if (function == READ_D)
                                        {
                                            switch (dataType)
                                            {
                                                case 0:
                                                    for (ushort i = 0; i < count; i++)
                                                    {
                                                        data2[i] = DataToWord(ComPort.BuffIn, (3 + i * 2));
                                                    }
                                                    break;
                                                case 1:
                                                    for (ushort i = 0; i < count; i++)
                                                    {
                                                        data1[i] = DataToDword(ComPort.BuffIn, (3 + i * 4));
                                                    }
                                                    break;
                                                case 2:
                                                    for (ushort i = 0; i < count; i++)
                                                    {
                                                        data[i] = DataToFloat(ComPort.BuffIn, (3 + i * 4));
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        err = 0x06;
                                    }
                                }
                            }
                            else
                                err = 0x05;
                        }
                        else
                            err = 0x03;
                    }
                    else
                        err = 0x02;
                }
                else
                    err = 0x01;
            }
            else
                err = 0x07;
            // Every nonzero result adds one to countErr, whether it comes from a device exception
            // or from argument checks.
            if (err > 0x00)
            {
                countErr++;  // инкрементирование счетчика ошибок при err != 0
            }
            return err;
        }

        /// <summary>
        /// Запись/чтение данных протокол ModBus, для модуля 5210М
        /// </summary>
        /// <param name="slave">адрес модуля</param>
        /// <param name="function">функция</param>
        /// <param name="address">адрес памяти</param>
        /// <param name="count">количество регистров</param>
        /// <param name="data">масив байт данных</param>
        /// <returns>
        /// 0 - OK
        /// 1 - Функция не поддерживается
        /// 3 - Количество регистров ошибочно
        /// 5 - Нет связи
        /// 6 - Данные неполные
        /// 7 - Адрес модуля превышает диапазон (от 0 до 247)
        /// 8 - Ошибка CRC
        /// 10 + код исключения - ошибка, возвращенная модулем
        /// 25 - ошибка разбора ответа
        /// </returns>
        protected byte WRModBus5210(byte slave, byte function, ushort address, ushort count, ref byte[] data)
        {
            byte err;
            // Uses the same frame layout as WriteDataModBus, but data is a raw byte array copied
            // unchanged, so the caller decides the byte order. Errors are numbered as the return
            // summary lists.
            byte[] command = new Byte[9 + 2 * 127];
            err = 0x05;
            if (slave <= 247)
            {
                command[0] = slave;
                if (function == 0x03 || function == 0x10)
                {
                    command[1] = function;
                    if (address <= 0xFFFF)
                    {
                        command[2] = (byte)(address >> 8);
                        command[3] = (byte)(address);
                        ushort temp = count;
                        // Here count is the register count itself, and temp becomes the byte count
                        // at 2 per register. data must therefore hold at least 2 * count bytes for
                        // both writing and reading.
                        if (count < 0x80)
                        {
                            command[4] = (byte)(count >> 8);
                            command[5] = (byte)(count);
                            temp *= 2; // превращается в к-во  байт для посылки
                            int iLenCom = 8;
                            if (function == 0x10)
                            {
                                command[6] = (byte)(temp);
                                iLenCom++;
                                // A write frame is 9 header and CRC bytes plus 2 * count data
                                // bytes, so 10 registers give 9 + 20 = 29 bytes.
                                for (ushort i = 0; i < temp; i++)
                                {
                                    command[7 + i] = data[i];
                                }
                                iLenCom += temp;
                            }
                            ClearComPort();
                            SetCommInLen(command);
                            // There are 50 ms pauses before and after the send, and the second one
                            // delays WaitDataComPort. Together they add about 100 ms to every
                            // call.
                            System.Threading.Thread.Sleep(50);
                            SendDataToComPort(command, iLenCom);
                            System.Threading.Thread.Sleep(50);
                            if (WaitDataComPort())
                            {
                                ushort CRCTemp = 0;
                                int len = lengthCom;
                                if (!IsData)
                                    len = lengthRecive;
                                CRC(ComPort.BuffIn, (len - 2), ref CRCTemp);
                                // Any exception while checking or copying the reply, such as an
                                // index outside BuffIn or data, becomes code 25 and is returned at
                                // once.
                                try
                                {
                                    if ((ComPort.BuffIn[len - 1] != (byte)(CRCTemp)) || (ComPort.BuffIn[len - 2] != (byte)(CRCTemp >> 8)))
                                    {
                                        err = 0x08;                  // ошибка CRC
                                    }
                                    else if ((ComPort.BuffIn[1] & 0x80) != 0)
                                    {
                                        // Device exception codes are shifted by 0x0A so they stay
                                        // apart from the local codes 1 to 9; exception 2 returns
                                        // 12.
                                        err = (byte)(ComPort.BuffIn[2] + 0x0A);    // код ошибки
                                    }
                                    else if (IsData)
                                    {
                                        err = 0x00;
                                        countErr = 0;
                                        if (function == 0x03)
                                        {
                                            // Copies temp bytes of register data from offset 3 of
                                            // the reply into data, in the order they were
                                            // received.
                                            for (ushort i = 0; i < temp; i++)
                                            {
                                                data[i] = ComPort.BuffIn[3 + i];
                                            }
                                        }
                                    }
                                    else
                                    {
                                        err = 0x06;
                                    }
                                }
                                catch
                                {
                                    err = 25;
                                    return err;
                                }
                            }
                            else
                                err = 0x05;
                        }
                        else
                            err = 0x03;
                    }
                    else
                        err = 0x02;
                }
                else
                    err = 0x01;
            }
            else
                err = 0x07;
            return err;
        }

        /// <summary>
        /// Преобразовать float в масив
        /// </summary>
        /// <param name="f">float</param>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        private unsafe void FloatToData(float f, ref byte[] data, int poz)
        {
            // On a little-endian host ff[0] is the least significant byte, so writing bytes
            // 1,0,3,2 puts each 16-bit half high byte first and the low half first. For example,
            // 1.0f is 0x3F800000, stored as 00 00 80 3F and written as 00 00 3F 80.
            byte* ff = (byte*)&f;
            data[poz] = *(ff + 1);
            data[poz + 1] = *ff;
            data[poz + 2] = *(ff + 3);
            data[poz + 3] = *(ff + 2);
        }
        /// <summary>
        /// Преобразовать массив в float
        /// </summary>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        /// <returns>float</returns>
        private unsafe float DataToFloat(byte[] data, int poz)
        {
            float f = 0;
            // Reverses FloatToData with the same 1,0,3,2 mapping, so the bytes 00 00 3F 80 read
            // back as 1.0f.
            byte* ff = (byte*)&f;
            *(ff + 1) = data[poz];
            *ff = data[poz + 1];
            *(ff + 3) = data[poz + 2];
            *(ff + 2) = data[poz + 3];
            return f;
        }
        /// <summary>
        /// Преобразовать ushort в масив
        /// </summary>
        /// <param name="f">ushort</param>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        private unsafe void WordToData(UInt16 f, ref byte[] data, int poz)
        {
            // Writes the high byte before the low one, giving big-endian order on a little-endian
            // host, so 0x1234 becomes 12 34.
            byte* ff = (byte*)&f;
            data[poz + 1] = *ff++;
            data[poz] = *ff;
        }
        /// <summary>
        /// Преобразовать масив в ushort
        /// </summary>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        /// <returns>ushort</returns>
        private unsafe ushort DataToWord(byte[] data, int poz)
        {
            ushort f = 0;
            // Reverses WordToData, so the bytes 12 34 give 0x1234.
            byte* ff = (byte*)&f;
            *ff++ = data[poz + 1];
            *ff = data[poz];
            return f;
        }
        /// <summary>
        /// Преобразовать dword в масив
        /// </summary>
        /// <param name="f">dword</param>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        private unsafe void DwordToData(uint f, ref byte[] data, int poz)
        {
            // Uses the same layout as FloatToData: 0x11223344, stored as 44 33 22 11, is written
            // as 33 44 11 22, low 16-bit half first.
            byte* ff = (byte*)&f;
            data[poz] = *(ff + 1);
            data[poz + 1] = *ff;
            data[poz + 2] = *(ff + 3);
            data[poz + 3] = *(ff + 2);
        }
        /// <summary>
        /// Преобразовать масив в dword
        /// </summary>
        /// <param name="data">масив</param>
        /// <param name="poz">позиция</param>
        /// <returns>dword</returns>
        private unsafe uint DataToDword(byte[] data, int poz)
        {
            uint f = 0;
            // Reverses DwordToData, so 33 44 11 22 reads back as 0x11223344.
            byte* ff = (byte*)&f;
            *(ff + 1) = data[poz];
            *ff = data[poz + 1];
            *(ff + 3) = data[poz + 2];
            *(ff + 2) = data[poz + 3];
            return f;
        }
        /// <summary>
        /// Записать ushort в формируемый пакет
        /// </summary>
        /// <param name="f">ushort</param>
        /// <param name="poz">позиция</param>
        public unsafe void ToCommand(UInt16 f, int poz)
        {
            // The ToCommand overloads fill the class-level command array, not the local frames
            // built in WriteDataModBus and WRModBus5210. Each value takes a 4-byte slot at 7 + poz
            // * 4, so poz 0 writes bytes 7 to 10, and poz must stay at 61 or less to fit within
            // the 256 bytes.
            byte* ff = (byte*)&f;
            int pozt = 7 + poz * 4;
            command[pozt++] = 0;
            command[pozt++] = 0;
            // The 16-bit value goes in the second half of its slot, high byte first, with the
            // first half zeroed; 0x1234 at poz 0 makes bytes 7 to 10 read 00 00 12 34.
            command[pozt++] = *(ff + 1);
            command[pozt] = *ff;
        }
        /// <summary>
        /// Записать dword в формируемый пакет
        /// </summary>
        /// <param name="f">dword</param>
        /// <param name="poz">позиция</param>
        public unsafe void ToCommand(uint f, int poz)
        {
            byte* ff = (byte*)&f;
            // Uses the same 4-byte slot and 1,0,3,2 byte mapping as DwordToData.
            int pozt = 7 + poz * 4;
            command[pozt++] = *(ff + 1);
            command[pozt++] = *ff;
            command[pozt++] = *(ff + 3);
            command[pozt] = *(ff + 2);
        }
        /// <summary>
        /// Записать float в формируемый пакет
        /// </summary>
        /// <param name="f">float</param>
        /// <param name="poz">позиция</param>
        public unsafe void ToCommand(float f, int poz)
        {
            byte* ff = (byte*)&f;
            // Uses the same slot and byte mapping as FloatToData; poz 1 writes bytes 11 to 14.
            int pozt = 7 + poz * 4;
            command[pozt++] = *(ff + 1);
            command[pozt++] = *ff;
            command[pozt++] = *(ff + 3);
            command[pozt] = *(ff + 2);
        }
        /// <summary>
        /// Выделить с буфера входного и преобразовать в float
        /// </summary>
        /// <param name="poz">позиция</param>
        /// <returns>float</returns>
        public unsafe float FromBufFloat(int poz)
        {
            float f = 0;
            byte* ff = (byte*)&f;
            // Reads 4-byte slots of the reply from offset 3, after the slave, function and byte
            // count, reversing the FloatToData mapping; poz 2 reads bytes 11 to 14.
            int pozt = 3 + poz * 4;
            *(ff + 1) = ComPort.BuffIn[pozt++];
            *ff = ComPort.BuffIn[pozt++];
            *(ff + 3) = ComPort.BuffIn[pozt++];
            *(ff + 2) = ComPort.BuffIn[pozt];
            return f;
        }
        /// <summary>
        /// Выделить с буфера входного и преобразовать в uint
        /// </summary>
        /// <param name="poz">позиция</param>
        /// <returns>uint</returns>
        public unsafe uint FromBufUint(int poz)
        {
            uint f = 0;
            byte* ff = (byte*)&f;
            // Uses the same slot position and byte mapping as FromBufFloat, which makes it the
            // reverse of DwordToData.
            int pozt = 3 + poz * 4;
            *(ff + 1) = ComPort.BuffIn[pozt++];
            *ff = ComPort.BuffIn[pozt++];
            *(ff + 3) = ComPort.BuffIn[pozt++];
            *(ff + 2) = ComPort.BuffIn[pozt];
            return f;
        }
        /// <summary>
        /// Выделить с буфера входного и преобразовать в ushort
        /// </summary>
        /// <param name="poz">позиция</param>
        /// <returns>ushort</returns>
        public unsafe ushort FromBufUshort(int poz)
        {
            ushort f = 0;
            byte* ff = (byte*)&f;
            // Takes only the last two bytes of the 4-byte slot, high byte first, matching the
            // ToCommand(UInt16) layout; poz 1 reads bytes 9 and 10.
            int pozt = 3 + poz * 4;
            *(ff + 1) = ComPort.BuffIn[pozt + 2];
            *ff = ComPort.BuffIn[pozt + 3];
            return f;
        }

    }
}
