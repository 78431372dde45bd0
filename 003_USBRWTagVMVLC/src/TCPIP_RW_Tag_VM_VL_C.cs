/*
 * A serial-port form that reads and writes user data on numbered heads through a T_Controller. The
 * constructor fills the port list and the serial-setting defaults. The connection button builds
 * and opens a T_Controller from those settings, or closes and drops it, and keeps the connected
 * flag in step. The read handler shows returned bytes as a hex grid in outputText. The write
 * handler parses that same box back into bytes, so read results can be edited and written back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using BIS_V_TCPIP_DLL;

namespace USB_RW_Tag_VM_VL_C
{
    public partial class TCPIP_RW_Tag_VM_VL_C : Form
    {
        /// <summary>
        /// Stays null until a connection is opened, and is set back to null on close; the read and
        /// write handlers use it only while connected is true.
        /// </summary>
        public T_Controller Contr { get; private set; }
        /// <summary>
        /// Set only after Open succeeds and cleared on close; read and write check it before
        /// calling Contr.
        /// </summary>
        public bool connected = false;

        /// <summary>
        /// The parity and stop-bit items are spelled as Parity and StopBits enum names, because
        /// usb_connection_Click passes the selected text to Enum.Parse. Index 2 selects "None"
        /// parity and index 1 selects "One" stop bit.
        /// </summary>
        public TCPIP_RW_Tag_VM_VL_C()
        {
            InitializeComponent();
            refreshComboBoxPorts();
            baud_rate.Text  = "230400";
            data_bits.Text  = "8";
            combo_parity.Items.Add("Even");
            combo_parity.Items.Add("Mark");
            combo_parity.Items.Add("None");
            combo_parity.Items.Add("Odd");
            combo_parity.Items.Add("Space");
            combo_stop_bits.Items.Add("None");
            combo_stop_bits.Items.Add("One");
            combo_stop_bits.Items.Add("OnePointFive");
            combo_stop_bits.Items.Add("Two");
            combo_parity.SelectedIndex     = 2;
            combo_stop_bits.SelectedIndex  = 1;

            // Selecting Head 1 means getRadioHead returns 1 unless the user picks another head.
            h1_select.Select();
        }

        private void port_refresh_Click(object sender, EventArgs e)
        {
            refreshComboBoxPorts();
        }

        private void usb_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button button = sender as Button;
                // One button toggles the connection, and connected decides which way it goes.
                if (!connected)
                {
                    string selected_port                = combo_ports.Text;
                    int selected_baud_rate              = Convert.ToInt32(baud_rate.Text);
                    int selected_data_bits              = Convert.ToInt32(data_bits.Text);
                    Parity selected_parity              = (Parity)Enum.Parse(typeof(Parity), combo_parity.Text);
                    StopBits selected_stop_bits         = (StopBits)Enum.Parse(typeof(StopBits), combo_stop_bits.Text);
                    // Any parse failure above (for example a non-numeric baud rate) throws before
                    // this point, so connected stays false and the catch shows the message.
                    Contr = new T_Controller(selected_port, selected_baud_rate, selected_parity, selected_data_bits, selected_stop_bits);
                    Contr.Open();
                    connected           = true;
                    button.Text         = "Close Transport Channel";
                    // The status text is followed by whatever ReadVersion returns.
                    outputText.Text     = "Successfully connected\n" + Contr.ReadVersion();
                }
                else
                {
                    Contr.Close();
                    Contr.Dispose();
                    Contr               = null;
                    connected           = false;
                    button.Text         = "Open Transport Channel";
                    outputText.Text     = "Connection closed successfully";
                }
            }
            catch (Exception ex)
            {
                outputText.Text         = "Error: " + ex.Message;
            }
        }

        private void read_tag_Click(object sender, EventArgs e)
        {
            try
            {
                int head                = getRadioHead();
                // The <= 1024 check runs only after both TryParse calls succeed, so Convert cannot
                // throw here. A length of 0 passes this check.
                if (uint.TryParse(startaddress.Text, out uint address) && uint.TryParse(length.Text, out uint length_bytes) && (Convert.ToUInt32(length.Text) <= 1024))
                {
                    if (connected)
                    {
                        // Validation happens before the connection check, so bad input reports an
                        // input error even when not connected.
                        byte[] result       = Contr.ReadUserData(head, address, length_bytes, "U");
                        outputText.Text     = ByteArrayToHexString(result);
                    }
                    else
                    {
                        outputText.Text     = "Error: Transport Channel is not active";
                    }
                }
                else
                {
                    outputText.Text         = "Error: Invalid Address and/or Length";
                }
            }
            catch (Exception ex)
            {
                outputText.Text         = "Error: " + ex.Message;
            }
        }

        private void write_tag_Click(object sender, EventArgs e)
        {
            try {
                int head = getRadioHead();
                // Spaces and "\n" are removed so the grid from ByteArrayToHexString can be written
                // back as is. For example, "01 02 03 04" becomes "01020304".
                string inputString      = outputText.Text.Replace(" ", "").Replace("\n", "");

                // Two hex digits are needed per byte: with length 4, exactly 8 characters are
                // required. A non-numeric length makes Convert throw here, and the catch reports
                // it.
                if (inputString.Length == (Convert.ToUInt32(length.Text) * 2))
                {
                    string[] splitStrings = SplitParts2Char(inputString);
                    // Convert.ToByte with base 16 throws on a pair that is not hex, which the
                    // catch reports.
                    byte[] byteArray = splitStrings.Select(s => Convert.ToByte(s, 16)).ToArray();

                    if (uint.TryParse(startaddress.Text, out uint address) && uint.TryParse(length.Text, out uint length_bytes) && (Convert.ToUInt32(length.Text) <= 1024))
                    {
                        if (connected)
                        {
                            Contr.WriteUserData(head, address, length_bytes, byteArray, "U");
                            outputText.Text = "Data successfully written";
                        } else
                        {
                            outputText.Text = "Error: Transport Channel is not active";
                        }
                    }
                    else
                    {
                        outputText.Text     = "Error: Invalid Address and/or Length";
                    }
                } else
                {
                    outputText.Text         = "Data to write has to be as many bytes as Write Length";
                }
            }
            catch (Exception ex)
            {
                outputText.Text             = "Error: " + ex.Message;
            }
        }

        private void support_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Technical Service contact information:\n\nElnovex GmbH\nExamplestrasse 1\n00000 Sampletown\nGermany\n\nTel.: +49 0000 000 - 000\nFax: +49 0000 000 - 001\nE-mail: service@vendor-support.example\nWeb: http://www.vendor-support.example/", "Support");
        }
    
        private void disclaimer_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The demo module/video/presentation/manual made available here without cost is a generally accepted example application. These examples shall support programming and conception of e.g. PLC applications and shall provide possible methods of resolution.\n\nThe user is not entitled to claim for warranty, fault clearance and updates. In particular there is excluded any claims against Elnovex for damages that might result from the use of these examples.\n\nExcluded from this limitation of liability shall be\n(a) those damages that are based on injury to life, limb or health,\n(b) a liability according to the Produkthaftungsgesetz (German Product Liability Law) and\n(c) cases of willful intent.\n\nPlease check if these examples are serviceable for your application before adapting it in plants and machineries!\n\nBy using the example available without cost you accept the limitation of warranty and liability!", "Disclaimer of Liability");
        }

        //Method to refresh ComboBox showing all the the currently available COM-Ports
        public void refreshComboBoxPorts()
        {
            // The previous items are cleared so ports that have disappeared are not listed.
            combo_ports.Items.Clear();
            string[] ports = null;
            int availablePorts = -1;
            string newPortExists = null;
       
            ports = SerialPort.GetPortNames();
            if (ports.Length > 0)
            {           
                // newPortExists is null while the loop runs, so it never matches a port name, and
                // the loop stops only at the upper bound. Every port is therefore added, in the
                // order GetPortNames returned.
                do
                {
                    availablePorts = availablePorts + 1;          
                    combo_ports.Items.Add(ports[availablePorts]);  
                }
                while (((ports[availablePorts] != newPortExists) && (availablePorts != ports.GetUpperBound(0))));
                
                // Only the array is sorted, not the combo items. With {"COM3","COM1"}, the list
                // shows COM3 then COM1, but COM1 is selected below. The sort is by string, so
                // "COM10" comes before "COM2".
                Array.Sort(ports);
                
                if ( availablePorts == ports.GetUpperBound(0))
                {
                    newPortExists = ports[0];        
                }

                // With the DropDownList style, setting Text selects the matching item. This block
                // runs only when at least one port exists.
                combo_ports.Text = ports[0];
            }

        }

        /// <summary>
        /// Returns 1 to 4 for the first checked head, or 0 when no head button is checked.
        /// </summary>
        private int getRadioHead()
        {
            int ret_head = 0;
            if (h1_select.Checked == true) { ret_head = 1; } else if (h2_select.Checked == true) { ret_head = 2; } else if (h3_select.Checked == true) { ret_head = 3; } else if (h4_select.Checked == true) { ret_head = 4; }

            return ret_head;
        }

        private static string ByteArrayToHexString(byte[] byteArray)
        {
            // Convert the byte array to a hexadecimal string representation
            int breakPoint = 0;
            StringBuilder hexString = new StringBuilder();
            // breakPoint is the byte's column in a 16-byte row. Columns 0 to 14 get one trailing
            // space, column 7 gets three to split the row into halves of 8, and column 15 ends the
            // row with "\n" and resets the count. Sixteen bytes 00 to 0F give "00 01 … 07   08 …
            // 0E 0F\n". An empty array gives "".
            for (int i = 0; i < byteArray.Length; i++)
            {
                if (breakPoint < 15)
                {
                    if (breakPoint == 7) { hexString.Append(byteArray[i].ToString("X2") + "   "); } else { hexString.Append(byteArray[i].ToString("X2") + " "); }
                    breakPoint++;
                } else
                {
                    hexString.Append(byteArray[i].ToString("X2") + "\n");
                    breakPoint = 0;
                }

            }
            return hexString.ToString();
        }

        /// <summary>
        /// Splits the input into two-character pieces in order. An odd-length input leaves a
        /// one-character last piece: "ABC" gives {"AB","C"}.
        /// </summary>
        private string[] SplitParts2Char(string input)
        {
            List<string> result = new List<string>();
            int counter = 0;
            string twoparts = "";

            foreach (char c in input)
            {
                twoparts += c.ToString();
                counter++;

                if (counter == 2)
                {
                    result.Add(twoparts);
                    twoparts = "";
                    counter = 0;
                }
            }

            // Remainder if uneven
            if (twoparts != "")
                result.Add(twoparts);

            return result.ToArray();
        }
    }
}
