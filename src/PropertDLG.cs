/*
 * Prepares the device settings dialog: it picks default entries for type, rate, data bits, stop
 * bits and parity, then fills the port list from ComPort.GetFreeComs and selects the first port
 * found.
 */
using System;
using System.Windows.Forms;

namespace PridaRel
{
    /// <summary>
    /// Диалог параметров устройства
    /// </summary>
    public partial class PropertDLG : Form
    {
        public PropertDLG()
        {
            InitializeComponent();
            typePR.SelectedIndex = 0;
            Rate.SelectedIndex = 1;
            Bits.SelectedIndex = 1;
            Stop.SelectedIndex = 0;
            Parity.SelectedIndex = 0;
            // Порт COM1 задаётся заранее, чтобы поиск не открывал порт по умолчанию.
            ComPort port = new ComPort();
            port.PortName = "COM1";
            string[] coms = new string[10];
            int count = port.GetFreeComs(ref coms);
            port.Close();
            // Only the first count entries of coms are added; if none are found the list stays
            // empty and nothing is selected.
            for (int i = 0; i < count; i++)
            {
                PortNames.Items.Add(coms[i]);
            }
            if (count > 0)
            {
                PortNames.SelectedIndex = 0;
            }
        }
    }
}
