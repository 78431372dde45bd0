// Stand-in for the RFID controller device (not the real device): a console program that keeps the
// state of up to four read/write heads and their tags and answers the controller library stand-in
// over a plain text line protocol: one request line ("COMMAND arg ..."), one reply line
// ("OK <result>" or "ERR <message>"). Every port it listens on serves the same controller.
// Usage: ControllerDevice <tag data file> [port ...]   (ports default to 10001 to 10004)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ControllerDevice
{
    /// <summary>
    /// Keeps all state in one Device: the constructor loads head powers and tags from the data
    /// file, and every listener and accepted connection shares that state. Each connection runs
    /// Serve on its own thread and passes each line to Handle, which holds the lock on the tag list
    /// for the whole request. An InvalidOperationException becomes an ERR reply with its message,
    /// while parse and index errors become "ERR Malformed request". The bulk requests reach the
    /// tags that LIST would show. READ and WRITE always use the first tag at the head and accept
    /// only bank "U".
    /// </summary>
    public class Tag
    {
        public int Head;
        public int AntPort;
        public byte[] Epc;
        public byte[] Tid;
        public byte[] User;
        public bool Selected;

        public byte[] Id(string idType)
        {
            return idType == "EPC" ? Epc : Tid;
        }
    }

    public class Device
    {
        private readonly Dictionary<int, string> power = new Dictionary<int, string>();
        private readonly List<Tag> tags = new List<Tag>();
        private readonly List<TcpListener> listeners = new List<TcpListener>();

        /// <summary>
        /// Reads the data file: "head NUMBER POWER" and "tag HEAD PORT EPC TID USERBYTES" lines;
        /// blank lines and lines starting with # are skipped.
        /// </summary>
        public Device(string dataFile)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] a = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (a.Length == 0 || a[0].StartsWith("#"))
                    continue;
                if (a[0] == "head")
                    power[int.Parse(a[1])] = a[2];
                else
                    tags.Add(new Tag { Head = int.Parse(a[1]), AntPort = int.Parse(a[2]), Epc = Bytes(a[3]), Tid = Bytes(a[4]), User = new byte[int.Parse(a[5])] });
            }
        }

        public static void Main(string[] args)
        {
            Device device = new Device(args[0]);
            IEnumerable<int> ports = args.Length > 1 ? args.Skip(1).Select(int.Parse) : Enumerable.Range(10001, 4);
            foreach (int port in ports)
                Console.WriteLine("Listening on 127.0.0.1:" + device.Listen(port));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Listens on 127.0.0.1 at the port (0 takes a free one) and returns the port.
        /// </summary>
        public int Listen(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            listeners.Add(listener);
            new Thread(() => Accept(listener)) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            foreach (TcpListener listener in listeners)
                listener.Stop();
        }

        private void Accept(TcpListener listener)
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop() ends the listener.
            }
        }

        /// <summary>
        /// One channel: the head that LIST uses is kept per channel, as HEAD sets it.
        /// </summary>
        private void Serve(TcpClient client)
        {
            int head = 0;
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream()))
            using (StreamWriter writer = new StreamWriter(client.GetStream()) { NewLine = "\n", AutoFlush = true })
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        writer.WriteLine(Handle(line, ref head));
                }
                catch (IOException)
                {
                    // The other side went away.
                }
            }
        }

        public string Handle(string line, ref int head)
        {
            string[] a = line.TrimEnd('\r').Split(' ');
            lock (tags)
            {
                try
                {
                    switch (a[0])
                    {
                        case "VERSION":
                            return "OK Controller device stand-in 1.0, heads " + string.Join(",", power.Keys);
                        case "HEAD":
                            head = int.Parse(a[1]);
                            return "OK ";
                        case "LIST":
                            List<Tag> listed = Listed(head, a[3], int.Parse(a[2]));
                            return "OK " + a[1] + " " + listed.Sum(t => t.Id(a[1]).Length) + string.Concat(listed.Select(t => " " + t.AntPort + ":" + Hex(t.Id(a[1]))));
                        case "GETPOWER":
                            return "OK " + power[Head(a[1])];
                        case "SETPOWER":
                            power[Head(a[1])] = line.Substring(a[0].Length + a[1].Length + 2);
                            return "OK ";
                        case "SELECT":
                            byte[] wanted = Bytes(a[4]).Take(int.Parse(a[3])).ToArray();
                            Tag match = AtHead(int.Parse(a[1])).FirstOrDefault(t => t.Id(a[2]).SequenceEqual(wanted));
                            if (match == null)
                                return "ERR No tag with " + a[2] + " " + a[4] + " at head " + a[1];
                            match.Selected = true;
                            return "OK ";
                        case "UNSELECT":
                            foreach (Tag t in AtHead(int.Parse(a[1])))
                                t.Selected = false;
                            return "OK ";
                        case "READBULK":
                            return "OK " + string.Concat(Bulk(a).Select(t =>
                            {
                                byte[] part = Range(t, a[2], a[3]);
                                return Hex(part) + Hex(new[] { part.Aggregate((byte)0, (x, b) => (byte)(x ^ b)) });
                            }));
                        case "WRITEBULK":
                            foreach (Tag t in Bulk(a))
                                Write(t, a[2], a[3], a[6]);
                            return "OK ";
                        case "READ":
                            return "OK " + Hex(Range(First(a[1], a[4]), a[2], a[3]));
                        case "WRITE":
                            Write(First(a[1], a[4]), a[2], a[3], a[5]);
                            return "OK ";
                        default:
                            return "ERR Unknown request " + a[0];
                    }
                }
                catch (InvalidOperationException exc)
                {
                    return "ERR " + exc.Message;
                }
                catch (Exception exc) when (exc is FormatException || exc is IndexOutOfRangeException || exc is OverflowException)
                {
                    return "ERR Malformed request " + line;
                }
            }
        }

        private int Head(string text)
        {
            int head = int.Parse(text);
            if (!power.ContainsKey(head))
                throw new InvalidOperationException("No head " + head);
            return head;
        }

        private IEnumerable<Tag> AtHead(int head)
        {
            return tags.Where(t => t.Head == head);
        }

        /// <summary>
        /// The tags at the head, only the selected ones when onlySelected is "1", at most maxTags.
        /// </summary>
        private List<Tag> Listed(int head, string onlySelected, int maxTags)
        {
            return AtHead(head).Where(t => onlySelected != "1" || t.Selected).Take(maxTags).ToList();
        }

        /// <summary>
        /// The tags a bulk request "COMMAND HEAD START LENGTH ONLYSELECTED MAXTAGS" reaches; a head
        /// where none is listed is refused.
        /// </summary>
        private List<Tag> Bulk(string[] a)
        {
            List<Tag> listed = Listed(int.Parse(a[1]), a[4], int.Parse(a[5]));
            if (listed.Count == 0)
                throw new InvalidOperationException("No tag at head " + a[1]);
            return listed;
        }

        private Tag First(string head, string bank)
        {
            if (bank != "U")
                throw new InvalidOperationException("Unknown memory bank " + bank);
            Tag tag = AtHead(int.Parse(head)).FirstOrDefault();
            if (tag == null)
                throw new InvalidOperationException("No tag at head " + head);
            return tag;
        }

        private static int Start(Tag tag, string start, string length)
        {
            int from = int.Parse(start);
            if (from + int.Parse(length) > tag.User.Length)
                throw new InvalidOperationException("Range past the tag's memory of " + tag.User.Length + " bytes");
            return from;
        }

        private static byte[] Range(Tag tag, string start, string length)
        {
            return tag.User.Skip(Start(tag, start, length)).Take(int.Parse(length)).ToArray();
        }

        private static void Write(Tag tag, string start, string length, string hex)
        {
            byte[] data = Bytes(hex);
            if (data.Length != int.Parse(length))
                throw new InvalidOperationException("Data does not match the length");
            data.CopyTo(tag.User, Start(tag, start, length));
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", "");
        }

        private static byte[] Bytes(string hex)
        {
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }
    }
}
