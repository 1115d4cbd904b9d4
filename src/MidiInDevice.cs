namespace MidiControl
{
    /// <summary>
    /// A winmm MIDI input device: its id in enumeration order and its name.
    /// </summary>
    public class MidiInDevice
    {
        public uint deviceId;
        public string deviceName;
    }
}
