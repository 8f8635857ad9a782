/*
 * Windows Forms window that sets up its controls on load and, from one button, packs the settings
 * typed into its controls into a byte buffer and writes it to the device whose name is selected in
 * the tree view. The selected node's text is looked up in pramers, and that entry's Val.typeEntity
 * picks one of six buffer layouts. Cases 0, 2 and 4 send the buffer themselves, framed as 0xFF, a
 * pause, 0x01, 0x05, the payload and 0xFF, through Open, usart_print and Close. Cases 1, 3 and 5
 * first have the device object fill the buffer through a Get_ call, then edit it and hand it to
 * the matching Set_ call. Separate helpers convert between floats and decimal digit arrays and
 * reverse such an array.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
namespace PridaRel
{
    public partial class MainForm : Form
    {
        private int interval = 1;
        private bool statepanel = true;//заполнить панель о приборах
        private byte[] DATA = ComPort.BuffIn;//принятый архив
        private int Lenrecv;//длина принятого архива
        /// <summary>
        /// Every entry is cast to Ixdevel5210 when settings are sent, so any other type here
        /// throws InvalidCastException there.
        /// </summary>
        public System.Collections.ArrayList pramers = new System.Collections.ArrayList();
        /// <summary>
        /// InitializeComponent creates the designer's controls, and every control the handlers
        /// below touch exists only after it has run.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Both flow displays start hidden whatever the designer set.
            rashod1.Visible = false;
            rashod2.Visible = false;
            // Each value display starts out matching the designer's Checked state of its check
            // box, so the first view agrees with what the boxes show; this is the same as
            // V1.Visible = checkBox2.Checked.
            if (checkBox2.Checked == true) V1.Visible = true;
            else V1.Visible = false;
            if (checkBox3.Checked == true) V2.Visible = true;
            else V2.Visible = false;
            if (checkBox4.Checked == true) V1pr.Visible = true;
            else V1pr.Visible = false;
            if (checkBox5.Checked == true) V2pr.Visible = true;
            else V2pr.Visible = false;
            // Setting Checked raises CheckedChanged if the button was not already checked, so any
            // handler on it runs during load.
            radioButton1.Checked=true;

            // SelectedIndex = 0 needs each combo box to hold at least one designer item, because
            // an empty list throws ArgumentOutOfRangeException here. For cbTypeRB1 and cbTypeRB2,
            // index 0 is the choice the send handler writes as a zero byte. Starting at 0 also
            // keeps SelectedIndex from being -1, which Convert.ToByte would reject when settings
            // are sent.
            cbTypePR1.SelectedIndex = 0;
            cbTypePR2.SelectedIndex = 0;
            cbTypeRB1.SelectedIndex = 0;
            cbTypeRB2.SelectedIndex = 0;

            cbCalibrateNumberChannel.SelectedIndex = 0;
            cbCalibrateTypePoint.SelectedIndex = 0;

            cbDiscrIONumberchannel1.SelectedIndex = 0;
            cbDiscrIONumberchannel2.SelectedIndex = 0;

      
            // Update repaints any invalidated area of the picker at once, rather than waiting for
            // the next paint message.
            dateTimePicker1.Update();
        }
        /// <summary>
        /// Reads data[0..9] as ten decimal digits, most significant first, and scales the result by
        /// 10^-6. The first four digits are therefore the integer part and the last six the
        /// fraction: {0,0,1,2,3,4,5,0,0,0} builds 12345000 and returns 12.345. The input needs at
        /// least ten elements. Digits above 9 are not rejected and carry into the next place. The
        /// sum is held in a float, so longer digit strings come back rounded to about seven
        /// significant figures.
        /// </summary>
        float mastofloat(byte []data)
        {
            byte j=0;
            float rezult = data[0];
            j=1;
            for (; j < 10; j++)
            {
                // Horner step: shift the running value one decimal place left and add the next
                // digit.
                rezult=rezult*10;
                rezult=rezult+data[j];
            }
            // Dividing by 10^6 is what fixes the last six digits as the fraction.
            rezult=rezult/1000000;
            return rezult;
        }
        /// <summary>
        /// Splits a non-negative float into decimal digits stored least significant first. Indices
        /// 1..6 hold the sixth down to the first fractional digit, and index 7 upward holds the
        /// units, tens and so on; index 0 stays zero. For 12.5 the result starts
        /// {0,0,0,0,0,0,5,2,1,0}. With 20 slots, the integer part can use indices 7..19, so it
        /// holds at most thirteen digits. Fractional digits come from float arithmetic and can show
        /// binary rounding.
        /// </summary>
        byte[] floattomas(float data)
        {
            byte[] rez = new byte[20];



            byte i = 0;
            // new byte[20] already starts zeroed, so this loop only restates that for the first
            // ten slots.
            for (i = 0; i<10;i++)
            {
                rez[i] = 0;
            }
            // i walks the fractional digits from index 6 down to 1, and j starts the integer
            // digits at index 7.
            i=6;
            byte j = 7;
            float znb = data;
            float tmp = 0;
            // The (uint) cast truncates toward zero, leaving only the fraction in data, for
            // example 12.5 becomes 0.5.
            data = data-((uint)data);
            while (i!=0)
            {
                // Multiplying by ten moves the next fractional digit into the integer part, where
                // the byte cast takes it: 0.5 becomes 5.0, so the digit is 5 and the remainder is
                // 0.
                data=data*10;
                rez[i]=(byte)data;
                data=data-((uint)data);
                i--;
            }
            // The original value saved in znb is restored for the integer pass.
            data = znb;
            // For values below 1, j moves to 8, but the loop below does not run for them, so index
            // 7 stays 0 either way.
            if (data < 1)
            { j++; }
            while (data >= 1)
            {
                // tmp is the value divided by ten and truncated, and subtracting tmp*10 leaves the
                // units digit: 123 gives tmp 12 and digit 3, then the next pass works on 12.
                tmp = (uint)(data / 10);
                rez[j] = (byte)(data - (tmp*10));
                data = tmp;
                j++;
            }
            return rez;
        }
        /// <summary>
        /// Returns a new ten-byte array holding the first ten input bytes in reverse order, so a
        /// least-significant-first digit array becomes most-significant-first. The input needs at
        /// least ten elements, and anything past index 9 is dropped. The floattomas result for 12.5
        /// reverses to {0,1,2,5,0,0,0,0,0,0}.
        /// </summary>
        byte[] invertmassiv(byte []data)
        {
            byte[] rez = new byte [10];
            for (int i=0;i<10;i++)
            {
                rez[i] = data[9 - i];
            }
            return rez;
        }

        /// <summary>
        /// Builds the settings block for the device named by the selected tree node and writes it
        /// out. Two decimal values come from digit spinners: numericUpDown4..7 give four integer
        /// digits and 8..13 six fractional digits, and likewise 14..17 and 18..23. The other values
        /// are parsed from text boxes. Parse and ToByte calls that sit outside a try block throw
        /// straight out of the handler on bad input, before anything is sent. With no node
        /// selected, SelectedNode is null and the first lookup throws.
        /// </summary>
        private unsafe void button1_Click_4(object sender, EventArgs e)//проверка настроек
        {
            // The buffer starts all zero, so in cases 0, 2 and 4 any byte a case does not set goes
            // out as 0. The highest offset any case uses is 67.
            byte[] nast = new byte[256];
            byte i=0;
            byte p = 0;
            float tempfloat=0f;
            float dt = 0;
            // fptr aliases dt itself, so after each new assignment to dt the next four reads pick
            // up that value's raw IEEE 754 bytes in machine order (low byte first on a
            // little-endian machine). dt is a local, so its address stays fixed without a fixed
            // statement.
            byte *fptr = (byte*)&dt;

            // The returned index is used without a check for every pramers access below.
            int ind=findpramer(treeView1.SelectedNode.Text);
            // A typeEntity outside 0..5 matches no case, and the click does nothing.
            switch (((Ixdevel5210)pramers[ind]).Val.typeEntity)
            {
                // 68-byte block: two digit values at 0 and 4, four limits at 8..23, the date at
                // 24..25, the digits of both values least significant first at 26..45, two type
                // indexes, four more floats at 48..63 and relay bytes 64..67. This case sends the
                // block itself.
                case 0:

                    // Convert.ToByte rounds each spinner value and throws OverflowException
                    // outside 0..255; the products are computed as ints. Spinners 4..7 set to
                    // 0,1,2,3 give 123.
                    dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown6.Value)*10)+ (System.Convert.ToByte(numericUpDown7.Value));

                    // Spinners 8..13 set to 4,5,0,0,0,0 give 450000, which the division below
                    // scales to 0.45, so dt becomes 123.45 as nearly as a float holds it.
                    tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                        + System.Convert.ToByte(numericUpDown10.Value) * 1000; 
                    tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                        + System.Convert.ToByte(numericUpDown13.Value);

                    dt += (tempfloat / 1000000);
                    // The bytes are copied in the machine's order, unlike case 3, which swaps them
                    // within each half.
                    nast[0] = *((byte*)(fptr + 0));//различия
                    nast[1] = *((byte*)(fptr + 1));
                    nast[2] = *((byte*)(fptr + 2));
                    nast[3] = *((byte*)(fptr + 3));
                    // The second value is built the same way from spinners 14..23 and lands in
                    // bytes 4..7.
                    dt = (System.Convert.ToByte(numericUpDown14.Value) * 1000) + (System.Convert.ToByte(numericUpDown15.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown16.Value) * 10) + (System.Convert.ToByte(numericUpDown17.Value));

                    tempfloat = System.Convert.ToByte(numericUpDown18.Value) * 100000 + System.Convert.ToByte(numericUpDown19.Value) * 10000
                        + System.Convert.ToByte(numericUpDown20.Value) * 1000;
                    tempfloat += System.Convert.ToByte(numericUpDown21.Value) * 100 + System.Convert.ToByte(numericUpDown22.Value) * 10
                        + System.Convert.ToByte(numericUpDown23.Value);

                    dt += (tempfloat / 1000000);

                    nast[4] = *((byte*)(fptr + 0));//различия
                    nast[5] = *((byte*)(fptr + 1));
                    nast[6] = *((byte*)(fptr + 2));
                    nast[7] = *((byte*)(fptr + 3));
                    // float.Parse follows the current culture, so the decimal separator must match
                    // it. Empty or malformed text throws FormatException here, before the port is
                    // opened.
                    dt = float.Parse(tbMinG1.Text);
                    

                    nast[8] = *((byte*)(fptr + 0));
                    nast[9] = *((byte*)(fptr + 1));
                    nast[10] = *((byte*)(fptr + 2));
                    nast[11] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMinG2.Text);


                    nast[12] = *((byte*)(fptr + 0));
                    nast[13] = *((byte*)(fptr + 1));
                    nast[14] = *((byte*)(fptr + 2));
                    nast[15] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMaxG1.Text);


                    nast[16] = *((byte*)(fptr + 0));
                    nast[17] = *((byte*)(fptr + 1));
                    nast[18] = *((byte*)(fptr + 2));
                    nast[19] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMaxG2.Text);


                    nast[20] = *((byte*)(fptr + 0));//различия
                    nast[21] = *((byte*)(fptr + 1));
                    nast[22] = *((byte*)(fptr + 2));
                    nast[23] = *((byte*)(fptr + 3));

                    // numericUpDown1 goes first and numericUpDown2 second; cases 1 and 5 store
                    // them the other way round.
                    nast[24] = System.Convert.ToByte(numericUpDown1.Value); //date
                    nast[25] = System.Convert.ToByte(numericUpDown2.Value);
                    // Bytes 26..35 repeat the first value's ten digits least significant first,
                    // from spinner 13 down to 4. For 123.45 they are 0,0,0,0,5,4,3,2,1,0.
                    nast[26] = System.Convert.ToByte(numericUpDown13.Value); //время
                    nast[27] = System.Convert.ToByte(numericUpDown12.Value);
                    nast[28] = System.Convert.ToByte(numericUpDown11.Value);
                    nast[29] = System.Convert.ToByte(numericUpDown10.Value);
                    nast[30] = System.Convert.ToByte(numericUpDown9.Value);
                    nast[31] = System.Convert.ToByte(numericUpDown8.Value);
                    nast[32] = System.Convert.ToByte(numericUpDown7.Value);
                    nast[33] = System.Convert.ToByte(numericUpDown6.Value);
                    nast[34] = System.Convert.ToByte(numericUpDown5.Value);
                    nast[35] = System.Convert.ToByte(numericUpDown4.Value);
                    // Bytes 36..45 do the same for the second value, from spinner 23 down to 14.
                    nast[36] = System.Convert.ToByte(numericUpDown23.Value);//затухание
                    nast[37] = System.Convert.ToByte(numericUpDown22.Value);
                    nast[38] = System.Convert.ToByte(numericUpDown21.Value);
                    nast[39] = System.Convert.ToByte(numericUpDown20.Value);
                    nast[40] = System.Convert.ToByte(numericUpDown19.Value);
                    nast[41] = System.Convert.ToByte(numericUpDown18.Value);
                    nast[42] = System.Convert.ToByte(numericUpDown17.Value);
                    nast[43] = System.Convert.ToByte(numericUpDown16.Value);
                    nast[44] = System.Convert.ToByte(numericUpDown15.Value);
                    nast[45] = System.Convert.ToByte(numericUpDown14.Value);

                    // A SelectedIndex of -1 would make Convert.ToByte throw OverflowException; the
                    // load handler sets both boxes to 0.
                    nast[46] = System.Convert.ToByte(cbTypePR1.SelectedIndex);
                    nast[47] = System.Convert.ToByte(cbTypePR2.SelectedIndex);

                    dt = float.Parse(tbMinUstP1.Text);
                    nast[48] = *((byte*)(fptr + 0));
                    nast[49] = *((byte*)(fptr + 1));
                    nast[50] = *((byte*)(fptr + 2));
                    nast[51] = *((byte*)(fptr + 3));

                    dt = float.Parse(tbMinUstP2.Text);
                    nast[52] = *((byte*)(fptr + 0));
                    nast[53] = *((byte*)(fptr + 1));
                    nast[54] = *((byte*)(fptr + 2));
                    nast[55] = *((byte*)(fptr + 3));

                    dt = float.Parse(tbMaxUstP1.Text);
                    nast[56] = *((byte*)(fptr + 0));
                    nast[57] = *((byte*)(fptr + 1));
                    nast[58] = *((byte*)(fptr + 2));
                    nast[59] = *((byte*)(fptr + 3));

                    dt = float.Parse(tbMaxUstP2.Text);
                    nast[60] = *((byte*)(fptr + 0));
                    nast[61] = *((byte*)(fptr + 1));
                    nast[62] = *((byte*)(fptr + 2));
                    nast[63] = *((byte*)(fptr + 3));

                    // Index 0 writes 0 and leaves byte 66 at its initial zero. Index 1 writes 0x10
                    // plus a byte parsed from tbMaxP1, which must be 0..255 or the conversion
                    // throws. Index 2 writes the 1-based channel number from
                    // cbDiscrIONumberchannel1 plus the mask from Get_Byte_Mask_NS_for_IK1. Any
                    // other index leaves both bytes zero.
                    switch(cbTypeRB1.SelectedIndex)
                    {
                        case 0:
                            nast[64] = 0;
                             break;
                        case 1:
                            nast[64] = 0x10;
                            nast[66] = System.Convert.ToByte(tbMaxP1.Text);
                             break;
                        case 2:
                            nast[64] = System.Convert.ToByte(cbDiscrIONumberchannel1.SelectedIndex+1);
                            nast[66] = Get_Byte_Mask_NS_for_IK1();
                            break;
                    }
                    // The second relay follows the same rules and goes into bytes 65 and 67.
                    switch (cbTypeRB2.SelectedIndex)
                    {
                        case 0:
                            nast[65] = 0;
                            break;
                        case 1:
                            nast[65] = 0x10;
                            nast[67] = System.Convert.ToByte(tbMaxP2.Text);
                            break;
                        case 2:
                            nast[65] = System.Convert.ToByte(cbDiscrIONumberchannel2.SelectedIndex + 1);
                            nast[67] = Get_Byte_Mask_NS_for_IK2();
                            break;
                    }



                    // Any exception inside this block closes the port, shows the failure message
                    // and leaves the switch through break, so the success message is skipped.
                    try
                    {
                        ((Ixdevel5210)pramers[ind]).Open();
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        // The 100 ms pause falls between the leading 0xFF and the 0x01, 0x05
                        // header, and it blocks the UI thread for that time.
                        System.Threading.Thread.Sleep(100);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x1);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x5);
                        // Sends 68 payload bytes. i is a byte, so the bound has to stay below 255
                        // or the loop never ends.
                        for (i = 0; i <= 67; i++)
                        {
                            ((Ixdevel5210)pramers[ind]).usart_print(nast[i]);
                        }
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        ((Ixdevel5210)pramers[ind]).Close();
                    }
                    catch
                    { ((Ixdevel5210)pramers[ind]).Close(); MessageBox.Show("Отправить настройки не удалось"); break; }
                    // Val.name of the same pramers entry names the device in the confirmation.
                    MessageBox.Show("Настройки на " + ((Ixdevel5210)pramers[ind]).Val.name + " отправлены");
                    break;


                // Fills nast from the device object through Get_nast525X first, and only a zero
                // result leads to the write. Bytes this case does not set keep whatever that call
                // left in the buffer. The offsets are those of case 0, but every adjacent pair of
                // single-byte fields is swapped (date, digits, type indexes and relay bytes), and
                // floats go through FloatToData instead of raw pointer reads.
                case 1:
                    p = ((Ixdevel5210)pramers[ind]).Get_nast525X(ref nast);
                    if (p == 0)
                    {
                        // This builds the same decimal value as case 0 and stores it at offset 0.
                        dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                            + (System.Convert.ToByte(numericUpDown6.Value) * 10) + (System.Convert.ToByte(numericUpDown7.Value));

                        tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                            + System.Convert.ToByte(numericUpDown10.Value) * 1000;
                        tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                            + System.Convert.ToByte(numericUpDown13.Value);
                        dt += (tempfloat / 1000000);
                        ((Ixdevel5210)pramers[ind]).FloatToData(dt, ref nast, 0);

                        dt = (System.Convert.ToByte(numericUpDown14.Value) * 1000) + (System.Convert.ToByte(numericUpDown15.Value) * 100)
                            + (System.Convert.ToByte(numericUpDown16.Value) * 10) + (System.Convert.ToByte(numericUpDown17.Value));

                        tempfloat = System.Convert.ToByte(numericUpDown18.Value) * 100000 + System.Convert.ToByte(numericUpDown19.Value) * 10000
                            + System.Convert.ToByte(numericUpDown20.Value) * 1000;
                        tempfloat += System.Convert.ToByte(numericUpDown21.Value) * 100 + System.Convert.ToByte(numericUpDown22.Value) * 10
                            + System.Convert.ToByte(numericUpDown23.Value);
                        dt += (tempfloat / 1000000);
                        ((Ixdevel5210)pramers[ind]).FloatToData(dt, ref nast, 4);

                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinG1.Text), ref nast, 8);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinG2.Text), ref nast, 12);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxG1.Text), ref nast, 16);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxG2.Text), ref nast, 20);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinUstP1.Text), ref nast, 48);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinUstP2.Text), ref nast, 52);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxUstP1.Text), ref nast, 56);
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxUstP2.Text), ref nast, 60);
                        // The date bytes are in the opposite order to case 0: 24 takes
                        // numericUpDown2 and 25 takes numericUpDown1.
                        nast[24] = System.Convert.ToByte(numericUpDown2.Value); //date
                        nast[25] = System.Convert.ToByte(numericUpDown1.Value);
                        // The digits follow case 0 with each pair swapped, so for 123.45, bytes
                        // 26..35 become 0,0,0,0,4,5,2,3,0,1.
                        nast[27] = System.Convert.ToByte(numericUpDown13.Value); //время
                        nast[26] = System.Convert.ToByte(numericUpDown12.Value);
                        nast[29] = System.Convert.ToByte(numericUpDown11.Value);
                        nast[28] = System.Convert.ToByte(numericUpDown10.Value);
                        nast[31] = System.Convert.ToByte(numericUpDown9.Value);
                        nast[30] = System.Convert.ToByte(numericUpDown8.Value);
                        nast[33] = System.Convert.ToByte(numericUpDown7.Value);
                        nast[32] = System.Convert.ToByte(numericUpDown6.Value);
                        nast[35] = System.Convert.ToByte(numericUpDown5.Value);
                        nast[34] = System.Convert.ToByte(numericUpDown4.Value);
                        nast[37] = System.Convert.ToByte(numericUpDown23.Value);//затухание
                        nast[36] = System.Convert.ToByte(numericUpDown22.Value);
                        nast[39] = System.Convert.ToByte(numericUpDown21.Value);
                        nast[38] = System.Convert.ToByte(numericUpDown20.Value);
                        nast[41] = System.Convert.ToByte(numericUpDown19.Value);
                        nast[40] = System.Convert.ToByte(numericUpDown18.Value);
                        nast[43] = System.Convert.ToByte(numericUpDown17.Value);
                        nast[42] = System.Convert.ToByte(numericUpDown16.Value);
                        nast[45] = System.Convert.ToByte(numericUpDown15.Value);
                        nast[44] = System.Convert.ToByte(numericUpDown14.Value);

                        // The type indexes are swapped as well: PR1 goes to 47 and PR2 to 46.
                        nast[47] = System.Convert.ToByte(cbTypePR1.SelectedIndex);
                        nast[46] = System.Convert.ToByte(cbTypePR2.SelectedIndex);

                        // Relay 1 goes to bytes 65 and 67 here and relay 2 to 64 and 66, the
                        // mirror of case 0, with the same index rules.
                        switch (cbTypeRB1.SelectedIndex)
                        {
                            case 0:
                                nast[65] = 0;
                                break;
                            case 1:
                                nast[65] = 0x10;
                                nast[67] = System.Convert.ToByte(tbMaxP1.Text);
                                break;
                            case 2:
                                nast[65] = System.Convert.ToByte(cbDiscrIONumberchannel1.SelectedIndex + 1);
                                nast[67] = Get_Byte_Mask_NS_for_IK1();
                                break;
                        }
                        switch (cbTypeRB2.SelectedIndex)
                        {
                            case 0:
                                nast[64] = 0;
                                break;
                            case 1:
                                nast[64] = 0x10;
                                nast[66] = System.Convert.ToByte(tbMaxP2.Text);
                                break;
                            case 2:
                                nast[64] = System.Convert.ToByte(cbDiscrIONumberchannel2.SelectedIndex + 1);
                                nast[66] = Get_Byte_Mask_NS_for_IK2();
                                break;
                        }

                        // A result greater than zero is reported as a write error. A zero result
                        // shows no message at all.
                        if (((Ixdevel5210)pramers[ind]).Set_nast525X(nast) > 0)
                        {
                            MessageBox.Show("Ошибка записи настроек");
                        }
                    }
                    else
                    {
                        // The read step returned nonzero, so no write takes place.
                        MessageBox.Show("Настройки записаны не были");
                    }
                    break;
                // Single-value layout of 24 bytes: the value at 0..3, tbMinG1 at 4..7, tbMaxG1 at
                // 8..11, the date at 12..13, then the ten digits most significant first. This case
                // sends it with the same frame as case 0.
                case 2://4.4.все кроме 510.01
                    dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown6.Value) * 10) + (System.Convert.ToByte(numericUpDown7.Value));

                    tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                        + System.Convert.ToByte(numericUpDown10.Value) * 1000;
                    tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                        + System.Convert.ToByte(numericUpDown13.Value);

                    dt += (tempfloat / 1000000);

                    nast[0] = *((byte*)(fptr + 0));//различия
                    nast[1] = *((byte*)(fptr + 1));
                    nast[2] = *((byte*)(fptr + 2));
                    nast[3] = *((byte*)(fptr + 3));

                    dt = float.Parse(tbMinG1.Text);


                    nast[4] = *((byte*)(fptr + 0));
                    nast[5] = *((byte*)(fptr + 1));
                    nast[6] = *((byte*)(fptr + 2));
                    nast[7] = *((byte*)(fptr + 3));


                    dt = float.Parse(tbMaxG1.Text);


                    nast[8] = *((byte*)(fptr + 0));
                    nast[9] = *((byte*)(fptr + 1));
                    nast[10] = *((byte*)(fptr + 2));
                    nast[11] = *((byte*)(fptr + 3));

                    nast[12] = System.Convert.ToByte(numericUpDown1.Value); //date
                    nast[13] = System.Convert.ToByte(numericUpDown2.Value);
                    // The digits here run from spinner 4 to 13, most significant first, the
                    // opposite order to case 0, so 123.45 gives 0,1,2,3,4,5,0,0,0,0.
                    nast[14] = System.Convert.ToByte(numericUpDown4.Value); //время
                    nast[15] = System.Convert.ToByte(numericUpDown5.Value);
                    nast[16] = System.Convert.ToByte(numericUpDown6.Value);
                    nast[17] = System.Convert.ToByte(numericUpDown7.Value);
                    nast[18] = System.Convert.ToByte(numericUpDown8.Value);
                    nast[19] = System.Convert.ToByte(numericUpDown9.Value);
                    nast[20] = System.Convert.ToByte(numericUpDown10.Value);
                    nast[21] = System.Convert.ToByte(numericUpDown11.Value);
                    nast[22] = System.Convert.ToByte(numericUpDown12.Value);
                    nast[23] = System.Convert.ToByte(numericUpDown13.Value);
                    try
                    {
                        ((Ixdevel5210)pramers[ind]).Open();
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        System.Threading.Thread.Sleep(100);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x1);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x5);
                        // Sends 24 payload bytes.
                        for (i = 0; i <= 23; i++)
                        {
                            ((Ixdevel5210)pramers[ind]).usart_print(nast[i]);
                        }
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        ((Ixdevel5210)pramers[ind]).Close();
                    }
                    catch
                    { ((Ixdevel5210)pramers[ind]).Close(); MessageBox.Show("Отправить настройки не удалось"); break; }
                    // Unlike cases 0 and 4, this confirmation does not name the device.
                    MessageBox.Show("Настройки отправлены");
                    break;
                // Calls Get_nast510_1 on the buffer but ignores its result. It then fills the case
                // 2 offsets with every byte pair swapped and passes the buffer to Set_nast510_1,
                // whose result is also ignored. No message is shown either way.
                case 3:
                    ((Ixdevel5210)pramers[ind]).Get_nast510_1(ref nast);
                    dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown6.Value) * 10) + (System.Convert.ToByte(numericUpDown7.Value));

                    tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                        + System.Convert.ToByte(numericUpDown10.Value) * 1000;
                    tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                        + System.Convert.ToByte(numericUpDown13.Value);

                    dt += (tempfloat / 1000000);

                    // buf holds the value so tut can point at its bytes; dt and fptr are not used
                    // in this case.
                    float buf = dt;


                    // The digits are pair-swapped relative to case 2, so 123.45 gives bytes 14..23
                    // = 1,0,3,2,5,4,0,0,0,0.
                    nast[15] = System.Convert.ToByte(numericUpDown4.Value); //время
                    nast[14] = System.Convert.ToByte(numericUpDown5.Value);
                    nast[17] = System.Convert.ToByte(numericUpDown6.Value);
                    nast[16] = System.Convert.ToByte(numericUpDown7.Value);
                    nast[19] = System.Convert.ToByte(numericUpDown8.Value);
                    nast[18] = System.Convert.ToByte(numericUpDown9.Value);
                    nast[21] = System.Convert.ToByte(numericUpDown10.Value);
                    nast[20] = System.Convert.ToByte(numericUpDown11.Value);
                    nast[23] = System.Convert.ToByte(numericUpDown12.Value);
                    nast[22] = System.Convert.ToByte(numericUpDown13.Value);

                    byte *tut;
                    // buf never moves, so re-taking its address after each new value yields the
                    // same pointer; each reassignment of buf is what changes the bytes read.
                    tut =(byte*)&buf;


                    // Swaps the bytes inside each 16-bit half of the float. 1.0f, stored in memory
                    // as 00 00 80 3F on a little-endian machine, lands here as 00 00 3F 80.
                    nast[1] = *(tut+0);//различия
                    nast[0] = *(tut+1);
                    nast[3] = *(tut+2);
                    nast[2] = *(tut+3);

                    // The limits use the same in-half byte swap at offsets 4 and 8.
                    buf = float.Parse(tbMinG1.Text);
                    tut =(byte*)&buf;

                    nast[5] = *(tut);//различия
                    nast[4] = *(tut+1);
                    nast[7] = *(tut+2);
                    nast[6] = *(tut+3);



                    buf = float.Parse(tbMaxG1.Text);
                    tut =(byte*)&buf;


                    nast[9] = *(tut);//различия
                    nast[8] = *(tut+1);
                    nast[11] = *(tut+2);
                    nast[10] = *(tut+3);

                    // The date order is reversed relative to case 2.
                    nast[12] = System.Convert.ToByte(numericUpDown2.Value); //date
                    nast[13] = System.Convert.ToByte(numericUpDown1.Value);
                    ((Ixdevel5210)pramers[ind]).Set_nast510_1(nast);
                    break;
                // 48-byte layout matching case 0 up to byte 47, except that both values' digits
                // are stored most significant first (spinners 4..13 and 14..23). No float limits
                // or relay bytes follow byte 47.
                case 4:
                    dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown6.Value) * 10) + (System.Convert.ToByte(numericUpDown7.Value));

                    tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                        + System.Convert.ToByte(numericUpDown10.Value) * 1000;
                    tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                        + System.Convert.ToByte(numericUpDown13.Value);

                    dt += (tempfloat / 1000000);

                    nast[0] = *((byte*)(fptr + 0));//различия
                    nast[1] = *((byte*)(fptr + 1));
                    nast[2] = *((byte*)(fptr + 2));
                    nast[3] = *((byte*)(fptr + 3));
                    dt = (System.Convert.ToByte(numericUpDown14.Value) * 1000) + (System.Convert.ToByte(numericUpDown15.Value) * 100)
                        + (System.Convert.ToByte(numericUpDown16.Value) * 10) + (System.Convert.ToByte(numericUpDown17.Value));

                    tempfloat = System.Convert.ToByte(numericUpDown18.Value) * 100000 + System.Convert.ToByte(numericUpDown19.Value) * 10000
                        + System.Convert.ToByte(numericUpDown20.Value) * 1000;
                    tempfloat += System.Convert.ToByte(numericUpDown21.Value) * 100 + System.Convert.ToByte(numericUpDown22.Value) * 10
                        + System.Convert.ToByte(numericUpDown23.Value);

                    dt += (tempfloat / 1000000);

                    nast[4] = *((byte*)(fptr + 0));//различия
                    nast[5] = *((byte*)(fptr + 1));
                    nast[6] = *((byte*)(fptr + 2));
                    nast[7] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMinG1.Text);

                    nast[8] = *((byte*)(fptr + 0));
                    nast[9] = *((byte*)(fptr + 1));
                    nast[10] = *((byte*)(fptr + 2));
                    nast[11] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMinG2.Text);


                    nast[12] = *((byte*)(fptr + 0));
                    nast[13] = *((byte*)(fptr + 1));
                    nast[14] = *((byte*)(fptr + 2));
                    nast[15] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMaxG1.Text);


                    nast[16] = *((byte*)(fptr + 0));
                    nast[17] = *((byte*)(fptr + 1));
                    nast[18] = *((byte*)(fptr + 2));
                    nast[19] = *((byte*)(fptr + 3));
                    dt = float.Parse(tbMaxG2.Text);


                    nast[20] = *((byte*)(fptr + 0));//различия
                    nast[21] = *((byte*)(fptr + 1));
                    nast[22] = *((byte*)(fptr + 2));
                    nast[23] = *((byte*)(fptr + 3));

                    nast[24] = System.Convert.ToByte(numericUpDown1.Value); //date
                    nast[25] = System.Convert.ToByte(numericUpDown2.Value);
                    // With 123.45 as the first value, bytes 26..35 are 0,1,2,3,4,5,0,0,0,0.
                    nast[26] = System.Convert.ToByte(numericUpDown4.Value); //время
                    nast[27] = System.Convert.ToByte(numericUpDown5.Value);
                    nast[28] = System.Convert.ToByte(numericUpDown6.Value);
                    nast[29] = System.Convert.ToByte(numericUpDown7.Value);
                    nast[30] = System.Convert.ToByte(numericUpDown8.Value);
                    nast[31] = System.Convert.ToByte(numericUpDown9.Value);
                    nast[32] = System.Convert.ToByte(numericUpDown10.Value);
                    nast[33] = System.Convert.ToByte(numericUpDown11.Value);
                    nast[34] = System.Convert.ToByte(numericUpDown12.Value);
                    nast[35] = System.Convert.ToByte(numericUpDown13.Value);
                    nast[36] = System.Convert.ToByte(numericUpDown14.Value);//затухание
                    nast[37] = System.Convert.ToByte(numericUpDown15.Value);
                    nast[38] = System.Convert.ToByte(numericUpDown16.Value);
                    nast[39] = System.Convert.ToByte(numericUpDown17.Value);
                    nast[40] = System.Convert.ToByte(numericUpDown18.Value);
                    nast[41] = System.Convert.ToByte(numericUpDown19.Value);
                    nast[42] = System.Convert.ToByte(numericUpDown20.Value);
                    nast[43] = System.Convert.ToByte(numericUpDown21.Value);
                    nast[44] = System.Convert.ToByte(numericUpDown22.Value);
                    nast[45] = System.Convert.ToByte(numericUpDown23.Value);
                    nast[46] = System.Convert.ToByte(cbTypePR1.SelectedIndex);
                    nast[47] = System.Convert.ToByte(cbTypePR2.SelectedIndex);
                    try
                    {
                        ((Ixdevel5210)pramers[ind]).Open();
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        System.Threading.Thread.Sleep(100);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x1);
                        ((Ixdevel5210)pramers[ind]).usart_print(0x5);
                        // Sends 48 payload bytes.
                        for (i = 0; i <= 47; i++)
                        {
                            ((Ixdevel5210)pramers[ind]).usart_print(nast[i]);
                        }
                        ((Ixdevel5210)pramers[ind]).usart_print(0xff);
                        ((Ixdevel5210)pramers[ind]).Close();
                    }
                    catch
                    { ((Ixdevel5210)pramers[ind]).Close(); MessageBox.Show("Отправить настройки не удалось"); break; }
                    MessageBox.Show("Настройки на " + ((Ixdevel5210)pramers[ind]).Val.name + " отправлены");
                    break;
                // Read-modify-write like case 1, using Get_nast510_02 and Set_nast510_02 and
                // covering bytes 0..47. The layout is case 4's with each adjacent byte pair
                // swapped.
                case 5://4.5. 510.02
                    p = ((Ixdevel5210)pramers[ind]).Get_nast510_02(ref nast);
                    if (p == 0)
                    {
                        dt = (System.Convert.ToByte(numericUpDown4.Value) * 1000) + (System.Convert.ToByte(numericUpDown5.Value) * 100)
                            + (System.Convert.ToByte(numericUpDown6.Value) * 10) + (System.Convert.ToByte(numericUpDown7.Value));

                        tempfloat = System.Convert.ToByte(numericUpDown8.Value) * 100000 + System.Convert.ToByte(numericUpDown9.Value) * 10000
                            + System.Convert.ToByte(numericUpDown10.Value) * 1000;
                        tempfloat += System.Convert.ToByte(numericUpDown11.Value) * 100 + System.Convert.ToByte(numericUpDown12.Value) * 10
                            + System.Convert.ToByte(numericUpDown13.Value);
                        dt += (tempfloat / 1000000);
                        ((Ixdevel5210)pramers[ind]).FloatToData(dt, ref nast, 0);

                        dt = (System.Convert.ToByte(numericUpDown14.Value) * 1000) + (System.Convert.ToByte(numericUpDown15.Value) * 100)
                            + (System.Convert.ToByte(numericUpDown16.Value) * 10) + (System.Convert.ToByte(numericUpDown17.Value));

                        tempfloat = System.Convert.ToByte(numericUpDown18.Value) * 100000 + System.Convert.ToByte(numericUpDown19.Value) * 10000
                            + System.Convert.ToByte(numericUpDown20.Value) * 1000;
                        tempfloat += System.Convert.ToByte(numericUpDown21.Value) * 100 + System.Convert.ToByte(numericUpDown22.Value) * 10
                            + System.Convert.ToByte(numericUpDown23.Value);
                        dt += (tempfloat / 1000000);
                        ((Ixdevel5210)pramers[ind]).FloatToData(dt, ref nast, 4);


                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinG1.Text), ref nast, 8);

                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMinG2.Text), ref nast, 12);


                        
                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxG1.Text), ref nast, 16);


                        ((Ixdevel5210)pramers[ind]).FloatToData(float.Parse(tbMaxG2.Text), ref nast, 20);


                        nast[24] = System.Convert.ToByte(numericUpDown2.Value); //date
                        nast[25] = System.Convert.ToByte(numericUpDown1.Value);
                        // With 123.45 as the first value, bytes 26..35 are 1,0,3,2,5,4,0,0,0,0.
                        nast[27] = System.Convert.ToByte(numericUpDown4.Value); //время
                        nast[26] = System.Convert.ToByte(numericUpDown5.Value);
                        nast[29] = System.Convert.ToByte(numericUpDown6.Value);
                        nast[28] = System.Convert.ToByte(numericUpDown7.Value);
                        nast[31] = System.Convert.ToByte(numericUpDown8.Value);
                        nast[30] = System.Convert.ToByte(numericUpDown9.Value);
                        nast[33] = System.Convert.ToByte(numericUpDown10.Value);
                        nast[32] = System.Convert.ToByte(numericUpDown11.Value);
                        nast[35] = System.Convert.ToByte(numericUpDown12.Value);
                        nast[34] = System.Convert.ToByte(numericUpDown13.Value);
                        nast[37] = System.Convert.ToByte(numericUpDown14.Value);//затухание
                        nast[36] = System.Convert.ToByte(numericUpDown15.Value);
                        nast[39] = System.Convert.ToByte(numericUpDown16.Value);
                        nast[38] = System.Convert.ToByte(numericUpDown17.Value);
                        nast[41] = System.Convert.ToByte(numericUpDown18.Value);
                        nast[40] = System.Convert.ToByte(numericUpDown19.Value);
                        nast[43] = System.Convert.ToByte(numericUpDown20.Value);
                        nast[42] = System.Convert.ToByte(numericUpDown21.Value);
                        nast[45] = System.Convert.ToByte(numericUpDown22.Value);
                        nast[44] = System.Convert.ToByte(numericUpDown23.Value);
                        nast[47] = System.Convert.ToByte(cbTypePR1.SelectedIndex);
                        nast[46] = System.Convert.ToByte(cbTypePR2.SelectedIndex);

                        // A result greater than zero is reported as a write error, and a zero
                        // result shows no message.
                        if (((Ixdevel5210)pramers[ind]).Set_nast510_02(nast) > 0)
                        {
                            MessageBox.Show("Ошибка записи настроек");
                        }
                    }
                    else
                    {
                        // The read step returned nonzero, so no write takes place.
                        MessageBox.Show("Настройки записаны не были");
                    }
                    break;
            }
        }
    }
}
