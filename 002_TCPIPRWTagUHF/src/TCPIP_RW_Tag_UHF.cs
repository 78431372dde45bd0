/*
 * Windows Forms front end that opens controller connections from typed endpoints and drives tag
 * operations on four heads through T_Controller from BIS_V_TCPIP_DLL. One controller (Contr) can
 * serve every head, or up to four controllers (Contr_H1 to Contr_H4) can each serve one head;
 * boolean flags record which are open and keep the two modes apart. Each operation handler reads
 * the head from the radio buttons, uses the single controller if it is open and otherwise that
 * head's controller, then writes a status or error text into outputText. A scan fills taglist and
 * the combo box, which Select Tag then indexes. A bulk read prints hex into outputText, and a bulk
 * write parses hex back out of that same box; any exception in a handler is caught and shown as
 * its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using BIS_V_TCPIP_DLL;
using BIS_V_TCPIP_DLL.Helpers;


namespace TCPIP_RW_Tag_UHF
{
    public partial class TCPIP_RW_Tag_UHF : Form
    {
        /// <summary>
        /// Result of the last successful bulk read; it is replaced on each read and is only
        /// formatted for display.
        /// </summary>
        public byte[] data;
        /// <summary>
        /// List from the last successful scan. Combo item i is added from Tags[i] in the same loop,
        /// so the combo's SelectedIndex indexes straight into Tags.
        /// </summary>
        public T_TagList taglist;

        /// <summary>
        /// Controller for single-port mode; it serves every head, and the head number is passed
        /// with each call.
        /// </summary>
        public T_Controller Contr
        {
            get;
            private set;
        }
        /// <summary>
        /// Controllers for multi-port mode, one per head, each opened on its own port of the
        /// multi-mode IP address. Contr_H2 to Contr_H4 below follow the same pattern.
        /// </summary>
        public T_Controller Contr_H1
        {
            get;
            private set;
        }
        public T_Controller Contr_H2
        {
            get;
            private set;
        }
        public T_Controller Contr_H3
        {
            get;
            private set;
        }
        public T_Controller Contr_H4
        {
            get;
            private set;
        }

        /// <summary>
        /// Open-state flags that the handlers route on. Opening single mode needs all four multi
        /// flags false, and opening a head needs s_active false, so s_active is never true while
        /// any m_hN_active flag is.
        /// </summary>
        public bool s_active = false;
        public bool m_h1_active = false;
        public bool m_h2_active = false;
        public bool m_h3_active = false;
        public bool m_h4_active = false;

        /// <summary>
        /// Fills the endpoint boxes with defaults, with consecutive ports for the four heads. It
        /// checks Head 1 and EPC so getRadioHead returns 1 and the scan has an ID type before the
        /// user picks anything.
        /// </summary>
        public TCPIP_RW_Tag_UHF()
        {
            InitializeComponent();
            single_ipaddress.Text = "192.168.1.1";
            single_port.Text = "10001";

            multi_ipaddress.Text = "192.168.1.1";
            multi_port_h1.Text = "10001";
            multi_port_h2.Text = "10002";
            multi_port_h3.Text = "10003";
            multi_port_h4.Text = "10004";

            // Default tag limit for both the scan and the bulk read/write; each handler parses the
            // box with Convert.ToInt32 when it runs.
            max_tags.Text = "255";
            max_tags_rw.Text = "255";

            h1_select.Checked = true;
            epc_select.Checked = true;
        }

        /// <summary>
        /// Toggles the single-port channel. The sender's button caption flips between open and
        /// close, and s_active decides which action the next click takes.
        /// </summary>
        private void single_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                // Opens only when no channel of either mode is open. A bad port text or IP text
                // throws in Convert or IPAddress.Parse, before anything is created, and the catch
                // shows the message.
                if (s_active == false && m_h1_active == false
                    && m_h2_active == false && m_h3_active == false && m_h4_active == false)
                {
                    string ip = single_ipaddress.Text;
                    int port = Convert.ToInt32(single_port.Text);
                    IPEndPoint controller = new IPEndPoint(IPAddress.Parse(ip), port);
                    Contr = new T_Controller(controller, 1, false);
                    Contr.Open();
                    // The flag is set only after Open and before ReadVersion. If Open throws, the
                    // flag stays false and the button still offers to open.
                    s_active = true;
                    btn.Text = "Close Transport Channel";
                    outputText.Text = "Successfully connected (Single-Port)\n" + Contr.ReadVersion();
                }
                else if( s_active == true && m_h1_active == false
                    && m_h2_active == false && m_h3_active == false && m_h4_active == false)
                {
                    // Close, then Dispose, then drop the reference and clear the flag. Later
                    // handlers route only on the flag, so clearing it stops them from using the
                    // disposed controller.
                    Contr.Close();
                    Contr.Dispose();
                    Contr = null;
                    s_active = false;
                    btn.Text = "Open Transport Channel";
                    outputText.Text = "Connection closed successfully (Single-Port)";
                }
                else
                    outputText.Text = "Error: Multi-Port mode already in use";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Toggles the Head 1 channel in multi-port mode. It is blocked only by an open single-port
        /// channel, so the four heads open and close independently. The H2, H3 and H4 handlers
        /// below repeat this with their own port box, controller and flag.
        /// </summary>
        private void multi_h1_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                // The else branch is reached only when s_active is true, so its message always
                // refers to single-port mode.
                if (s_active == false && m_h1_active == false)
                {
                    string ip = multi_ipaddress.Text;
                    int port = Convert.ToInt32(multi_port_h1.Text);
                    IPEndPoint controller = new IPEndPoint(IPAddress.Parse(ip), port);
                    Contr_H1 = new T_Controller(controller, 1, false);
                    Contr_H1.Open();
                    m_h1_active = true;
                    btn.Text = "Close Transport Channel";
                    outputText.Text = "Successfully connected to Head 1 Port (Multi-Port)\n" + Contr_H1.ReadVersion();
                }
                else if(s_active == false && m_h1_active == true)
                {
                    Contr_H1.Close();
                    Contr_H1.Dispose();
                    Contr_H1 = null;
                    m_h1_active = false;
                    btn.Text = "Open Transport Channel";
                    outputText.Text = "Head 1 connection closed successfully (Multi-Port)";
                }
                else
                    outputText.Text = "Error: Single-Port mode already in use";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Same toggle as Head 1, using multi_port_h2, Contr_H2 and m_h2_active.
        /// </summary>
        private void multi_h2_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (s_active == false && m_h2_active == false)
                {
                    string ip = multi_ipaddress.Text;
                    int port = Convert.ToInt32(multi_port_h2.Text);
                    IPEndPoint controller = new IPEndPoint(IPAddress.Parse(ip), port);
                    Contr_H2 = new T_Controller(controller, 1, false);
                    Contr_H2.Open();
                    m_h2_active = true;
                    btn.Text = "Close Transport Channel";
                    outputText.Text = "Successfully connected to Head 2 Port (Multi-Port)\n" + Contr_H2.ReadVersion();
                }
                else if (s_active == false && m_h2_active == true)
                {
                    Contr_H2.Close();
                    Contr_H2.Dispose();
                    Contr_H2 = null;
                    m_h2_active = false;
                    btn.Text = "Open Transport Channel";
                    outputText.Text = "Head 2 connection closed successfully (Multi-Port)";
                }
                else
                    outputText.Text = "Error: Single-Port mode already in use";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Same toggle as Head 1, using multi_port_h3, Contr_H3 and m_h3_active.
        /// </summary>
        private void multi_h3_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (s_active == false && m_h3_active == false)
                {
                    string ip = multi_ipaddress.Text;
                    int port = Convert.ToInt32(multi_port_h3.Text);
                    IPEndPoint controller = new IPEndPoint(IPAddress.Parse(ip), port);
                    Contr_H3 = new T_Controller(controller, 1, false);
                    Contr_H3.Open();
                    m_h3_active = true;
                    btn.Text = "Close Transport Channel";
                    outputText.Text = "Successfully connected to Head 3 Port (Multi-Port)\n" + Contr_H3.ReadVersion();
                }
                else if (s_active == false && m_h3_active == true)
                {
                    Contr_H3.Close();
                    Contr_H3.Dispose();
                    Contr_H3 = null;
                    m_h3_active = false;
                    btn.Text = "Open Transport Channel";
                    outputText.Text = "Head 3 connection closed successfully (Multi-Port)";
                }
                else
                    outputText.Text = "Error: Single-Port mode already in use";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Same toggle as Head 1, using multi_port_h4, Contr_H4 and m_h4_active.
        /// </summary>
        private void multi_h4_connection_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = sender as Button;
                if (s_active == false && m_h4_active == false)
                {
                    string ip = multi_ipaddress.Text;
                    int port = Convert.ToInt32(multi_port_h4.Text);
                    IPEndPoint controller = new IPEndPoint(IPAddress.Parse(ip), port);
                    Contr_H4 = new T_Controller(controller, 1, false);
                    Contr_H4.Open();
                    m_h4_active = true;
                    btn.Text = "Close Transport Channel";
                    outputText.Text = "Successfully connected to Head 4 Port (Multi-Port)\n" + Contr_H4.ReadVersion();
                }
                else if (s_active == false && m_h4_active == true)
                {
                    Contr_H4.Close();
                    Contr_H4.Dispose();
                    Contr_H4 = null;
                    m_h4_active = false;
                    btn.Text = "Open Transport Channel";
                    outputText.Text = "Head 4 connection closed successfully (Multi-Port)";
                }
                else
                    outputText.Text = "Error: Single-Port mode already in use";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Reads the antenna power of the selected head into the antennapower box. It uses the
        /// routing that every tag handler below shares: the single controller takes any head, and
        /// otherwise only the matching open head controller is used.
        /// </summary>
        private void get_antennapower_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                int head = getRadioHead();
                // The single-port check comes first, so in single mode the head's own flag is not
                // consulted.
                if(s_active == true)
                    antennapower.Text = Contr.GetAntennaPower(head);
                else if (head == 1 && m_h1_active == true)
                    antennapower.Text = Contr_H1.GetAntennaPower(head);
                else if (head == 2 && m_h2_active == true)
                    antennapower.Text = Contr_H2.GetAntennaPower(head);
                else if (head == 3 && m_h3_active == true)
                    antennapower.Text = Contr_H3.GetAntennaPower(head);
                else if (head == 4 && m_h4_active == true)
                    antennapower.Text = Contr_H4.GetAntennaPower(head);
                else 
                {
                    // error_free suppresses the success text, which would otherwise overwrite this
                    // error message.
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                if(error_free == true)
                    outputText.Text = "Antenna Power of Head " + head + " fetched successfully";                
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Sends the text of the antennapower box unchanged as the new power for the selected head,
        /// with the same routing as the get handler. Parsing and range checks are left to the
        /// controller call.
        /// </summary>
        private void set_antennapower_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                int head = getRadioHead();
                if (s_active == true)
                    Contr.SetAntennaPower(head, antennapower.Text);
                else if (head == 1 && m_h1_active == true)
                    Contr_H1.SetAntennaPower(head, antennapower.Text);
                else if (head == 2 && m_h2_active == true)
                    Contr_H2.SetAntennaPower(head, antennapower.Text);
                else if (head == 3 && m_h3_active == true)
                    Contr_H3.SetAntennaPower(head, antennapower.Text);
                else if (head == 4 && m_h4_active == true)
                    Contr_H4.SetAntennaPower(head, antennapower.Text);
                else
                {
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                if (error_free == true)
                    outputText.Text = "Antenna Power of Head " + head + " set successfully";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Scans the selected head for tags and lists their IDs in the combo box. The EPC/TID
        /// choice picks the ID kind, max_tags caps the count, and the checkbox limits the result to
        /// selected tags.
        /// </summary>
        private void scan_list_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                bool epc = false;
                // The only-selected option goes to the controller as the string "0" or "1", not as
                // a bool.
                string only_selected = "0";
                int head = getRadioHead();
                // Cleared before routing, so after a failed scan the combo is empty even though
                // taglist still holds the previous result.
                combo_taglist.Items.Clear();
                if (epc_select.Checked == true)
                    epc = true;
                if (selected_tags_only.Checked == true)
                    only_selected = "1";
                if (s_active == true)
                {
                    // Set_BIS_V_Head is called with the head number on the same controller,
                    // immediately before GetMultipleTags.
                    Contr.Set_BIS_V_Head(head, true);
                    taglist = Contr.GetMultipleTags(epc, Convert.ToInt32(max_tags.Text), only_selected);
                }
                else if (head == 1 && m_h1_active == true)
                {
                    Contr_H1.Set_BIS_V_Head(head, true);
                    taglist = Contr_H1.GetMultipleTags(epc, Convert.ToInt32(max_tags.Text), only_selected);
                }
                else if (head == 2 && m_h2_active == true)
                {
                    Contr_H2.Set_BIS_V_Head(head, true);
                    taglist = Contr_H2.GetMultipleTags(epc, Convert.ToInt32(max_tags.Text), only_selected);
                }
                else if (head == 3 && m_h3_active == true)
                {
                    Contr_H3.Set_BIS_V_Head(head, true);
                    taglist = Contr_H3.GetMultipleTags(epc, Convert.ToInt32(max_tags.Text), only_selected);
                }
                else if (head == 4 && m_h4_active == true)
                {
                    Contr_H4.Set_BIS_V_Head(head, true);
                    taglist = Contr_H4.GetMultipleTags(epc, Convert.ToInt32(max_tags.Text), only_selected);
                }
                else
                {
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                if (error_free == true)
                {
                    // Each ID becomes an uppercase spaced hex string. For example, ID bytes 0x30
                    // 0x08 show as "30 08 ".
                    for (int i = 0; i < taglist.TagCount; i++)
                    {
                        string tag_id = ByteArrayToHexString(taglist.Tags[i].Get_ID_Data());
                        combo_taglist.Items.Add(tag_id);
                    }
                    // Select Tag is enabled only when at least one tag is listed, and the first
                    // one is preselected, so select_tag_Click gets a valid index.
                    if (combo_taglist.Items.Count > 0)
                    {
                        combo_taglist.SelectedIndex = 0;
                        select_tag.Enabled = true;
                    }
                    // Size is shown as reported by the tag list; it is not computed here.
                    outputText.Text = "Found: " + taglist.TagCount + ", Length: " + taglist.Size + " - at Head " + head;
                }
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Changing the head disables Select Tag until a new scan, so a tag scanned at one head is
        /// not selected at another. Heads 2 to 4 below do the same.
        /// </summary>
        private void h1_select_CheckedChanged(object sender, EventArgs e)
        {
            select_tag.Enabled = false;
        }

        private void h2_select_CheckedChanged(object sender, EventArgs e)
        {
            select_tag.Enabled = false;
        }

        private void h3_select_CheckedChanged(object sender, EventArgs e)
        {
            select_tag.Enabled = false;
        }

        private void h4_select_CheckedChanged(object sender, EventArgs e)
        {
            select_tag.Enabled = false;
        }

        /// <summary>
        /// Selects the tag chosen in the combo box at the chosen head, passing that tag's ID length
        /// and bytes from taglist.
        /// </summary>
        private void select_tag_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                int head = getRadioHead();
                // Valid only because the button is enabled after a scan that listed tags and
                // disabled again on a head change.
                int index = combo_taglist.SelectedIndex;
                // IDType is held as text and converted by member name. A name that is not in
                // ENum_DataTypes makes Enum.Parse throw, and the catch shows the error.
                ENum_DataTypes id_type = (ENum_DataTypes)Enum.Parse(typeof(ENum_DataTypes), taglist.IDType);
                if (s_active == true)
                    Contr.Select(head, id_type, taglist.Tags[index].ID_Length, taglist.Tags[index].Get_ID_Data(), 0u, 0u, null);
                else if (head == 1 && m_h1_active == true)
                    Contr_H1.Select(head, id_type, taglist.Tags[index].ID_Length, taglist.Tags[index].Get_ID_Data(), 0u, 0u, null);
                else if (head == 2 && m_h2_active == true)
                    Contr_H2.Select(head, id_type, taglist.Tags[index].ID_Length, taglist.Tags[index].Get_ID_Data(), 0u, 0u, null);
                else if (head == 3 && m_h3_active == true)
                    Contr_H3.Select(head, id_type, taglist.Tags[index].ID_Length, taglist.Tags[index].Get_ID_Data(), 0u, 0u, null);
                else if (head == 4 && m_h4_active == true)
                    Contr_H4.Select(head, id_type, taglist.Tags[index].ID_Length, taglist.Tags[index].Get_ID_Data(), 0u, 0u, null);
                else
                {
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                if (error_free == true)
                    outputText.Text = "Tag " + ByteArrayToHexString(taglist.Tags[index].Get_ID_Data()) + "at Head " + head + " selected";
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Asks the routed controller to unselect tags at the selected head. It needs no scan and
        /// does not touch taglist or the combo.
        /// </summary>
        private void unselect_tag_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                int head = getRadioHead();
                if (s_active == true)
                    Contr.Unselect(head);
                else if (head == 1 && m_h1_active == true)
                    Contr_H1.Unselect(head);
                else if (head == 2 && m_h2_active == true)
                    Contr_H2.Unselect(head);
                else if (head == 3 && m_h3_active == true)
                    Contr_H3.Unselect(head);
                else if (head == 4 && m_h4_active == true)
                    Contr_H4.Unselect(head);
                else
                {
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                if (error_free == true)
                    outputText.Text = "Unselected all Tags at Head " + head ;
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Bulk-reads user data from tags at the selected head, starting at startaddress for length
        /// bytes, limited by max_tags_rw and optionally to selected tags. The result is shown as a
        /// hex dump.
        /// </summary>
        private void read_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                uint start;
                uint len;
                int head = getRadioHead();
                string only_selected = "0";
                if (only_selected_tags_rw.Checked == true)
                    only_selected = "1";
                string start_address = startaddress.Text;
                string length_to_read = length.Text;
                // When either TryParse fails, the left side of || is already true, so
                // Convert.ToUInt32 runs only on text known to parse. Length 1024 passes and 1025
                // is rejected; a negative or non-numeric value fails TryParse.
                if (!(uint.TryParse(start_address, out start) && uint.TryParse(length_to_read, out len)) ||
                    Convert.ToUInt32(length_to_read) > 1024)
                {
                    error_free = false;
                    outputText.Text = "Error: Invalid Address and/or Length";
                }
                else if (s_active == true)
                    data = Contr.ReadUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text));
                else if (head == 1 && m_h1_active == true)
                    data = Contr_H1.ReadUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text));
                else if (head == 2 && m_h2_active == true)
                    data = Contr_H2.ReadUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text));
                else if (head == 3 && m_h3_active == true)
                    data = Contr_H3.ReadUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text));
                else if (head == 4 && m_h4_active == true)
                    data = Contr_H4.ReadUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text));
                else
                {
                    error_free = false;
                    outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                }
                // Only a successful read reaches this line, so data is the fresh result and not
                // the previous one.
                if(error_free == true)
                    outputText.Text = ByteArrayToHexString_Data(data);
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }
        /// <summary>
        /// Bulk-writes hex bytes taken from outputText to tags at the selected head. The user can
        /// edit a read dump in place and write it back.
        /// </summary>
        private void write_Click(object sender, EventArgs e)
        {
            try
            {
                bool error_free = true;
                uint start;
                uint len;
                int head = getRadioHead();
                string only_selected = "0";
                if (only_selected_tags_rw.Checked == true)
                    only_selected = "1";
                string start_address = startaddress.Text;
                string length_to_write = length.Text;
                string data_raw = outputText.Text;
                // Removes the spaces and line breaks that ByteArrayToHexString_Data inserts, so a
                // dump turns back into plain hex digits.
                string data_to_write = data_raw.Replace(" ", "").Replace("\n", "");
                // Requires exactly two hex digits per byte. For example, length 4 needs 8 digits
                // such as "0A1B2C3D". Non-numeric length text throws here, before the later
                // TryParse, and ends in the catch.
                if (data_to_write.Length == Convert.ToUInt32(length_to_write) * 2)
                {
                    // The length check above makes the digit count even, so every part is a full
                    // pair.
                    string[] charPairs = SplitParts2Char(data_to_write);
                    // Each pair is parsed as base 16, so "0A" becomes 10. A character that is not
                    // a hex digit throws before any write is attempted.
                    byte[] write_data = charPairs.Select(s => Convert.ToByte(s, 16)).ToArray();
                    // Because the length check above already parsed the length, this mainly
                    // rejects a bad start address or a length over 1024.
                    if (!(uint.TryParse(start_address, out start) && uint.TryParse(length_to_write, out len)) ||
                        Convert.ToUInt32(length_to_write) > 1024)
                    {
                        error_free = false;
                        outputText.Text = "Error: Invalid Address and/or Length";
                    }
                    else if (s_active == true)
                        Contr.WriteUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text), write_data);
                    else if (head == 1 && m_h1_active == true)
                        Contr_H1.WriteUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text), write_data);
                    else if (head == 2 && m_h2_active == true)
                        Contr_H2.WriteUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text), write_data);
                    else if (head == 3 && m_h3_active == true)
                        Contr_H3.WriteUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text), write_data);
                    else if (head == 4 && m_h4_active == true)
                        Contr_H4.WriteUserDataBulk(head, start, len, only_selected, Convert.ToInt32(max_tags_rw.Text), write_data);
                    else
                    {
                        error_free = false;
                        outputText.Text = "Error: Head " + head + " Transport Channel is not active";
                    }
                    if (error_free == true)
                        outputText.Text = "Data successfully written";
                }
                else
                {
                    outputText.Text = "Error: Data to write has to be as many bytes as write length";
                }
            }
            catch (Exception exc)
            {
                outputText.Text = "Error: " + exc.Message;
            }
        }

        /// <summary>
        /// Shows fixed contact text in a message box; no state is touched.
        /// </summary>
        private void support_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Technical Service contact information:\n" +
                "\nElnovex GmbH" +
                "\nSample Street 1" +
                "\n00000 Sampletown" +
                "\nGermany" +
                "\n" +
                "\nTel.: +49 0000 000 - 000" +
                "\nFax: +49 0000 000 - 001" +
                "\nE-mail: service@vendor.example" +
                "\nWeb: http://www.vendor.example/"
                , "Support");
        }

        /// <summary>
        /// Shows the fixed disclaimer text in a message box; no state is touched.
        /// </summary>
        private void disclaimer_Click(object sender, EventArgs e)
        {
            MessageBox.Show("The demo module/video/presentation/manual made available here without cost is a generally accepted example application. " +
                "These examples shall support programming and conception of e.g. PLC applications and shall provide possible methods of resolution.\n\n" +
                "The user is not entitled to claim for warranty, fault clearance and updates. In particular there is excluded any claims against Elnovex for " +
                "damages that might result from the use of these examples.\n\n" +
                "Excluded from this limitation of liability shall be\n" +
                "(a) those damages that are based on injury to life, limb or health,\n" +
                "(b) a liability according to the Produkthaftungsgesetz (German Product Liability Law) and\n" +
                "(c) cases of willful intent.\n\n" +
                "Please check if these examples are serviceable for your application before adapting it in plants and machineries!\n\n" +
                "By using the example available without cost you accept the limitation of warranty and liability!", "Disclaimer of Liability"
                );
        }

        #region Helpers
        /// <summary>
        /// Maps the checked head radio button to 1 to 4, testing in order from Head 1. The buttons
        /// share one group box, so at most one is checked.
        /// </summary>
        private int getRadioHead()
        {
            int head = 0;
            if (h1_select.Checked == true)
                head = 1;
            else if (h2_select.Checked == true)
                head = 2;
            else if (h3_select.Checked == true)
                head = 3;
            else if (h4_select.Checked == true)
                head = 4;
            // Returns 0 only if no head button is checked. With no open head 0 channel, that case
            // ends in the not-active error unless single mode is open.
            return head;
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits followed by one space. For example, {0x0A,
        /// 0xFF} gives "0A FF ", with a trailing space and no line breaks.
        /// </summary>
        private static String ByteArrayToHexString(Byte[] byteArray)
        {
            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < byteArray.Length; i++)
                sb.Append(byteArray[i].ToString("X2") + " " );
            return sb.ToString();
        }

        /// <summary>
        /// Formats a read result as a dump of 16 bytes per line, with a wider gap after the eighth
        /// byte of each line.
        /// </summary>
        private static String ByteArrayToHexString_Data(Byte[] byteArray)
        {
            int counter = 0;
            var sb = new System.Text.StringBuilder();
            // counter is the position within the current line. Positions 0 to 14 end with a space,
            // position 7 with three spaces, and position 15 with a newline, after which counter
            // resets to 0.
            for (var i = 0; i < byteArray.Length; i++)
                if (counter < 15)
                {
                    if (counter == 7)
                        sb.Append(byteArray[i].ToString("X2") + "   ");
                    else
                        sb.Append(byteArray[i].ToString("X2") + " ");
                    counter++;
                }
                else
                {
                    // After 20 bytes there is one full line, then four bytes with no final
                    // newline; write_Click strips both the spaces and the newlines.
                    sb.Append(byteArray[i].ToString("X2") + "\n");
                    counter = 0;
                }
            return sb.ToString();
        }

        /// <summary>
        /// Cuts the input into consecutive two-character strings. For example, "0A1B" gives ["0A",
        /// "1B"].
        /// </summary>
        private string[] SplitParts2Char(string input)
        {
            List<string> parts = new List<string>();
            int counter = 0;
            string s = "";
            foreach (char c in input)
            {
                s += c;
                counter++;
                if (counter == 2)
                {
                    parts.Add(s);
                    s = "";
                    counter = 0;
                }
            }
            // An odd-length input leaves one character, so "ABC" gives ["AB", "C"]; an empty input
            // gives an empty array.
            if (s != "")
                parts.Add(s);
            return parts.ToArray();
        }
        #endregion

    }
}
