using System.Windows.Forms;
using Xunit;

namespace SampleTests
{
    public class TCPIP_RW_Tag_UHF_Tests : FormTest
    {
        public TCPIP_RW_Tag_UHF_Tests()
        {
            Show(new TCPIP_RW_Tag_UHF.TCPIP_RW_Tag_UHF());
            Set("single_ipaddress", "127.0.0.1");
            Set("single_port", port.ToString());
            Set("multi_ipaddress", "127.0.0.1");
            Set("multi_port_h1", port.ToString());
            // Listen(0) takes a free port and serves the same Device, so a value set through one
            // head's port is read back through another.
            Set("multi_port_h2", device.Listen(0).ToString());
            Set("multi_port_h3", device.Listen(0).ToString());
            Set("multi_port_h4", device.Listen(0).ToString());
        }

        /// <summary>
        /// Toggles the single-port channel from its tab, as a user does.
        /// </summary>
        private string Single()
        {
            Get<TabControl>("mode").SelectedIndex = 0;
            return Click("single_connection");
        }

        private string Multi(int head)
        {
            Get<TabControl>("mode").SelectedIndex = 1;
            return Click("multi_h" + head + "_connection");
        }

        private string Scan(string maxTags = "255", bool onlySelected = false)
        {
            Set("max_tags", maxTags);
            Get<CheckBox>("selected_tags_only").Checked = onlySelected;
            return Click("scan_list");
        }

        private string Write(string start, string length, string data)
        {
            return Transfer("write", start, length, data);
        }

        private string Read(string start, string length)
        {
            return Transfer("read", start, length);
        }

        [Fact]
        public void SinglePortChannelOpensWithTheVersionAndCloses()
        {
            // The head list is the Device's power keys joined with commas, so it shows the heads
            // declared in the data file.
            Assert.Equal("Successfully connected (Single-Port)\nController device stand-in 1.0, heads 1,2,3,4", Single());
            Assert.Equal("Close Transport Channel", Get<Button>("single_connection").Text);
            Assert.Equal("Connection closed successfully (Single-Port)", Single());
            Assert.Equal("Open Transport Channel", Get<Button>("single_connection").Text);
        }

        [Fact]
        public void EachHeadChannelOpensAndCloses()
        {
            for (int head = 1; head <= 4; head++)
            {
                Assert.StartsWith("Successfully connected to Head " + head + " Port (Multi-Port)\nController device", Multi(head));
                Assert.Equal("Head " + head + " connection closed successfully (Multi-Port)", Multi(head));
            }
        }

        [Fact]
        public void AntennaPowerIsSetAndFetchedInBothModes()
        {
            Single();
            Check("h3_select");
            Set("antennapower", "31");
            Assert.Equal("Antenna Power of Head 3 set successfully", Click("set_antennapower"));
            // The second Single closes the single-port channel; otherwise Multi(3) below would be
            // refused as mode already in use.
            Single();

            Multi(3);
            // The box is cleared so that the 31 checked below can only have come from the fetch.
            Set("antennapower", "");
            Assert.Equal("Antenna Power of Head 3 fetched successfully", Click("get_antennapower"));
            Assert.Equal("31", Get<TextBox>("antennapower").Text);
        }

        [Fact]
        public void ScanListsByEpcOrTidUpToMaxTags()
        {
            Single();
            // Length is the SIZE field of the LIST reply, the sum of the ID byte counts: three
            // 12-byte EPCs give 36.
            Assert.Equal("Found: 3, Length: 36 - at Head 1", Scan());
            ComboBox tags = Get<ComboBox>("combo_taglist");
            Assert.Equal("30 08 33 B2 DD D9 01 40 00 00 00 01 ", tags.Items[0]);
            Assert.True(Get<Button>("select_tag").Enabled);

            Check("tid_select");
            // The device takes at most maxTags tags, so two 12-byte TIDs give 24.
            Assert.Equal("Found: 2, Length: 24 - at Head 1", Scan("2"));
            Assert.Equal("E2 80 11 60 20 00 74 CF 08 5D 00 02 ", tags.Items[1]);
        }

        [Fact]
        public void SelectedTagIsListedAloneUntilUnselected()
        {
            Multi(1);
            Scan();
            Get<ComboBox>("combo_taglist").SelectedIndex = 1;
            Assert.Equal("Tag 30 08 33 B2 DD D9 01 40 00 00 00 02 at Head 1 selected", Click("select_tag"));
            // With onlySelected the device lists only the tag just selected, one 12-byte ID.
            Assert.Equal("Found: 1, Length: 12 - at Head 1", Scan(onlySelected: true));

            Assert.Equal("Unselected all Tags at Head 1", Click("unselect_tag"));
            // UNSELECT clears every tag at head 1, so the filtered list is empty, its summed size
            // is 0, and the combo box is emptied.
            Assert.Equal("Found: 0, Length: 0 - at Head 1", Scan(onlySelected: true));
            Assert.Empty(Get<ComboBox>("combo_taglist").Items);
        }

