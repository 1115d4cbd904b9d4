/*
 * Static helpers that drive Windows MIDI devices through winmm: listing input and output device
 * names, finding a device by name, and sending short messages, bank selects and SysEx.
 * SendMidiMessage is the main path. It takes one MidiItem and keeps one output device open in
 * modSMM across calls, reopening it when the item names a different device. It then sends an
 * optional bank select followed by the message for the item's type, and returns a status line.
 * SysEx text is checked by sysExParseString, converted by ToByteArray and sent by SendSysEx
 * through the static outHandle, which SendMidiMessage sets just before. The file also holds
 * string-to-number helpers and console test routines.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;

namespace MidiControl
{
    static class Utilities
    {
        #region Declarations
        /// <summary>
        /// Native output handle read by SendSysEx. SendMidiMessage copies modSMM.handle into it
        /// right before each SysEx send, so SendSysEx depends on this field being set to an open
        /// device first.
        /// </summary>
        private static IntPtr outHandle;
        
        /// <summary>
        /// This is the open output device shared by SendMidiMessage. It is reopened when a command
        /// names a different device, and closed by closeMidiOut or after a send error, so that
        /// the next command opens it again.
        /// </summary>
        private static MidiOutDevice modSMM;

        /// <summary>
        /// Sequential layout makes Marshal.StructureToPtr write the fields in declaration order.
        /// Marshal.SizeOf of this type is the header size that SendSysEx passes to the prepare,
        /// send and unprepare calls.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct MIDIHDR
        {
            public IntPtr lpData;
            public Int32 dwBufferLength;
            public Int32 dwBytesRecorded;
            public IntPtr dwUser;
            public Int32 dwFlags;
            public IntPtr lpNext;
            public IntPtr reserved;
            public Int32 dwOffset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public Int32[] reservedArray;
        }

        /// <summary>
        /// Result codes returned by the winmm imports below. NoError (0) is the success value the
        /// send paths test for, and StillPlaying (65) is the code the unprepare loops wait on.
        /// </summary>
        public enum MMResult : int
        {
            NoError = 0,
            UnspecError = 1,
            BadDeciveID = 2,
            NotEnabled = 3,
            DeviceAlreadyAllocated = 4,
            InvalidHandle = 5,
            NoDriver = 6,
            NoMem = 7,
            NotSupported = 8,
            BadErrNum = 9,
            InvalidFlag = 10,
            InvalidParam = 11,
            HandleBusy = 12,
            InvalidAlias = 13,
            BadDB = 14,
            KeyNotFound = 15,
            ReadError = 16,
            WriteError = 17,
            DeleteError = 18,
            RegistryValueNotFound = 19,
            NoDriverCallback = 20,
            /// <summary>
            /// LastError shares the value 20 with NoDriverCallback, so formatting a result of 20 as
            /// text, as the SysEx error message does, may show either name.
            /// </summary>
            LastError = 20,
            MoreData = 21,
            StillPlaying = 65
        }

        /// <summary>
        /// Values for the flags argument of midiInOpen and midiOutOpen, which choose how the driver
        /// reports events; NoCallBack (0) asks for no callback.
        /// </summary>
        public enum MidiCallbackFlags : int
        {
            NoCallBack = 0,
            Window = 0x10000,
            Thread = 0x20000,
            Function = 0x30000,
            CallBackEvent = 0x50000,
            MidiIOStatus = 0x20
        }

        /// <summary>
        /// Callback signature taken by midiInOpen. Inside this class the name resolves to this
        /// nested delegate rather than the namespace-level one of the same shape.
        /// </summary>
        public delegate void MidiInProc(IntPtr handle,
                                        uint msgType,
                                        uint instance,
                                        uint param1,
                                        uint param2);

        /// <summary>
        /// Codes that arrive in the msgType argument of the input callback, for example MM_MIM_DATA
        /// for a received short message.
        /// </summary>
        public enum MidiMsgTypes : int
        {
            MM_MIM_OPEN = 0x3C1,
            MM_MIM_CLOSE = 0x3C2,
            MM_MIM_DATA = 0x3C3,
            MM_MIM_LONGDATA = 0x3C4,
            MM_MIM_ERROR = 0x3C5,
            MM_MIM_LONGERROR = 0x3C6,
            MM_MIM_MOREDATA = 0x3CC
        }

        #endregion

        #region MidiHeader

        /// <summary>
        /// Filled by midiInGetDevCaps. Only deviceName is read here; it is the text GetMidiInDevice
        /// matches against and GetMidiDevices lists.
        /// </summary>
        [StructLayout(LayoutKind.Sequential), Serializable()]
        private struct MidiInCaps
        {
            public ushort manufacturerId;
            public ushort productId;
            public uint driverVersion;
            /// <summary>
            /// Fixed 32-character buffer matching the native caps layout; lookups trim the name
            /// before comparing.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string deviceName;
            public uint support;
        }

        /// <summary>
        /// Output counterpart filled by midiOutGetDevCaps. The technology, voice, note and
        /// channel-mask fields keep support at its native offset, although only deviceName is read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential), Serializable()]
        private struct MidiOutCaps
        {
            public ushort manufacturerId;
            public ushort productId;
            public uint driverVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string deviceName;
            public ushort wTechnology;
            public ushort wSounds;
            public ushort wNotes;
            public ushort wChannelMask;
            public uint support;
        }

        /// <summary>
        /// Header layout that SendLongMessage marshals for the int-handle prepare, send and
        /// unprepare imports; SendSysEx uses MIDIHDR instead.
        /// </summary>
        internal struct MidiHeader
        {
            public IntPtr data;
            public int bufferLength;
            public int bytesRecorded;
            public int user;
            public int flags;
            public IntPtr next;
            public int reserved;
            public int offset;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public int[] reservedArray;
        }

        #endregion

        #region WINMM DLL External Interface

        /// <summary>
        /// Returns the number of devices. Valid device ids run from 0 to that count minus one, and
        /// these ids are what the caps queries and open calls take.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "midiInGetNumDevs")]
        private static extern uint midiInGetNumDevs();

        [DllImport("winmm.dll", EntryPoint = "midiOutGetNumDevs")]
        private static extern uint midiOutGetNumDevs();

        [DllImport("winmm.dll", EntryPoint = "midiInGetDevCaps", CharSet = CharSet.Ansi)]
        private static extern MMResult midiInGetDevCapsA(uint devId,
                                                        ref MidiInCaps devCaps,
                                                        uint devCapsSize);

        [DllImport("winmm.dll", EntryPoint = "midiOutGetDevCaps")]
        private static extern MMResult midiOutGetDevCapsA(uint devId,
                                                        ref MidiOutCaps devCaps,
                                                        uint devCapsSize);

        /// <summary>
        /// Fills handle on success. The callback delegate passed in has to stay referenced for as
        /// long as the device is open, because the driver keeps calling it.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "midiInOpen")]
        private static extern MMResult midiInOpen(ref IntPtr handle,
                                                    uint devId,
                                                    MidiInProc midiInCallback,
                                                    uint instance,
                                                    MidiCallbackFlags flags);

        [DllImport("winmm.dll", EntryPoint = "midiInClose")]
        private static extern MMResult midiInClose(IntPtr handle);

        [DllImport("winmm.dll", EntryPoint = "midiInStart")]
        public static extern MMResult midiInStart(IntPtr handle);

        [DllImport("winmm.dll", EntryPoint = "midiOutOpen")]
        internal static extern MMResult midiOutOpen(ref IntPtr handle,
                                                    uint devId,
                                                    IntPtr midiOutCallback,
                                                    uint instance,
                                                    MidiCallbackFlags flags);

        [DllImport("winmm.dll", EntryPoint = "midiOutClose")]
        internal static extern MMResult midiOutClose(IntPtr handle);

        /// <summary>
        /// Prepare, send and unprepare form the sequence SendSysEx runs on one unmanaged header
        /// pointer, with sHdr set to Marshal.SizeOf(MIDIHDR).
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "midiOutPrepareHeader")]
        public static extern MMResult midiOutPrepareHeader(IntPtr hdl, IntPtr pHdr, int sHdr);

        [DllImport("winmm.dll", EntryPoint = "midiOutUnprepareHeader")]
        public static extern MMResult midiOutUnprepareHeader(IntPtr hdl, IntPtr pHdr, int sHdr);

        [DllImport("winmm.dll", EntryPoint = "midiOutLongMsg")]
        public static extern MMResult midiOutLongMsg(IntPtr hdl, IntPtr pHdr, int sHdr);

        [DllImport("winmm.dll", EntryPoint = "midiOutGetErrorText")]
        public static extern MMResult midiOutGetErrorText(int err, System.Text.StringBuilder msg, int sMsg);


        /// <summary>
        /// The same winmm entry points bound a second time, with an int handle and a raw int result
        /// where 0 means no error; SendLongMessage uses these.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "midiOutPrepareHeader")]
        public static extern int MidiOutPrepareHeader(int handle, IntPtr headerPtr, int sizeOfMidiHeader);

        [DllImport("winmm.dll", EntryPoint = "midiOutLongMsg")]
        public static extern int MidiOutLongMessage(int handle, IntPtr headerPtr, int sizeOfMidiHeader);

        [DllImport("winmm.dll", EntryPoint = "midiOutUnprepareHeader")]
        public static extern int MidiOutUnprepareHeader(int handle, IntPtr headerPtr, int sizeOfMidiHeader);

        [DllImport("winmm.dll", EntryPoint = "midiStreamRestart")]
        public static extern int midiStreamRestart(IntPtr handle);

       /// <summary>
       /// Sends one packed short message: status byte in bits 0–7, first data byte in bits 8–15 and
       /// second data byte in bits 16–23, the layout the encoders in this class build.
       /// </summary>
       [DllImport("winmm.dll", EntryPoint = "midiOutShortMsg")]
        internal static extern MMResult midiOutShortMsg(IntPtr handle, uint msg);

        #endregion

        #region Functions

        /// <summary>
        /// Returns S itself, so a null argument comes back as null, not as an empty string.
        /// </summary>
        public static string nullString(string S)
        {
            string ans = "";
            try
            {
                ans = S;
            }
            catch
            {
                return "";
            }
            return ans;
        }

        /// <summary>
        /// Parses S as a decimal int: "12" returns 12. Any failure, such as "abc" or "3000000000",
        /// returns 0 instead of throwing, and null gives 0 too, so a 0 result cannot be told apart
        /// from bad input.
        /// </summary>
        public static int zeroString(string S)
        {
            try
            {
                return (Convert.ToInt32(S));
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Walks the whole tree under basePathString through WalkDirectoryTree, which writes each
        /// file path to the console.
        /// </summary>
        public static string findObjectPath(string basePathString, string fileName)
        {
            // Create a DirectoryInfo object representing the specified directory.
            DirectoryInfo dir = new DirectoryInfo(basePathString);

            // Enumerate the files and directories in the root directory.
            WalkDirectoryTree(dir);

            return "xxx";
        }

        /// <summary>
        /// Works depth-first: it prints the full path of each file directly in root, then recurses
        /// into each subdirectory. Access-denied and missing-directory errors from listing files
        /// are written to the console.
        /// </summary>
        public static void WalkDirectoryTree(DirectoryInfo root)
        {
            FileInfo[] files = null;
            DirectoryInfo[] subDirs = null;

            // First, process all the files directly under this folder
            try
            {
                files = root.GetFiles("*.*");
            }

            // This is thrown if even one of the files requires permissions greater
            // than the application provides.
            catch (UnauthorizedAccessException e)
            {
                Console.WriteLine(e.Message);
            }

            catch (DirectoryNotFoundException e)
            {
                Console.WriteLine(e.Message);
            }

            // When listing files failed, files is still null, so that folder's subdirectories are
            // not visited either.
            if (files != null)
            {
                foreach (FileInfo fi in files)
                {
                    Console.WriteLine(fi.FullName);
                }

                // Now find all the files in subdirectories.
                subDirs = root.GetDirectories();

                foreach (DirectoryInfo dirInfo in subDirs)
                {
                    // Recursive call for each subdirectory.
                    WalkDirectoryTree(dirInfo);
                }
            }
        }

        /// <summary>
        /// Result text of the last sysExParseString call, which SendMidiMessage reads right after
        /// the call. Being static, it is shared by every caller.
        /// </summary>
        public static string sysExParse = "";
        /// <summary>
        /// Accepts s only when it starts with "F0", ends with "F7", has even length and every
        /// character in between is an uppercase hex digit. The first checks index s[0], s[1] and
        /// the last two characters, so s needs at least two characters. Example: "F04110F7" has
        /// length 8; the loop reads "41" at n=2 and "10" at n=4, builds "-41-10" and returns true.
        /// </summary>
        public static bool sysExParseString(string s)
        {
            if (s[0] != 'F')
                return (false);
            if (s[1] != '0')
                return (false);
            if (s[s.Length - 2] != 'F')
                return (false);
            if (s[s.Length - 1] != '7')
                return (false);
            // An odd length would leave an unpaired digit: "F01F7" passes the marker checks but
            // has length 5 and is rejected here.
            if (((s.Length) % 2) > 0)
                return (false);
            sysExParse = "";
            // Steps two characters at a time over the bytes between the F0 and F7 markers. For
            // "F0F7" the body never runs and the string is accepted.
            for (int n = 2; n < s.Length - 2; n = n + 2)
            {
                char c = s[n];
                if (!validHexChar(c))
                    return (false);
                c = s[n + 1];
                if (!validHexChar(c))
                    return (false);

                String sA = s.Substring(n, 2);
                sysExParse = sysExParse + "-" + sA;
            }
            sysExParse = "SysEx parsed = F7" + sysExParse + "-F0";
            return (true);
        }

        /// <summary>
        /// Turns each pair of hex digits into one byte, so "F07E" gives { 0xF0, 0x7E }. HexString
        /// needs an even length, since an odd one makes the last Substring(i, 2) throw.
        /// Convert.ToByte with base 16 also accepts lowercase digits, unlike validHexChar.
        /// </summary>
        public static byte[] ToByteArray(string HexString)
        {
            int NumberChars = HexString.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(HexString.Substring(i, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Only the digits 0–9 and uppercase A–F count as hex here, so "f0" fails.
        /// </summary>
        public static bool validHexChar(char c)
        {
            switch (c)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case 'A':
                case 'B':
                case 'C':
                case 'D':
                case 'E':
                case 'F':
                    return (true);
                default:
                    return (false);
            }
        }

        /// <summary>
        /// Sends controller 0 (bank select MSB) with value cc on a 0-based channel. The word holds
        /// cc in byte 2, controller 0 in byte 1 and status 0xB0+channel in byte 0; for example,
        /// channel 2 and cc 5 give 0x000500B2. The channel must stay within 0–15, because 16 would
        /// carry into the status high nibble and give 0xC0.
        /// </summary>
        public static void sendIntegra7ControlChange(MidiOutDevice mod,uint channel,uint cc)
        {
            uint MidiProgramCC = 0;
            uint aUint = 0;
            aUint = cc << 16;
            aUint = aUint + (MidiProgramCC << 8);
            aUint = aUint + (0xb0 + channel);
            mod.SendCCMsg(aUint);
        }

        /// <summary>
        /// Sends controller 123 (All Notes Off) with value 0 on each of the 16 channels in turn,
        /// pausing 50 ms after each, so the call blocks for about 800 ms.
        /// </summary>
        public static void sendIntegra7AllNotesOff(MidiOutDevice mod)
        {
            for (int n = 0; n < 16; n++)
            {
                byte cmd = (byte)(0xB0 + n);
                byte ccNum = 123;

                byte ccVal = 0;
                // Shifts bind tighter than |, so this is 0<<16 | 123<<8 | cmd; for channel 0 the
                // word is 0x00007BB0.
                uint param = (uint)(ccVal << 16 | ccNum << 8 | cmd);
                mod.SendCCMsg(param);
                Thread.Sleep(50);

            }
        }

        /// <summary>
        /// Sends bank select MSB (controller 0) and then LSB (controller 32) on the same channel,
        /// in that order. Example: channel 0 with MSB 87 and LSB 64 gives 0x005700B0 and then
        /// 0x004020B0.
        /// </summary>
        public static void sendIntegra7BankSelect(MidiOutDevice mod,uint channel, uint ccMSB, uint ccLSB)
        {
            uint MidiProgramCC = 0;
            uint aUint = 0;
            aUint = ccMSB << 16;
            aUint = aUint + (MidiProgramCC << 8);
            aUint = aUint + (0xb0 + channel);
            mod.SendCCMsg(aUint);
            // Controller 32 carries the LSB. aUint is rebuilt from zero, so no bits of the MSB
            // word remain.
            MidiProgramCC = 32;
            aUint = 0;
            aUint = ccLSB << 16;
            aUint = aUint + (MidiProgramCC << 8);
            aUint = aUint + (0xb0 + channel);
            mod.SendCCMsg(aUint);
        }

        /// <summary>
        /// Console check of how a packed uint splits into bytes. BitConverter.GetBytes returns the
        /// bytes in machine order, so on a little-endian machine bytes[0] is the status byte,
        /// bytes[1] data1 and bytes[2] data2.
        /// </summary>
        private static void bitFlipTest()
        {
            uint param1A = Convert.ToUInt32("101011000010", 2); //2754 
            Console.WriteLine("UInt32 param1A = 0b101011000010=" + param1A.ToString());
            byte[] bytes = BitConverter.GetBytes(param1A);
            int n = 0;
            foreach (var b in bytes)
            {
                Console.WriteLine("byte b" + n++.ToString() + "=" + b.ToString() + " dec  " + Convert.ToString(b, 2) + " binary");
            }
            param1A = 7881143;
            Console.WriteLine("UInt32 param1A = 0b101011000010=" + param1A.ToString());

            bytes = BitConverter.GetBytes(param1A);
            n = 0;
            foreach (var b in bytes)
            {
                Console.WriteLine("byte b" + n++.ToString() + "=" + b.ToString() + " dec  " + Convert.ToString(b, 2) + " binary");
            }

            String cmd = "";
            uint ch = 0;
            uint d1 = 0;
            uint d2 = 0;
            // The high nibble of the status byte is the command: a status byte of 0xB7 gives 0xB,
            // which the checks below treat as CC.
            byte cmdByte = (byte)(bytes[0] >> 4);
            byte chByte = bytes[0];
            // Shifting left 4 and back right 4 clears the high nibble, because each compound shift
            // is cast back to byte: 0xB7 becomes 0x70 and then 0x07, which is channel 7.
            chByte <<= 4;
            chByte >>= 4;
            ch = (uint)chByte;
            if (cmdByte.Equals(0xB))
            {
                cmd = "CC";
                d1 = bytes[1];
                d2 = bytes[2];
                Console.WriteLine("Midi Received: command=" + cmd + ", channel=" + ch.ToString() + ", data1=" + d1.ToString() + ", data2=" + d2.ToString());
            }
            if (cmdByte.Equals(0xC))
            {
                cmd = "PC";
                d1 = bytes[1];
                d2 = 0;
                Console.WriteLine("Midi Received: command=" + cmd + ", channel=" + ch.ToString() + ", data1=" + d1.ToString() + ", data2=" + d2.ToString());
            }
            if (cmdByte.Equals(0x9))
            {
                cmd = "NT";
                d1 = bytes[1];
                d2 = bytes[2];
                Console.WriteLine("Midi Received: command=" + cmd + ", channel=" + ch.ToString() + ", data1=" + d1.ToString() + ", data2=" + d2.ToString());
            }
            else
                Console.WriteLine("Midi received, but not recognized. (must be PC, CC, or NT)");


        }

        /// <summary>
        /// Console check of List&lt;string&gt;.RemoveAt followed by Insert at the same index; it
        /// prints 0, 1, 2, 3, 4A, 5, 6, 7, 8, one per line.
        /// </summary>
        public static void listTest()
        {
            List<string> ans = new List<string>();
            ans.Add("0");
            ans.Add("1");
            ans.Add("2");
            ans.Add("3");
            ans.Add("4");
            ans.Add("5");
            ans.Add("6");
            ans.Add("7");
            ans.Add("8");
            ans.RemoveAt(4);
            ans.Insert(4, "4A");
            foreach (string s in ans)
                Console.WriteLine(s);
        }
        #endregion

        #region Midi Devices

        /// <summary>
        /// Queries the caps of each device id from 0 to the count minus 1 and returns the first
        /// match, with deviceId set to that id. Returns null when no name matches, when there are
        /// no devices, or when every caps query fails.
        /// </summary>
        public static MidiInDevice GetMidiInDevice(string name)
        {
            MidiInDevice ans = null;
            uint cnt = Utilities.midiInGetNumDevs();
            if (cnt != 0)
            {
                MidiInCaps mic = new MidiInCaps();
                for (uint n = 0; n < cnt; n++)
                {
                    // The same caps struct is reused for every id. A failed query is skipped, so
                    // the stale contents left from the previous id are never used.
                    MMResult result = midiInGetDevCapsA(n, ref mic, (uint)Marshal.SizeOf(mic));

                    if (result == MMResult.NoError)
                    {
                        MidiInDevice newdev = new MidiInDevice();
                        newdev.deviceId = n;
                        newdev.deviceName = mic.deviceName;

                        // Both names are trimmed, so padding spaces do not prevent a match, but
                        // the comparison is case-sensitive.
                        if (newdev.deviceName.Trim().Equals(name.Trim()))

                        {
                            ans = newdev;
                            break;

                        }
                    }
                }
            }
            return (ans);
        }

        /// <summary>
        /// Output-side twin of GetMidiInDevice with the same matching rules. SendMidiMessage sees a
        /// null result when the name is missing, which makes its following MidiOutOpen call throw.
        /// </summary>
        public static MidiOutDevice GetMidiOutDevice(string name)
        {
            MidiOutDevice ans = null;
            uint cnt = Utilities.midiOutGetNumDevs();
            if (cnt != 0)
            {
                MidiOutCaps mic = new MidiOutCaps();
                for (uint n = 0; n < cnt; n++)
                {
                    MMResult result = midiOutGetDevCapsA(n, ref mic, (uint)Marshal.SizeOf(mic));

                    if (result == MMResult.NoError)
                    {
                        MidiOutDevice newdev = new MidiOutDevice();
                        newdev.deviceId = n;
                        newdev.deviceName = mic.deviceName;

                        if ((newdev.deviceName.Trim()).Equals(name.Trim()))

                        {
                            ans = newdev;
                            break;

                        }
                    }
                }
            }
            return (ans);
        }

        /// <summary>
        /// Clears both lists, then refills them with input and output device names in device-id
        /// order. A device whose caps query fails is left out, so a name's list position can differ
        /// from its device id.
        /// </summary>
        public static void GetMidiDevices(List<string> midiInDevices, List<string> midiOutDevices)
        {
            midiInDevices.Clear();
            uint cnt = Utilities.midiInGetNumDevs();
            if (cnt != 0)
            {
                MidiInCaps mic = new MidiInCaps();
                for (uint n = 0; n < cnt; n++)
                {
                    MMResult result = midiInGetDevCapsA(n, ref mic, (uint)Marshal.SizeOf(mic));

                    if (result == MMResult.NoError)
                    {
                        MidiInDevice newdev = new MidiInDevice();
                        newdev.deviceId = n;
                        newdev.deviceName = mic.deviceName;

                        midiInDevices.Add(newdev.deviceName);

                    }
                }
            }

            midiOutDevices.Clear();
            cnt = Utilities.midiOutGetNumDevs();
            if (cnt != 0)
            {
                MidiOutCaps mic = new MidiOutCaps();
                for (uint n = 0; n < cnt; n++)
                {
                    MMResult result = midiOutGetDevCapsA(n, ref mic, (uint)Marshal.SizeOf(mic));

                    if (result == MMResult.NoError)
                    {
                        MidiOutDevice newdev = new MidiOutDevice();
                        newdev.deviceId = n;
                        newdev.deviceName = mic.deviceName;

                        midiOutDevices.Add(newdev.deviceName);

                    }
                }
            }

        }

        // Sends SysEx to device by creating it's own MIDIHDR object and initializing it.
        public static void SendSysEx(byte[] data)
        {
            IntPtr hHeader;

            // The size is taken once, so prepare, send and unprepare all get the same header
            // length.
            int size = Marshal.SizeOf(typeof(MIDIHDR));

            MIDIHDR header = new MIDIHDR();

            // The payload is copied into unmanaged memory one byte at a time, because the driver
            // reads it by pointer through lpData.
            header.lpData = Marshal.AllocHGlobal(data.Length);

            MMResult result = MMResult.NoError;

            for (int n = 0; n < data.Length; n++)
            {
                Marshal.WriteByte(header.lpData, n, data[n]);
            }

            // Buffer length and recorded count are both the full payload length, for example 8 for
            // an eight-byte message.
            header.dwBufferLength = data.Length;

            header.dwBytesRecorded = data.Length;

            header.dwFlags = 0;

            try
            {
                // The header itself is copied to a second unmanaged block, so the driver keeps one
                // fixed address for it through prepare, send and unprepare. If that allocation or
                // the copy fails, the blocks already allocated are freed before the exception is
                // rethrown.
                hHeader = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MIDIHDR)));
            }
            catch (Exception)
            {
                Marshal.FreeHGlobal(header.lpData);
                throw;
            }

            try
            {
                Marshal.StructureToPtr(header, hHeader, false);
            }
            catch (Exception)
            {
                Marshal.FreeHGlobal(header.lpData);
                Marshal.FreeHGlobal(hHeader);
                throw;
            }
            // The order is prepare, send, then unprepare. Each step runs only if the previous one
            // returned NoError, and unprepare is repeated while the driver still plays the buffer.
            // Both buffers are freed afterwards in every case, then a winmm error is thrown.
            result = Utilities.midiOutPrepareHeader(outHandle, hHeader, size);

            if (result == MMResult.NoError) result = Utilities.midiOutLongMsg(outHandle, hHeader, size);

            if (result == MMResult.NoError)
                while ((result = Utilities.midiOutUnprepareHeader(outHandle, hHeader, size)) == MMResult.StillPlaying)
                    Thread.Sleep(1);


            Marshal.FreeHGlobal(header.lpData);
            Marshal.FreeHGlobal(hHeader);
            if (result != MMResult.NoError)
                throw new Exception("SysEx not sent, winmm " + result);
        }

        /// <summary>
        /// Runs the same prepare, send and unprepare flow as SendSysEx, but on an int handle
        /// through the int-returning imports and the MidiHeader layout. Instead of throwing on a
        /// winmm error, it returns the code: 0 on success, otherwise the code from the first
        /// failing step.
        /// </summary>
        public static int SendLongMessage(int handle, byte[] data)
        {
            int ret_value = 0;

            IntPtr hdr;

            int headerSizeOf = Marshal.SizeOf(typeof(MidiHeader));

            MidiHeader header = new MidiHeader();

            header.data = Marshal.AllocHGlobal(data.Length);

            for (int i = 0; i < data.Length; ++i)
                Marshal.WriteByte(header.data, i, data[i]);

            header.bufferLength = data.Length;
            header.bytesRecorded = data.Length;
            header.flags = 0;

            try
            {
                hdr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MidiHeader)));
            }
            catch (Exception)
            {
                Marshal.FreeHGlobal(header.data);

                throw;
            }

            try
            {
                Marshal.StructureToPtr(header, hdr, false);
            }
            catch (Exception)
            {
                Marshal.FreeHGlobal(header.data);
                Marshal.FreeHGlobal(hdr);

                throw;
            }

            // Each step runs only after the previous one returned 0. Unprepare repeats every 1 ms
            // while the driver reports StillPlaying (65), and both blocks are freed afterwards in
            // every case.
            ret_value = MidiOutPrepareHeader(handle, hdr, headerSizeOf);

            if (ret_value == 0)
                ret_value = MidiOutLongMessage(handle, hdr, headerSizeOf);

            if (ret_value == 0)
                while ((ret_value = MidiOutUnprepareHeader(handle, hdr, headerSizeOf)) == (int)MMResult.StillPlaying)
                    Thread.Sleep(1);

            Marshal.FreeHGlobal(header.data);
            Marshal.FreeHGlobal(hdr);

            return (ret_value);

        }

        /// <summary>
        /// Sends one MidiItem on the shared output device and returns a status line for display, or
        /// an error line. Exceptions raised while sending are caught and turned into text, so
        /// callers do not need their own handler. The item's index is shown plus one.
        /// </summary>
        public static string SendMidiMessage(MidiItem mi)
        {
            string ans = "";

            try
            {

                // Runs on first use, or on the first call after closeMidiOut. If no device has the
                // item's name, GetMidiOutDevice returns null and the MidiOutOpen call throws; the
                // Error1 text is kept and modSMM stays null.
                if (modSMM == null)
                {
                    try
                    {
                        modSMM = GetMidiOutDevice(mi.device.Trim());
                        modSMM.MidiOutOpen();
                    }
                    catch (Exception)
                    {
                        ans = "Error1: Midi device " + mi.device + " not found. Please update your Midi Output device";
                    }
                }
                if (modSMM != null)
                {
                    // A different device name closes the current device and opens the new one. If
                    // the new name is not found, modSMM ends up null with the Error2 text, so the
                    // next call starts from the first-use branch.
                    if (!mi.device.Equals(modSMM.deviceName.Trim()))
                    {
                        try
                        {
                            modSMM.MidiOutClose();
                            modSMM = GetMidiOutDevice(mi.device.Trim());
                            modSMM.MidiOutOpen();
                        }
                        catch (Exception)
                        {
                            ans = "Error2: Midi device " + mi.device + " not found..";
                        }
                    }                    
                }

                // Sending happens only when opening produced no error text; otherwise the else
                // branch returns that error text.
                if (ans.Equals(""))
                {
                    String mDes = mi.description;
                    // Long descriptions are cut to 28 characters plus "...", so a 35-character
                    // description becomes 31 characters.
                    if (mDes.Length > 30)
                        mDes = mDes.Substring(0, 28) + "...";
                    if ((!(mi.msb.Equals("")) || !mi.lsb.Equals("")))
                    {
                        // Bank select goes out only when msb is above zero. It is sent before the
                        // note or program change below, so the device switches bank first.
                        // A bank change is stored with channel 0 and goes out on MIDI channel 1.
                        if (mi.msb > 0)
                        {
                            sendIntegra7BankSelect(modSMM, mi.type.Equals("BK") ? 0 : (uint)(mi.channel - 1), (uint)mi.msb, (uint)mi.lsb);
                        }
                    }

                    if (mi.type.Equals("NTON"))
                    {
                        // Items store channels 1 to 16 and winmm takes 0 to 15, so channel 10 goes
                        // out as 9. An encoded word of 0 is not sent.
                        uint channel = (uint)(mi.channel - 1);
                        uint d1 = (uint)(mi.parm1);
                        uint d2 = (uint)(mi.parm2);
                        uint param = MidiDeviceImpl.encodeMidiMessage("NT-ON", channel, d1, d2);
                        if (param != 0)
                        {
                            modSMM.SendCCMsg(param);
                        }
                        // Channel and data bytes are shown in hex from the item's own values, so
                        // channel 10 appears as A and note 60 as 3C.
                        ans = "Midi Command " + (mi.index+1).ToString() + ", " + mDes + ", Sent Note On to Device " + mi.device.Trim() +
                            ", Channel=" + ((uint)mi.channel).ToString("X") + ", Byte2=" + ((uint)mi.parm1).ToString("X") + ", Byte3=" + ((uint)mi.parm2).ToString("X");

                    }

                    else if (mi.type.Equals("NTOFF"))
                    {
                        uint channel = (uint)(mi.channel - 1); 
                        uint d1 = (uint)(mi.parm1);
                        uint d2 = (uint)(mi.parm2);
                        uint param = MidiDeviceImpl.encodeMidiMessage("NT-OFF", channel, d1, d2);
                        if (param != 0)
                        {
                            modSMM.SendCCMsg(param);
                        }
                        ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", Sent Note Off to Device " + mi.device.Trim() +
                            ", Channel=" + ((uint)mi.channel).ToString("X") + ", Byte2=" + ((uint)mi.parm1).ToString("X") + ", Byte3=" + ((uint)mi.parm2).ToString("X");

                    }
                    else if (mi.type.Equals("NT"))
                    {
                        // Sends Note On, waits 200 ms on the calling thread, then sends Note Off
                        // with the same note and velocity. The Note Off goes out whenever the Note
                        // On did.
                        uint channel = (uint)(mi.channel - 1); 
                        uint d1 = (uint)(mi.parm1);
                        uint d2 = (uint)(mi.parm2);
                        uint paramOn = MidiDeviceImpl.encodeMidiMessage("NT-ON", channel, d1, d2);
                        uint paramOff = MidiDeviceImpl.encodeMidiMessage("NT-OFF", channel, d1, d2);
                        if (paramOn != 0)
                        {
                            modSMM.SendCCMsg(paramOn);
                            Thread.Sleep(200);
                            modSMM.SendCCMsg(paramOff);
                        }
                        ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", Sent Note On/Off to Device=" + mi.device.Trim() +
                            ", Channel=" + ((uint)mi.channel).ToString("X") + ", Byte2=" + ((uint)mi.parm1).ToString("X") + ", Byte3=" + ((uint)mi.parm2).ToString("X");

                    }
                    else if (mi.type.Equals("BK"))
                    {
                        // Nothing is sent in this branch: a BK item's only output is the bank
                        // select sent earlier, and this line reports it.
                        ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", Sent Bank Change to Device=" + mi.device.Trim() + ", Channel=1";
                    }
                    else if (mi.type.Equals("PC"))
                    {

                            uint channel = (uint)(mi.channel - 1);
                            // Program numbers in items start at 1 and go out from 0, so parm1 of 1
                            // is sent as 0, which requires parm1 to be at least 1. The second data
                            // byte is 0 for a program change, though the status line still shows
                            // parm2.
                            uint d1 = (uint)(mi.parm1 - 1);
                            uint d2 = 0;
                            uint param = MidiDeviceImpl.encodeMidiMessage("PC", channel, d1, d2);
                            if (param != 0)
                            {
                                modSMM.SendCCMsg(param);
                            }
                       
                        ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", Sent Program Change to Device=" + mi.device.Trim() +
                            ", Channel=" + ((uint)mi.channel).ToString("X") + ", Byte2=" + ((uint)mi.parm1).ToString("X") + ", Byte3=" + ((uint)mi.parm2).ToString("X");

                    }
                    else if (mi.type.Equals("CC"))
                    {
                        uint channel = (uint)(mi.channel - 1);
                        // Controller number and value go out unchanged as data1 and data2; only
                        // the channel is shifted to 0-based.
                        uint d1 = (uint)(mi.parm1);
                        uint d2 = (uint)(mi.parm2);
                        uint param = MidiDeviceImpl.encodeMidiMessage("CC", channel, d1, d2);
                        if (param != 0)
                        {
                            modSMM.SendCCMsg(param);
                        }
                        ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", Sent Continuous Control to Device=" + mi.device.Trim() +
                            ", Channel=" + ((uint)mi.channel).ToString("X") + ", Byte2=" + ((uint)mi.parm1).ToString("X") + ", Byte3=" + ((uint)mi.parm2).ToString("X");

                    }
                    else if (mi.type.Equals("sysex"))
                    {
                        // The SysEx text is trimmed, checked by sysExParseString and converted to
                        // bytes only when valid.
                        string s = mi.sysex.Trim();
                        bool result = sysExParseString(s);
                        ans = sysExParse;
                        if (result)
                        {
                            byte[] data = ToByteArray(s);
                            // SendSysEx reads the static outHandle, so it is pointed at the open
                            // device's handle first. A winmm error thrown by SendSysEx lands in
                            // the outer catch, which closes the device.
                            outHandle = modSMM.handle;
                            SendSysEx(data);
                            ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", System Exclusive sent to Device=" + mi.device.Trim();
                        }
                        else
                            ans = "Midi Command " + (mi.index + 1).ToString() + ", " + mDes + ", System Exclusive not valid, not sent: " + s;
                    }
                    // Any non-empty status gets the bank suffix when msb is above zero; for
                    // example, msb 87 and lsb 64 add ", Bank=87-64".
                    if (!ans.Equals(""))
                        if (mi.msb > 0)
                            ans = ans + ", Bank=" + mi.msb.ToString() + "-" + mi.lsb.ToString();
                    return (ans.Trim());
                }
                else
                {
                    return(ans.Trim());
                }
            }
            catch (Exception e)
            {
                // Any failure while sending closes the shared device before the error text is
                // returned, and the next command opens it again.
                closeMidiOut();
                ans = "Error sending Midi command. " + e.Message;
            }
            return (ans);
            
        }

        /// <summary>
        /// Closes the shared output device if one is open and clears modSMM, so the next
        /// SendMidiMessage looks the device up and opens it again.
        /// </summary>
        public static void closeMidiOut()
        {
            if (modSMM != null)
                modSMM.MidiOutClose();
            modSMM = null;
        }
        #endregion
    }
}
