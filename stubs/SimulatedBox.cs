// Stand-in for the network video box itself (and the PC's wireless adapter): the one shared
// state behind the four COM stand-ins ConfigHAVASrvClass, ConfigureClass, RemCnfgClass and
// CPelsalixRecorderClass. Its starting state comes from box.settings; Reset() reads it again.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace HAVAStubs
{
    public class BoxNetwork
    {
        public string Name;
        public uint Privacy;      // 0 open, 1 WEP, 3 WPA
        public uint NetworkType;
        public string Key;
    }

    public class BoxInput
    {
        public string Name;
        public uint PhysicalType;
    }

    public class BoxIRDevice
    {
        public uint DeviceType;
        public uint DeviceId;
        public int KeyTime, MinTime, MaxTime, Digits, Enter, RcTag;
        public string Brand = "", Model = "";
    }

    public class BoxLearnedDevice
    {
        public string Brand = "", Model = "";
        public int DeviceType = -1;
    }

    public static class SimulatedBox
    {
        public static readonly object Sync = new object();

        public const int UserId = 1;
        public const int IRErrorLearnTimeout = unchecked((int)0x87000106);
        public const int IRErrorNotSupported = unchecked((int)0x87000101);
        public const int IRErrorBadFile = unchecked((int)0x87000102);
        public const int IRErrorNoPattern = unchecked((int)0x87000103);
        public const int IRErrorBadInput = unchecked((int)0x87000104);

        static Dictionary<string, string> s_settings = new Dictionary<string, string>();

        // the box
        public static bool Up;
        public static string Name, Password, ID, Key, Serial;
        public static bool PasswordSet, Configured;
        public static uint HardwareVersion, IRVersion;
        public static int FwKernel, FwMajor, FwMinor;
        public static string LastFirmwareFile;
        public static byte[] EthMac, WifiMac;
        public static bool HasWireless, HasTuner, IsScart;
        public static List<string> Drivers;
        public static int Sessions;                     // open Init2 sessions
        public static Dictionary<int, int> DriverParams = new Dictionary<int, int>();

        // the box's network
        public static string IP, Mask, Gateway;
        public static bool EthLinked, EthDhcp;
        public static string EthIP, EthMask, EthGateway;
        public static bool DnsAuto;
        public static string Dns1, Dns2;
        public static int WifiMode;                     // 0 off, 2 client, 3 access point
        public static string WifiSSID, WifiKey;
        public static int WifiEncMode, WifiKeyIndex, WifiBand, WifiChannel;
        public static bool WifiDhcp;
        public static string WifiIP, WifiMask, WifiGateway;
        public static int APDhcpCount;
        public static bool APDhcpOn;
        public static byte[] APDhcpFirst;               // null: the address after the box's own
        public static List<BoxNetwork> Networks;
        public static bool TcpConnected;

        // the PC
        public static string PCSSID, PCIP;
        public static int PCAdapterTypes;

        // remote viewing
        public static string RemoteServer, ExternalIP, RemoteName, RemoteComment;
        public static int RemoteServerPort, RemotePort;
        public static bool RemoteServerReachable;
        public static List<string> RemoteNamesTaken;
        public static int RemChannelFlags, RemPortType, UpnpPortCount;
        public static byte[] P2PServerIP;
        public static sbyte[] P2PServerUser, P2PServerPasswd;

        // video
        public static List<BoxInput> Inputs;
        public static int CurrentInput;
        public static List<string> SignalInputs;
        public static int SignalLines;
        public static List<KeyValuePair<string, int>> VideoStandards;
        public static int DecoderFormat;
        public static int[] BrightnessRange, ContrastRange, SaturationRange, HueRange, VolumeRange;
        public static int Brightness, Contrast, Saturation, Hue, Volume;

        // tuner
        public static List<KeyValuePair<string, int>> Countries;
        public static int TunerCountry, TunerSource;
        public static uint TunerStandard;
        public static int[] AntennaChannels, CableChannels;
        public static List<int> AntennaOnAir, CableOnAir;
        public static Dictionary<int, List<int>> ScannedChannels = new Dictionary<int, List<int>>();
        public static int TVChannel, FixedChannel, TunerMap;
        public static bool Scanning;

        // IR
        public static Dictionary<string, List<int>> IRCodes;        // "type:set" -> key codes
        public static List<string> IRDownloaded;                    // "type:set" loaded from code files
        public static Dictionary<int, BoxIRDevice> IRDeviceOfInput;
        public static int[] IRTiming;
        public static Dictionary<string, SortedDictionary<uint, string>> Patterns;
        public static Dictionary<string, BoxLearnedDevice> LearnedDevices;
        public static int LearnDelayMs;
        public static bool LearnTimeout;
        public static int LastIRError;
        public static List<string> SentIR;                          // what the blaster sent, in order

        static SimulatedBox()
        {
            Reset();
        }

        /// <summary>Reloads the starting state from the settings file.</summary>
        public static void Reset()
        {
            lock (Sync)
            {
                LoadSettings();

                Up = Bool("Up");
                Name = Str("Name");
                Password = Str("Password");
                PasswordSet = Bool("PasswordSet");
                Configured = Bool("Configured");
                ID = Str("ID");
                Key = Str("Key");
                Serial = Str("Serial");
                HardwareVersion = (uint)Int("HardwareVersion");
                int[] fw = Ints(Str("FirmwareVersion").Replace('.', ','));
                FwKernel = fw.Length > 0 ? fw[0] : 0;
                FwMajor = fw.Length > 1 ? fw[1] : 0;
                FwMinor = fw.Length > 2 ? fw[2] : 0;
                LastFirmwareFile = null;
                IRVersion = (uint)Int("IRVersion");
                EthMac = Mac(Str("EthMac"));
                WifiMac = Mac(Str("WifiMac"));
                HasWireless = Bool("Wireless");
                HasTuner = Bool("Tuner");
                IsScart = Bool("Scart");
                Drivers = List(Str("Drivers"));
                Sessions = 0;
                DriverParams = new Dictionary<int, int>();

                IP = Str("IP");
                Mask = Str("Mask");
                Gateway = Str("Gateway");
                EthLinked = Bool("EthLinked");
                EthDhcp = true;
                EthIP = ""; EthMask = ""; EthGateway = "";
                DnsAuto = true;
                Dns1 = ""; Dns2 = "";
                string mode = Str("WifiMode").ToLowerInvariant();
                WifiMode = mode == "ap" ? 3 : (mode == "client" ? 2 : 0);
                WifiSSID = Str("WifiSSID");
                WifiEncMode = Int("WifiEncMode");
                WifiKey = Str("WifiKey");
                WifiKeyIndex = 1;
                WifiBand = Int("WifiBand");
                WifiChannel = Int("WifiChannel");
                WifiDhcp = true;
                WifiIP = ""; WifiMask = ""; WifiGateway = "";
                APDhcpCount = Int("APDhcpCount");
                APDhcpOn = true;
                APDhcpFirst = null;
                Networks = new List<BoxNetwork>();
                foreach (string s in List(Str("Networks")))
                {
                    string[] p = s.Split(':');
                    BoxNetwork n = new BoxNetwork();
                    n.Name = p[0];
                    n.Privacy = p.Length > 1 ? ToUInt(p[1]) : 0;
                    n.NetworkType = p.Length > 2 ? ToUInt(p[2]) : 3;
                    n.Key = p.Length > 3 ? p[3] : "";
                    Networks.Add(n);
                }
                TcpConnected = false;

                PCSSID = Str("PCSSID");
                PCIP = Str("PCIP");
                PCAdapterTypes = Int("PCAdapterTypes");

                RemoteServer = Str("RemoteServer");
                RemoteServerPort = Int("RemoteServerPort");
                RemoteServerReachable = Bool("RemoteServerReachable");
                RemotePort = Int("RemotePort");
                ExternalIP = Str("ExternalIP");
                RemoteName = Str("RemoteName");
                RemoteComment = Str("RemoteComment");
                RemoteNamesTaken = List(Str("RemoteNamesTaken"));
                RemChannelFlags = 0;
                RemPortType = 1;
                UpnpPortCount = 1;
                P2PServerIP = new byte[8];
                Array.Copy(IPBytes(RemoteServer), P2PServerIP, 4);
                P2PServerUser = new sbyte[64];
                P2PServerPasswd = new sbyte[64];

                Inputs = new List<BoxInput>();
                foreach (string s in List(Str("Inputs")))
                {
                    int i = s.LastIndexOf(':');
                    BoxInput input = new BoxInput();
                    input.Name = i < 0 ? s : s.Substring(0, i);
                    input.PhysicalType = i < 0 ? 0 : ToUInt(s.Substring(i + 1));
                    Inputs.Add(input);
                }
                CurrentInput = Int("CurrentInput");
                SignalInputs = List(Str("SignalInputs"));
                SignalLines = Int("SignalLines");
                VideoStandards = Pairs(Str("VideoStandards"));
                DecoderFormat = Int("DecoderFormat");
                BrightnessRange = Triple("Brightness");
                ContrastRange = Triple("Contrast");
                SaturationRange = Triple("Saturation");
                HueRange = Triple("Hue");
                VolumeRange = Triple("Volume");
                Brightness = BrightnessRange[2];
                Contrast = ContrastRange[2];
                Saturation = SaturationRange[2];
                Hue = HueRange[2];
                Volume = VolumeRange[2];

                Countries = Pairs(Str("Countries"));
                TunerCountry = Int("TunerCountry");
                TunerSource = Int("TunerSource");
                TunerStandard = (uint)DecoderFormat;
                AntennaChannels = Ints(Str("AntennaChannels").Replace('-', ','));
                CableChannels = Ints(Str("CableChannels").Replace('-', ','));
                AntennaOnAir = new List<int>(Ints(Str("AntennaOnAir")));
                CableOnAir = new List<int>(Ints(Str("CableOnAir")));
                ScannedChannels = new Dictionary<int, List<int>>();
                TVChannel = Int("TVChannel");
                FixedChannel = Int("FixedChannel");
                TunerMap = Int("TunerMap");
                Scanning = false;

                IRCodes = new Dictionary<string, List<int>>();
                List<int> keys = new List<int>(Ints(Str("IRKeys")));
                foreach (string s in List(Str("IRDevices")))
                    IRCodes[s.Trim()] = new List<int>(keys);
                IRDownloaded = new List<string>();
                IRDeviceOfInput = new Dictionary<int, BoxIRDevice>();
                IRTiming = Ints(Str("IRTiming"));
                Patterns = new Dictionary<string, SortedDictionary<uint, string>>();
                LearnedDevices = new Dictionary<string, BoxLearnedDevice>();
                LearnDelayMs = Int("LearnDelayMs");
                LearnTimeout = Bool("LearnTimeout");
                LastIRError = 0;
                SentIR = new List<string>();
            }
        }

        /// <summary>A raw setting from the settings file ("" when missing).</summary>
        public static string Setting(string key)
        {
            lock (Sync)
            {
                string v;
                return s_settings.TryGetValue(key, out v) ? v : "";
            }
        }

        static void LoadSettings()
        {
            string path = Environment.GetEnvironmentVariable("HAVA_BOX_SETTINGS");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "box.settings");
            s_settings = new Dictionary<string, string>();
            if (!File.Exists(path))
                return;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                int eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                s_settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
        }

        // ---- setting parsers ----
        static string Str(string key) { return Setting(key); }
        static bool Bool(string key) { return Setting(key).Trim().ToLowerInvariant() == "true"; }
        static int Int(string key) { int v; int.TryParse(Setting(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out v); return v; }
        static int[] Triple(string key) { int[] v = Ints(Setting(key)); Array.Resize(ref v, 3); return v; }
        static uint ToUInt(string s) { uint v; uint.TryParse(s.Trim(), out v); return v; }

        public static List<string> List(string value)
        {
            List<string> list = new List<string>();
            foreach (string s in value.Split(','))
                if (s.Trim().Length > 0)
                    list.Add(s.Trim());
            return list;
        }

        /// <summary>Integers from a comma/space separated text; "a-b" stands for a range.</summary>
        public static int[] Ints(string value)
        {
            List<int> list = new List<int>();
            foreach (string tok in value.Split(new char[] { ',', ' ', '\t', '\r', '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int dash = tok.IndexOf('-', 1);
                int a, b;
                if (dash > 0 && int.TryParse(tok.Substring(0, dash), out a) && int.TryParse(tok.Substring(dash + 1), out b))
                {
                    for (int i = a; i <= b; i++)
                        list.Add(i);
                }
                else if (int.TryParse(tok, out a))
                    list.Add(a);
            }
            return list.ToArray();
        }

        static List<KeyValuePair<string, int>> Pairs(string value)
        {
            List<KeyValuePair<string, int>> list = new List<KeyValuePair<string, int>>();
            foreach (string s in List(value))
            {
                int i = s.LastIndexOf(':');
                int code = 0;
                if (i > 0)
                    int.TryParse(s.Substring(i + 1), out code);
                list.Add(new KeyValuePair<string, int>(i > 0 ? s.Substring(0, i) : s, code));
            }
            return list;
        }

        static byte[] Mac(string text)
        {
            byte[] mac = new byte[6];
            string[] p = text.Split(':', '-');
            for (int i = 0; i < 6 && i < p.Length; i++)
                byte.TryParse(p[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture, out mac[i]);
            return mac;
        }

        // ---- helpers shared by the stand-ins ----
        public static string DeviceName { get { return Drivers.Count > 0 ? Drivers[0] : ""; } }

        public static byte[] IPBytes(string ip)
        {
            IPAddress a;
            if (ip != null && IPAddress.TryParse(ip, out a) && a.GetAddressBytes().Length == 4)
                return a.GetAddressBytes();
            return new byte[4];
        }

        public static int IPInt(string ip) { return BitConverter.ToInt32(IPBytes(ip), 0); }

        public static int MaskLength(string mask)
        {
            int n = 0;
            foreach (byte b in IPBytes(mask))
                for (int i = 0; i < 8; i++)
                    if ((b & (1 << i)) != 0) n++;
            return n;
        }

        public static sbyte[] SBytes(string text, int size)
        {
            sbyte[] a = new sbyte[size];
            if (text == null) return a;
            byte[] b = Encoding.ASCII.GetBytes(text);
            for (int i = 0; i < b.Length && i < size - 1; i++)
                a[i] = (sbyte)b[i];
            return a;
        }

        public static string FromSBytes(sbyte[] a)
        {
            StringBuilder sb = new StringBuilder();
            if (a != null)
                foreach (sbyte c in a)
                {
                    if (c == 0) break;
                    sb.Append((char)(byte)c);
                }
            return sb.ToString();
        }

        public static byte[] Copy(byte[] src, int size)
        {
            byte[] a = new byte[size];
            if (src != null) Array.Copy(src, a, Math.Min(size, src.Length));
            return a;
        }

        public static sbyte[] Copy(sbyte[] src, int size)
        {
            sbyte[] a = new sbyte[size];
            if (src != null) Array.Copy(src, a, Math.Min(size, src.Length));
            return a;
        }

        /// <summary>A WEP key given as 10 or 26 hex digits becomes its 5 or 13 characters.</summary>
        public static string NormalizeKey(string key)
        {
            if (key == null) return "";
            if ((key.Length == 10 || key.Length == 26) && IsHex(key))
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < key.Length; i += 2)
                    sb.Append((char)Convert.ToByte(key.Substring(i, 2), 16));
                return sb.ToString();
            }
            return key;
        }

        public static bool IsHex(string s)
        {
            foreach (char c in s)
                if (!Uri.IsHexDigit(c)) return false;
            return s.Length > 0;
        }

        public static uint FirmwareVersion { get { return (uint)(FwKernel * 1000000 + FwMajor * 1000 + FwMinor); } }

        public static int Configuration { get { return (Configured ? 1 : 0) | (PasswordSet ? 0x100 : 0); } }

        // ---- wireless ----

        /// <summary>The networks the PC's adapter sees: the settings' ones and the box's own access point.</summary>
        public static List<BoxNetwork> NetworksInRange()
        {
            List<BoxNetwork> list = new List<BoxNetwork>(Networks);
            if (Up && HasWireless && WifiMode == 3)
            {
                BoxNetwork n = new BoxNetwork();
                n.Name = WifiSSID;
                n.Privacy = (uint)WifiEncMode;
                n.NetworkType = 3;
                n.Key = WifiKey;
                list.Insert(0, n);
            }
            return list;
        }

        public static BoxNetwork FindNetwork(string ssid)
        {
            foreach (BoxNetwork n in NetworksInRange())
                if (n.Name == ssid) return n;
            return null;
        }

        public static bool KeyFits(BoxNetwork n, string key)
        {
            return n.Privacy == 0 || NormalizeKey(key) == NormalizeKey(n.Key);
        }

        /// <summary>In client mode: whether the box got onto its network.</summary>
        public static bool WifiJoined
        {
            get
            {
                if (!Up || !HasWireless || WifiMode != 2) return false;
                foreach (BoxNetwork n in Networks)
                    if (n.Name == WifiSSID)
                        return KeyFits(n, WifiKey);
                return false;
            }
        }

        /// <summary>Whether the PC can reach the box now (by cable, or on the same wireless network).</summary>
        public static bool Reachable
        {
            get
            {
                if (!Up) return false;
                if (EthLinked) return true;
                if (WifiMode == 3) return HasWireless && PCSSID == WifiSSID;
                if (WifiMode == 2) return WifiJoined && PCSSID == WifiSSID;
                return false;
            }
        }

        public static int EthStatus { get { return EthLinked ? 6 : 2; } }      // LINKED : UNPLUGED

        public static int WifiStatus
        {
            get
            {
                if (!HasWireless || WifiMode == 0) return 0;                     // DOWN
                if (WifiMode == 3) return 6;
                return WifiJoined ? 6 : 2;
            }
        }

        /// <summary>nic 1 wired, 2 wireless: its address, mask and gateway.</summary>
        public static void NicAddress(int nic, out string ip, out string mask, out string gateway)
        {
            bool dhcp = nic == 1 ? EthDhcp : (WifiDhcp || WifiMode == 3);
            if (dhcp)
            {
                ip = IP; mask = Mask; gateway = Gateway;
            }
            else if (nic == 1)
            {
                ip = EthIP; mask = EthMask; gateway = EthGateway;
            }
            else
            {
                ip = WifiIP; mask = WifiMask; gateway = WifiGateway;
            }
        }

        /// <summary>The box's address as the PC sees it: the wired one when the cable is in.</summary>
        public static string ActiveAddress
        {
            get
            {
                string ip, mask, gw;
                NicAddress(EthLinked ? 1 : 2, out ip, out mask, out gw);
                return ip;
            }
        }

        public static void ApplyNetwork(int nic, int mode, string ssid, int encMode, int keyIndex, string key,
            bool dhcp, string ip, string mask, string gateway, bool autoDns, string dns1, string dns2,
            int band, bool setChannel, int channel)
        {
            lock (Sync)
            {
                if (nic == 1)
                {
                    EthDhcp = dhcp;
                    if (!dhcp) { EthIP = ip ?? ""; EthMask = mask ?? ""; EthGateway = gateway ?? ""; }
                    WifiMode = 0;
                }
                else
                {
                    WifiMode = mode;
                    WifiSSID = ssid ?? "";
                    WifiEncMode = encMode;
                    WifiKeyIndex = keyIndex;
                    WifiKey = encMode == 0 ? "" : NormalizeKey(key);
                    WifiDhcp = dhcp;
                    if (!dhcp) { WifiIP = ip ?? ""; WifiMask = mask ?? ""; WifiGateway = gateway ?? ""; }
                    if (band >= 0) WifiBand = band;
                    if (setChannel && channel > 0) WifiChannel = channel;
                }
                DnsAuto = autoDns;
                if (!autoDns) { Dns1 = dns1 ?? ""; Dns2 = dns2 ?? ""; }
                Configured = true;
                TcpConnected = false;      // the box restarts its network
            }
        }

        // ---- firmware images ----

        /// <summary>
        /// A firmware image is any file whose first line is "HAVAFW slot kernel major minor"
        /// (decimal numbers); the rest of the file is its payload.
        /// </summary>
        public static bool ReadFirmwareHeader(string path, out int slot, out int kernel, out int major, out int minor)
        {
            slot = kernel = major = minor = 0;
            try
            {
                if (path == null || !File.Exists(path)) return false;
                string first;
                using (StreamReader r = new StreamReader(path, Encoding.ASCII))
                    first = r.ReadLine();
                if (first == null) return false;
                string[] p = first.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length != 5 || p[0] != "HAVAFW") return false;
                return int.TryParse(p[1], out slot) && int.TryParse(p[2], out kernel)
                    && int.TryParse(p[3], out major) && int.TryParse(p[4], out minor)
                    && slot >= 0 && slot <= 9 && kernel >= 0 && kernel <= 99
                    && major >= 0 && major <= 999 && minor >= 0 && minor <= 999;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }

        /// <summary>Sectors of 64 KiB the image takes on the box's flash (at least 1).</summary>
        public static int FirmwareSectors(string path)
        {
            long len = new FileInfo(path).Length;
            return (int)Math.Max(1, (len + 65535) / 65536);
        }

        // ---- tuner ----

        public static int[] ChannelRange(int source)
        {
            int[] r = source == 1 ? CableChannels : AntennaChannels;
            if (r.Length == 0) return new int[] { 1, 0 };
            return new int[] { r[0], r[r.Length - 1] };
        }

        /// <summary>Frequency in kHz of a channel: a plain 6 MHz raster.</summary>
        public static int Frequency(int channel) { return 45000 + channel * 6000; }

        public static List<int> Channels
        {
            get
            {
                lock (Sync)
                {
                    List<int> list;
                    if (!ScannedChannels.TryGetValue(TunerSource, out list))
                    {
                        list = new List<int>();
                        int[] r = ChannelRange(TunerSource);
                        for (int c = r[0]; c <= r[1]; c++) list.Add(c);
                        ScannedChannels[TunerSource] = list;
                    }
                    return list;
                }
            }
        }

        /// <summary>Switches to the table of a country and medium (0 antenna, 1 cable).</summary>
        public static void SwitchTable(int country, int source)
        {
            lock (Sync)
            {
                TunerCountry = country;
                TunerSource = source == 1 ? 1 : 0;
            }
        }

        /// <summary>Loads a fresh table: every channel of the medium is listed until a scan.</summary>
        public static void NewTable(int country, int source, uint standard)
        {
            lock (Sync)
            {
                SwitchTable(country, source);
                if (standard != 0) TunerStandard = standard;
                ScannedChannels.Remove(TunerSource);
            }
        }

        public delegate bool ScanStep(int channel, int frequency, int endFrequency, bool found);

        /// <summary>
        /// Tunes through the current table between two frequencies (0, 0: all of it). step is
        /// called for each channel and returns true to stop. The channels found so far become
        /// the scanned list.
        /// </summary>
        public static int Scan(uint fromFreq, uint toFreq, ScanStep step)
        {
            int[] r = ChannelRange(TunerSource);
            List<int> onAir = TunerSource == 1 ? CableOnAir : AntennaOnAir;
            int endFreq = toFreq != 0 ? (int)toFreq : Frequency(r[1]);
            List<int> found = new List<int>();
            Scanning = true;
            try
            {
                for (int c = r[0]; c <= r[1]; c++)
                {
                    int f = Frequency(c);
                    if (f < fromFreq || (toFreq != 0 && f > toFreq)) continue;
                    bool on = onAir.Contains(c);
                    if (on) found.Add(c);
                    if (step != null && step(c, f, endFreq, on)) break;
                }
            }
            finally
            {
                lock (Sync)
                {
                    ScannedChannels[TunerSource] = found;
                    Scanning = false;
                }
            }
            return found.Count;
        }

        public static bool ValidChannel(int channel)
        {
            int[] r = ChannelRange(TunerSource);
            return channel >= r[0] && channel <= r[1];
        }

        // ---- IR ----

        public static string IRKey(uint type, uint id) { return type.ToString() + ":" + id.ToString(); }

        public static BoxIRDevice IRDevice(int input)
        {
            lock (Sync)
            {
                BoxIRDevice d;
                if (!IRDeviceOfInput.TryGetValue(input, out d))
                {
                    d = new BoxIRDevice();
                    d.KeyTime = IRTiming.Length > 0 ? IRTiming[0] : 0;
                    d.MinTime = IRTiming.Length > 1 ? IRTiming[1] : 0;
                    d.MaxTime = IRTiming.Length > 2 ? IRTiming[2] : d.KeyTime;
                    d.Digits = 3;
                    IRDeviceOfInput[input] = d;
                }
                return d;
            }
        }

        /// <summary>
        /// An IR code file is plain text: the decimal key codes the device supports, separated
        /// by commas, blanks or line breaks, "a-b" for a range, "#" to the end of a line is a
        /// comment. Returns null when the file holds no code in 0..127.
        /// </summary>
        public static List<int> ReadCodeFile(string path)
        {
            if (path == null || !File.Exists(path)) return null;
            StringBuilder sb = new StringBuilder();
            foreach (string line in File.ReadAllLines(path))
            {
                int hash = line.IndexOf('#');
                sb.Append(hash < 0 ? line : line.Substring(0, hash)).Append(',');
            }
            List<int> codes = new List<int>();
            foreach (int c in Ints(sb.ToString()))
                if (c >= 0 && c <= 127 && !codes.Contains(c)) codes.Add(c);
            return codes.Count > 0 ? codes : null;
        }

        public static string MakePattern(uint key)
        {
            // A learned pattern: a header mark, then pulse/space pairs that depend on the key.
            StringBuilder sb = new StringBuilder("IR");
            uint v = key * 2654435761u + 12345u;
            for (int i = 0; i < 16; i++)
            {
                sb.Append((char)('A' + (v & 15)));
                v = v * 1103515245u + 12345u;
            }
            return sb.ToString();
        }
    }
}
