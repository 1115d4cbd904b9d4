namespace MidiControl
{
    /// <summary>
    /// One stored MIDI command: its slot index, the output device, the bank (msb, lsb), the type
    /// ("PC", "BK", "CC", "NT" or "sysex"), the 1-based channel, two data values, a description
    /// and the SysEx text. An empty description marks an unused slot.
    /// </summary>
    public class MidiItem
    {
        public int index;
        public string device;
        public int msb;
        public int lsb;
        public string type;
        public int channel;
        public int parm1;
        public int parm2;
        public string description;
        public string sysex;

        public MidiItem(int index, string device, int msb, int lsb, string type, int channel, int parm1, int parm2, string description, string sysex)
        {
            this.index = index;
            this.device = device;
            this.msb = msb;
            this.lsb = lsb;
            this.type = type;
            this.channel = channel;
            this.parm1 = parm1;
            this.parm2 = parm2;
            this.description = description;
            this.sysex = sysex;
        }
    }
}