        [Fact]
        public void SwitchingHeadDisablesSelectTag()
        {
            Single();
            Scan();
            Check("h2_select");
            // The listed tags belong to head 1, so choosing head 2 leaves nothing to select.
            Assert.False(Get<Button>("select_tag").Enabled);
        }

        [Fact]
        public void BulkReadShowsSixteenBytesALineWithACheckBytePerTag()
        {
            Single();
            Set("max_tags_rw", "2");
            string read = Read("0", "1024");
            // Each of the 2 tags returns 1024 data bytes plus one XOR check byte, 2050 bytes in
            // all. At 16 bytes to a line that gives 128 newline-ended lines, and the 2 bytes left
            // over add no newline.
            Assert.Equal(2 * 1025 / 16, read.Split('\n').Length - 1);
            Assert.StartsWith("00 00 00 00 00 00 00 00   00 00 00 00 00 00 00 00\n", read);
        }

        [Fact]
        public void BulkWrittenBytesAreReadBackAtTheSelectedTagsOnly()
        {
            Single();
            Check("h2_select");
            // The write hex is taken from the output box, and the newline between the byte pairs
            // is accepted.
            Assert.Equal("Data successfully written", Write("2", "4", "DE AD\nBE EF"));
            // The trailing 22 is the check byte of the four bytes read: DE^AD=73, 73^BE=CD,
            // CD^EF=22.
            Assert.Equal("DE AD BE EF 22 ", Read("2", "4"));

            Check("h1_select");
            Scan();
            Click("select_tag");
            Get<CheckBox>("only_selected_tags_rw").Checked = true;
            Write("0", "2", "01 02");
            Get<CheckBox>("only_selected_tags_rw").Checked = false;
            // Nine bytes are three head-1 tags of two data bytes plus a check byte each. Only the
            // written tag holds 01 02, with check 01^02=03; the other two tags stay zero.
            Assert.Equal("01 02 03 00 00 00 00 00   00 ", Read("0", "2"));
        }

        [Fact]
        public void NothingListeningOnThePortIsReported()
        {
            // Stop closes the listener, so the connection attempt fails and the button keeps its
            // open label.
            device.Stop();
            Assert.StartsWith("Error: ", Single());
            Assert.Equal("Open Transport Channel", Get<Button>("single_connection").Text);
        }

        [Fact]
        public void SinglePortAndHeadChannelsExcludeEachOther()
        {
            Multi(2);
            Assert.Equal("Error: Multi-Port mode already in use", Single());
            // This second call closes head 2 again, freeing multi-port mode so that Single can
            // open.
            Multi(2);

            Single();
            Assert.Equal("Error: Single-Port mode already in use", Multi(2));
        }

        [Fact]
        public void HeadWithoutOpenChannelIsRefused()
        {
            Multi(1);
            Check("h3_select");
            // Only the head 1 channel is open, so head 3 requests are refused before anything
            // reaches the device.
            Assert.Equal("Error: Head 3 Transport Channel is not active", Click("get_antennapower"));
            Assert.Equal("Error: Head 3 Transport Channel is not active", Scan());
        }

        [Fact]
        public void ReadAndWriteLimitsAreEnforced()
        {
            Single();
            Assert.Equal("Error: Invalid Address and/or Length", Read("0", "1025"));
            // 1025 bytes are 2050 hex digits; they pass the length check on the data but not the
            // range limit.
            Assert.Equal("Error: Invalid Address and/or Length", Write("0", "1025", new string('0', 2050)));
            Assert.Equal("Error: Data to write has to be as many bytes as write length", Write("0", "2", "01 02 03"));
            // G is not a hex digit, so parsing the data fails.
            Assert.StartsWith("Error: ", Write("0", "2", "01 G2"));
        }

        [Fact]
        public void ControllerRefusalsAreShownAsErrors()
        {
            Single();
            Check("h4_select");
            // No tags are placed at head 4, so the bulk read is refused with ERR and shown as an
            // error.
            Assert.Equal("Error: No tag at head 4", Read("0", "4"));
            Check("h2_select");
            // Start 100 plus length 100 goes past the 128 bytes of user memory of the tag at head
            // 2.
            Assert.Equal("Error: Range past the tag's memory of 128 bytes", Read("100", "100"));
        }
    }
}
