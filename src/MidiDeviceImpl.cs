namespace MidiControl
{
    public static class MidiDeviceImpl
    {
        /// <summary>
        /// Packs a short message as status | data1 &lt;&lt; 8 | data2 &lt;&lt; 16 for "NT-ON", "NT-OFF",
        /// "PC" (data1 only) and "CC". Returns 0, nothing to send, for any other type, a channel
        /// over 15 or data over 127.
        /// </summary>
        public static uint encodeMidiMessage(string type, uint channel, uint data1, uint data2)
        {
            if (channel > 15 || data1 > 127 || data2 > 127)
                return 0;
            switch (type)
            {
                case "NT-ON":
                    return (0x90 + channel) | data1 << 8 | data2 << 16;
                case "NT-OFF":
                    return (0x80 + channel) | data1 << 8 | data2 << 16;
                case "PC":
                    return (0xC0 + channel) | data1 << 8;
                case "CC":
                    return (0xB0 + channel) | data1 << 8 | data2 << 16;
                default:
                    return 0;
            }
        }
    }
}
