using System;

namespace MidiControl
{
    /// <summary>
    /// A winmm MIDI output device: its id in enumeration order, its name, and the handle that
    /// MidiOutOpen gets for it.
    /// </summary>
    public class MidiOutDevice
    {
        public uint deviceId;
        public string deviceName;
        public IntPtr handle;

        public void MidiOutOpen()
        {
            Utilities.midiOutOpen(ref handle, deviceId, IntPtr.Zero, 0, Utilities.MidiCallbackFlags.NoCallBack);
        }

        public void MidiOutClose()
        {
            Utilities.midiOutClose(handle);
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Sends one packed short message: status | data1 &lt;&lt; 8 | data2 &lt;&lt; 16.
        /// </summary>
        public void SendCCMsg(uint msg)
        {
            Utilities.midiOutShortMsg(handle, msg);
        }
    }
}
