// Stand-in for our controllers and the LoRa radio module (with a few remote nodes), written from
// the frames this project sends (CRFBytes/CRFMsg, CMBRTU, FrmDAM, CEquipHgs); its register map is in the README.
// It frames its replies itself and references no project assembly. Usage: DeviceSim [port=5020] [devices.txt]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace DeviceSim
{
    /// <summary>
    /// Input and holding registers of one Modbus device; keeps what is written.
    /// </summary>
    class CRegStore
    {
        public Dictionary<int, ushort> input = new Dictionary<int, ushort>();
        public Dictionary<int, ushort> holding = new Dictionary<int, ushort>();
        public int clockaddr = -1;                  //6 holding regs Y M D h m s, ticking with the system clock
        public TimeSpan clockoff = TimeSpan.Zero;
        public int mirrorstart = -1, mirrorcnt = 0; //holding writes here are copied to the input registers

        static ushort Get(Dictionary<int, ushort> d, int a)
        {
            ushort v;
            return d.TryGetValue(a, out v) ? v : (ushort)0;
        }

        void Write(int a, ushort v)
        {
            holding[a] = v;
            if (a >= mirrorstart && a < mirrorstart + mirrorcnt)
                input[a] = v;
        }

        bool InClock(int start, int cnt)
        {
            return clockaddr >= 0 && start < clockaddr + 6 && start + cnt > clockaddr;
        }

        /// <summary>
        /// f = a whole RTU frame with a good CRC; returns the RTU reply.
        /// </summary>
        public byte[] Modbus(byte[] f)
        {
            int fc = f[1];
            int start = f[2] << 8 | f[3];
            int cnt = f[4] << 8 | f[5];
            List<byte> r = new List<byte> { f[0], f[1] };
            switch (fc)
            {
                case 0x03:
                case 0x04:
                    if (fc == 0x03 && InClock(start, cnt))
                    {
                        DateTime t = DateTime.Now + clockoff;
                        int[] tv = { t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second };
                        for (int i = 0; i < 6; i++)
                            holding[clockaddr + i] = (ushort)tv[i];
                    }
                    // Any start address and count are answered here, and unset registers read as
                    // 0; a standard Modbus slave instead answers a quantity outside 1 to 125 with
                    // exception 03, and an address it does not have with exception 02.
                    r.Add((byte)(cnt * 2));
                    for (int i = 0; i < cnt; i++)
                    {
                        ushort v = Get(fc == 0x03 ? holding : input, start + i);
                        r.Add((byte)(v >> 8));
                        r.Add((byte)v);
                    }
                    break;
                case 0x06:
                    Write(start, (ushort)cnt);
                    cnt = 1;
                    r.AddRange(f.Skip(2).Take(4));
                    break;
                case 0x10:
                    // The loop stops at the data the frame really holds, but the reply still
                    // echoes the requested count, and the byte count at f[6] is never compared
                    // with it: quantity 3 with byte count 4 gives a 13-byte frame, 8 + 2i < 11
                    // holds for i = 0 and 1, so two registers are written and the reply says 3.
                    // The Modbus standard answers a byte count other than 2 × quantity with
                    // exception 03.
                    for (int i = 0; i < cnt && 8 + 2 * i < f.Length - 2; i++)
                        Write(start + i, (ushort)(f[7 + 2 * i] << 8 | f[8 + 2 * i]));
                    r.AddRange(f.Skip(2).Take(4));
                    break;
                default:
                    r[1] |= 0x80;
                    r.Add(0x01);
                    return Program.AddCrc(r);
            }
            if (fc != 0x03 && fc != 0x04 && InClock(start, cnt))
            {
                int[] tv = new int[6];
                for (int i = 0; i < 6; i++)
                    tv[i] = Get(holding, clockaddr + i);
                try
                {
                    DateTime t = new DateTime(tv[0] < 100 ? 2000 + tv[0] : tv[0], tv[1], tv[2], tv[3], tv[4], tv[5]);
                    clockoff = t - DateTime.Now;
                }
                catch (ArgumentOutOfRangeException)
                {
                }
            }
            return Program.AddCrc(r);
        }
    }

    /// <summary>
    /// A remote LoRa node: its radio parameters (0x03/0x04), configuration (0x05/0x06) and registers (0x07).
    /// </summary>
    class CSimNode
    {
        public int area, channel, addr, type, sleep;
        public sbyte rssi;
        public byte[] param, config;
        public uint domask;
        public CRegStore regs = new CRegStore();
        public byte Flags { get { return (byte)((sleep != 0 ? 0x40 : 0) | (channel & 3) << 4 | (area & 0xF)); } }
    }

    class Program
    {
        static readonly string[] nodetypes = { "", "DriverPump", "BiliOxygen", "LifeDetect", "Thermometer", "DTT", "Damper", "DriverPumpBili", "TherCouple" };
        static Dictionary<int, CRegStore> slaves = new Dictionary<int, CRegStore>();
        static List<CSimNode> nodes = new List<CSimNode>();
        static byte[] local = new byte[20];

        static int Main(string[] args)
        {
            int port = args.Length > 0 ? Convert.ToInt32(args[0]) : 5020;
            string path = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "devices.txt");
            Load(path);
            Console.WriteLine("DeviceSim: {0} controller(s) [{1}], {2} LoRa node(s), listening on 127.0.0.1:{3}",
                slaves.Count, string.Join(",", slaves.Keys), nodes.Count, port);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("connected {0}", client.Client.RemoteEndPoint);
                    try
                    {
                        Serve(client.Client);
                    }
                    catch (Exception ex) when (ex is IOException || ex is SocketException)
                    {
                    }
                    Console.WriteLine("closed");
                }
            }
        }

        static void Load(string path)
        {
            CRegStore cur = null;
            CSimNode node = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string[] w = raw.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0)
                    continue;
                switch (w[0])
                {
                    case "controller":
                        cur = slaves[ToInt(w[1])] = new CRegStore();
                        node = null;
                        break;
                    case "node":
                        node = new CSimNode { area = ToInt(w[1]), channel = ToInt(w[2]), addr = ToInt(w[3]), rssi = (sbyte)ToInt(w[5]), sleep = ToInt(w[6]) };
                        node.type = Array.IndexOf(nodetypes, w[4]) > 0 ? Array.IndexOf(nodetypes, w[4]) : ToInt(w[4]);
                        node.config = new byte[] { (byte)node.type, 0, 120 };
                        nodes.Add(node);
                        cur = node.regs;
                        break;
                    case "input":
                    case "holding":
                        Dictionary<int, ushort> d = w[0] == "input" ? cur.input : cur.holding;
                        int a = ToInt(w[1]);
                        foreach (ushort v in w.Skip(2).SelectMany(ToRegs))
                            d[a++] = v;
                        break;
                    case "clock":
                        cur.clockaddr = ToInt(w[1]);
                        break;
                    case "mirror":
                        cur.mirrorstart = ToInt(w[1]);
                        cur.mirrorcnt = ToInt(w[2]);
                        break;
                    case "local":
                        local = w.Skip(1).Select(s => Convert.ToByte(s, 16)).ToArray();
                        break;
                    case "param":
                        node.param = w.Skip(1).Select(s => Convert.ToByte(s, 16)).ToArray();
                        break;
                    case "config":
                        node.config = w.Skip(1).Select(s => Convert.ToByte(s, 16)).ToArray();
                        break;
                    default:
                        Console.WriteLine("devices.txt: unknown line: " + raw);
                        break;
                }
            }
        }

        static int ToInt(string s)
        {
            return s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : Convert.ToInt32(s);
        }

        /// <summary>
        /// n / 0xNN = one register; f:1.5 = float, l:n = 32-bit int (two registers, high word first).
        /// </summary>
        static IEnumerable<ushort> ToRegs(string s)
        {
            if (!s.StartsWith("f:") && !s.StartsWith("l:"))
                return new[] { (ushort)ToInt(s) };
            uint v = s[0] == 'f' ? BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(s.Substring(2), System.Globalization.CultureInfo.InvariantCulture)), 0)
                                 : (uint)ToInt(s.Substring(2));
            return new[] { (ushort)(v >> 16), (ushort)v };
        }

        public static byte[] AddCrc(List<byte> b)
        {
            ushort crc = Crc(b, b.Count);
            b.Add((byte)crc);
            b.Add((byte)(crc >> 8));
            return b.ToArray();
        }

        static ushort Crc(IList<byte> b, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= b[i];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        static bool CrcOk(byte[] f)
        {
            return f.Length >= 4 && Crc(f, f.Length - 2) == (f[f.Length - 1] << 8 | f[f.Length - 2]);
        }

        static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace('-', ' ');
        }

        static void Serve(Socket s)
        {
            List<byte> buf = new List<byte>();
            byte[] rd = new byte[1024];
            while (true)
            {
                if (!s.Poll(1000000, SelectMode.SelectRead))
                {
                    if (buf.Count > 0)
                        Console.WriteLine("dropped incomplete {0}", Hex(buf.ToArray()));
                    buf.Clear();
                    continue;
                }
                int n = s.Receive(rd);
                if (n <= 0)
                    return;
                buf.AddRange(rd.Take(n));
                while (buf.Count >= 3)
                {
                    // Frames are cut by a length worked out from their first bytes, not by the
                    // silent gap of at least 3.5 characters that ends each Modbus RTU frame. A
                    // 0xA5 frame runs to byte 2 plus one, function 0x10 runs to 9 plus its byte
                    // count (01 10 00 00 00 02 04 … gives 13), and anything else is taken as 8
                    // bytes. Leftover bytes are dropped only after a second with nothing to read.
                    int len;
                    if (buf[0] == 0xA5)
                        len = buf[2] + 1;
                    else if (buf[1] == 0x10)
                        len = buf.Count >= 7 ? 9 + buf[6] : int.MaxValue;
                    else
                        len = 8;
                    if (buf.Count < len)
                        break;
                    byte[] f = buf.Take(len).ToArray();
                    buf.RemoveRange(0, len);
                    List<byte[]> replies = f[0] == 0xA5 ? Lora(f) : Modbus(f);
                    foreach (byte[] r in replies)
                        s.Send(r);
                    Console.WriteLine("{0:HH:mm:ss.fff} {1} -> {2}", DateTime.Now, Hex(f),
                        replies.Count == 0 ? "(no reply)" : string.Join(" | ", replies.Select(Hex)));
                }
            }
        }

        static List<byte[]> Modbus(byte[] f)
        {
            List<byte[]> r = new List<byte[]>();
            CRegStore st;
            // A frame to address 0, the Modbus broadcast address, gets a reply only if a
            // controller is loaded under number 0, and that reply is the same as for any other
            // address; standard slaves carry out a broadcast write and send no reply.
            if (CrcOk(f) && slaves.TryGetValue(f[0], out st))
                r.Add(st.Modbus(f));
            return r;
        }

        /// <summary>
        /// 5A, flags, len, addr, code, data…, sum (low 6 bits of flags..data), then BB rssi for a node's frame.
        /// </summary>
        static byte[] Frame(byte flags, int addr, int code, byte[] data, CSimNode node)
        {
            List<byte> b = new List<byte> { 0x5A, flags, (byte)(data.Length + 5), (byte)addr, (byte)code };
            b.AddRange(data);
            b.Add((byte)(b.Skip(1).Sum(x => x) & 0x3F));
            if (node != null)
            {
                b.Add(0xBB);
                b.Add((byte)node.rssi);
            }
            return b.ToArray();
        }

        static byte[] Reply(CSimNode node, int code, byte[] data)
        {
            return Frame(node.Flags, node.addr, code, data, node);
        }

        static List<byte[]> Lora(byte[] f)
        {
            List<byte[]> r = new List<byte[]>();
            int len = f[2];
            if (len < 5 || (f.Skip(1).Take(len - 1).Sum(x => x) & 0x3F) != (f[len] & 0x3F))
                return r;
            int area = f[1] & 0xF, channel = (f[1] >> 4) & 3, addr = f[3], code = f[4];
            byte[] data = f.Skip(5).Take(len - 5).ToArray();
            CSimNode node = nodes.FirstOrDefault(x => x.area == area && x.channel == channel && x.addr == addr);
            switch (code)
            {
                case 0x01:
                case 0x02:
                    if (code == 0x02)
                        local = data;
                    r.Add(Frame(f[1], addr, code, local, null));
                    break;
                case 0x08:
                    r.Add(Frame(f[1], addr, code, new byte[] { data.Length > 0 ? data[0] : (byte)0, 0 }, null));
                    break;
                case 0x16:
                    foreach (CSimNode x in nodes.Where(x => x.channel == channel))
                        r.Add(Reply(x, 0x0D, new byte[] { (byte)x.type, (byte)x.sleep }));
                    break;
                case 0x07:
                    if (addr == 0 && data.Length > 0)
                        node = nodes.FirstOrDefault(x => data[0] == 0xFE ? x.type == 6 : x.addr == data[0]);
                    if (node != null && data.Length >= 8 && CrcOk(data))
                        r.Add(Reply(node, code, node.regs.Modbus(data)));
                    break;
                default:
                    if (node == null)
                        break;
                    if (code == 0x04)
                        node.param = data;
                    else if (code == 0x06)
                        node.config = data;
                    else if (code == 0x1F)
                        node.domask = ToMask(data, 4);
                    else if (code == 0x20 || code == 0x22)
                        node.domask |= ToMask(data, code == 0x22 ? 2 : 4);
                    else if (code == 0x21 || code == 0x23)
                        node.domask &= ~ToMask(data, code == 0x23 ? 2 : 4);
                    if (code == 0x03 || code == 0x04)
                        r.Add(Reply(node, code, node.param ?? DefaultParam(node)));
                    else if (code == 0x05 || code == 0x06)
                        r.Add(Reply(node, code, node.config));
                    else if (code == 0x15 || (code >= 0x1F && code <= 0x23))
                        r.Add(Reply(node, code, data));
                    break;
            }
            return r;
        }

        /// <summary>
        /// DO bit mask, byte 0 = DO1..DO8.
        /// </summary>
        static uint ToMask(byte[] data, int n)
        {
            uint m = 0;
            for (int i = 0; i < n && i < data.Length; i++)
                m |= (uint)data[i] << (8 * i);
            return m;
        }

        /// <summary>
        /// The local image with the node's area, address, work mode and channel.
        /// </summary>
        static byte[] DefaultParam(CSimNode node)
        {
            byte[] p = (byte[])local.Clone();
            if (p.Length >= 8)
            {
                p[5] = (byte)node.area;
                p[6] = (byte)node.addr;
                p[7] = (byte)(node.sleep << 4 | node.channel);
            }
            return p;
        }
    }
}
