using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SampleTests
{
    /// <summary>
    /// Runs under the pseudo-terminal shim (stubs/serial.sh): socat links /dev/ttyACM0 to the
    /// device stand-in's port, as start.sh does.
    /// </summary>
    public class USB_RW_Tag_VM_VL_C_Tests : FormTest
    {
        private const string SerialPort = "/dev/ttyACM0";
        private readonly Process bridge;

        public USB_RW_Tag_VM_VL_C_Tests()
        {
            // raw and echo=0 keep the terminal from altering or echoing the text lines passing
            // between form and device.
            bridge = Process.Start("socat", "PTY,link=" + SerialPort + ",raw,echo=0 TCP:127.0.0.1:" + port);
            // Waits at most 50 × 100 ms = 5 s for the link. If it never appears, the form is shown
            // anyway and the tests fail when they try to connect.
            for (int i = 0; i < 50 && !File.Exists(SerialPort); i++)
                Thread.Sleep(100);
            Show(new USB_RW_Tag_VM_VL_C.TCPIP_RW_Tag_VM_VL_C());
        }

        private string Read(string start, string length)
        {
            return Transfer("read_tag", start, length);
        }

        private string Write(string start, string length, string data)
        {
            return Transfer("write_tag", start, length, data);
        }

        [Fact]
        public void RefreshListsAndPreselectsTheBridgedPort()
        {
            // Clearing the items first means the assertions can only pass if the refresh filled
            // the list again.
            Get<ComboBox>("combo_ports").Items.Clear();
            Click("port_refresh");
            Assert.Contains(SerialPort, Get<ComboBox>("combo_ports").Items.Cast<string>());
            Assert.Equal(SerialPort, Get<ComboBox>("combo_ports").Text);
        }

        [Fact]
        public void TransportChannelOpensWithTheVersionAndCloses()
        {
            Assert.Equal("Successfully connected\nController device stand-in 1.0, heads 1,2,3,4", Click("usb_connection"));
            Assert.Equal("Close Transport Channel", Get<Button>("usb_connection").Text);
            Assert.Equal("Connection closed successfully", Click("usb_connection"));
            Assert.Equal("Successfully connected\nController device stand-in 1.0, heads 1,2,3,4", Click("usb_connection"));
        }

        [Fact]
        public void ReadShowsSixteenBytesALine()
        {
            Click("usb_connection");
            string read = Read("0", "1024");
            // 1024 bytes at 16 to a line give 64 newlines. This read adds no check byte, so no
            // partial line is left over.
            Assert.Equal(1024 / 16, read.Split('\n').Length - 1);
            // The leading "00 " after the first newline shows the second line has begun.
            Assert.StartsWith("00 00 00 00 00 00 00 00   00 00 00 00 00 00 00 00\n00 ", read);
        }

        [Fact]
        public void WrittenBytesAreReadBackAtTheSelectedHead()
        {
            Click("usb_connection");
            Get<RadioButton>("h2_select").Checked = true;
            Assert.Equal("Data successfully written", Write("126", "2", "AB\nCD"));
            Assert.Equal("AB CD ", Read("126", "2"));
            Get<RadioButton>("h1_select").Checked = true;
            // Head 1 has its own tags, so the bytes written at head 2 leave its memory at 126 and
            // 127 zero.
            Assert.Equal("00 00 ", Read("126", "2"));
        }

        [Fact]
        public void ClosedChannelIsRefused()
        {
            Assert.Equal("Error: Transport Channel is not active", Read("0", "4"));
            Assert.Equal("Error: Transport Channel is not active", Write("0", "1", "01"));
        }

        [Fact]
        public void ReadAndWriteLimitsAreEnforced()
        {
            Click("usb_connection");
            Assert.Equal("Error: Invalid Address and/or Length", Read("0", "1025"));
            Assert.Equal("Error: Invalid Address and/or Length", Write("0", "1025", new string('0', 2050)));
            Assert.Equal("Data to write has to be as many bytes as Write Length", Write("0", "2", "01"));
            Get<RadioButton>("h4_select").Checked = true;
            Assert.Equal("Error: No tag at head 4", Read("0", "4"));
        }

        [Fact]
        public void BaudRateThatIsNotANumberLeavesTheChannelClosed()
        {
            // "fast" cannot be read as a number, so opening fails before a channel exists.
            Set("baud_rate", "fast");
            Assert.StartsWith("Error: ", Click("usb_connection"));
            Assert.Equal("Open Transport Channel", Get<Button>("usb_connection").Text);
            Assert.Equal("Error: Transport Channel is not active", Read("0", "4"));
        }

        public override void Dispose()
        {
            // The form and listeners go first; then socat is killed and waited for, so it has
            // exited before the next test starts its own bridge.
            base.Dispose();
            bridge.Kill();
            bridge.WaitForExit();
        }
    }
}
