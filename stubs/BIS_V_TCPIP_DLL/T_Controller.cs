// Stand-in for the controller library that the three sample programs call (the real one is outside
// code that can't be had). Own code, written from the programs' calls: every call sends one text
// line to the controller over the open transport (TCP/IP or serial) and reads one reply line,
// "OK <result>" or "ERR <message>". All results come from the reply; a refusal becomes an exception
// carrying the controller's message.
using System;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using BIS_V_TCPIP_DLL.Helpers;

namespace BIS_V_TCPIP_DLL
{
    /// <summary>
    /// The ID types a tag list reports; the member names are the IDType texts of the list.
    /// </summary>
    public enum ENum_DataTypes
    {
        EPC,
        TID
    }

    public class T_Controller : IDisposable
    {
        private const int Timeout = 5000;
        private readonly IPEndPoint endPoint;
        private readonly SerialPort serialPort;
        private readonly object channelLock = new object();
        private TcpClient client;
        private StreamReader reader;
        private StreamWriter writer;

        /// <summary>
        /// TCP/IP transport. The instance number and the flag are taken as the callers pass them;
        /// they change nothing on the wire.
        /// </summary>
        public T_Controller(IPEndPoint endPoint, int instance, bool flag)
        {
            this.endPoint = endPoint;
        }

        /// <summary>
        /// Serial transport with exactly the settings chosen by the caller.
        /// </summary>
        public T_Controller(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            serialPort = new SerialPort(portName, baudRate, parity, dataBits, stopBits)
            {
                ReadTimeout = Timeout,
                WriteTimeout = Timeout
            };
        }

        public void Open()
        {
            Stream stream;
            if (serialPort != null)
            {
                serialPort.Open();
                stream = serialPort.BaseStream;
            }
            else
            {
                client = new TcpClient { ReceiveTimeout = Timeout, SendTimeout = Timeout };
                client.Connect(endPoint);
                stream = client.GetStream();
            }
            reader = new StreamReader(stream, Encoding.ASCII);
            writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\n", AutoFlush = true };
        }

        /// <summary>
        /// Closing a controller that is not open does nothing.
        /// </summary>
        public void Close()
        {
            lock (channelLock)
            {
                reader = null;
                writer = null;
                if (client != null)
                    client.Close();
                client = null;
                if (serialPort != null && serialPort.IsOpen)
                    serialPort.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }

        public string ReadVersion()
        {
            return Request("VERSION");
        }

        /// <summary>
        /// Sets the head that GetMultipleTags lists on this channel.
        /// </summary>
        public void Set_BIS_V_Head(int head, bool flag)
        {
            Request("HEAD " + head);
        }

        public T_TagList GetMultipleTags(bool epc, int maxTags, string onlySelected)
        {
            return new T_TagList(Request("LIST " + (epc ? ENum_DataTypes.EPC : ENum_DataTypes.TID) + " " + maxTags + " " + onlySelected));
        }

        public string GetAntennaPower(int head)
        {
            return Request("GETPOWER " + head);
        }

        public void SetAntennaPower(int head, string power)
        {
            Request("SETPOWER " + head + " " + power);
        }

        /// <summary>
        /// Selects the tag whose ID of the given type is the first idLength bytes of id. The last
        /// three arguments are passed as 0, 0 and null by every caller and are not sent.
        /// </summary>
        public void Select(int head, ENum_DataTypes idType, int idLength, byte[] id, uint option1, uint option2, byte[] optionData)
        {
            Request("SELECT " + head + " " + idType + " " + idLength + " " + Hex(id));
        }

        public void Unselect(int head)
        {
            Request("UNSELECT " + head);
        }

        public byte[] ReadUserDataBulk(int head, uint start, uint length, string onlySelected, int maxTags)
        {
            return Bytes(Request("READBULK " + head + " " + start + " " + length + " " + onlySelected + " " + maxTags));
        }

        public void WriteUserDataBulk(int head, uint start, uint length, string onlySelected, int maxTags, byte[] data)
        {
            Request("WRITEBULK " + head + " " + start + " " + length + " " + onlySelected + " " + maxTags + " " + Hex(data));
        }

        public byte[] ReadUserData(int head, uint address, uint length, string bank)
        {
            return Bytes(Request("READ " + head + " " + address + " " + length + " " + bank));
        }

        public void WriteUserData(int head, uint address, uint length, byte[] data, string bank)
        {
            Request("WRITE " + head + " " + address + " " + length + " " + bank + " " + Hex(data));
        }

        /// <summary>
        /// One request and its reply at a time: 001 calls one controller from its window and from
        /// its poll thread.
        /// </summary>
        private string Request(string line)
        {
            string reply;
            lock (channelLock)
            {
                if (writer == null)
                    throw new InvalidOperationException("Transport channel is not open");
                writer.WriteLine(line);
                reply = reader.ReadLine();
            }
            if (reply == null)
                throw new IOException("The controller closed the connection");
            if (reply.StartsWith("ERR "))
                throw new InvalidOperationException(reply.Substring(4));
            return reply.Substring(3);
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        internal static byte[] Bytes(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }
    }
}
