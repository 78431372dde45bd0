// Stand-in for the controller library's tag list types (own code, written from the programs' calls).
using System.Linq;

namespace BIS_V_TCPIP_DLL.Helpers
{
    /// <summary>
    /// A tag list as the controller replies it: "IDTYPE SIZE PORT:ID PORT:ID ...", where SIZE is the
    /// byte count of the IDs in the list.
    /// </summary>
    public class T_TagList
    {
        public string IDType { get; private set; }
        public int Size { get; private set; }
        public T_TagData[] Tags { get; private set; }

        public int TagCount
        {
            get { return Tags.Length; }
        }

        internal T_TagList(string reply)
        {
            string[] parts = reply.Split(' ');
            IDType = parts[0];
            Size = int.Parse(parts[1]);
            Tags = parts.Skip(2).Select(p => new T_TagData(p)).ToArray();
        }
    }

    public class T_TagData
    {
        private readonly byte[] id;

        public int AntPort { get; private set; }

        public int ID_Length
        {
            get { return id.Length; }
        }

        internal T_TagData(string portAndId)
        {
            string[] parts = portAndId.Split(':');
            AntPort = int.Parse(parts[0]);
            id = T_Controller.Bytes(parts[1]);
        }

        public byte[] Get_ID_Data()
        {
            return id;
        }
    }
}
