/*
 * Checks that encodeMidiMessage packs a status byte and up to two data bytes into one integer, and
 * returns zero for an unknown type, a channel above 15 or a data value above 127.
 */
using Xunit;

namespace MidiControl.Tests
{
    public class MidiDeviceImplTests
    {
        [Fact]
        public void EncodePacksStatusAndDataAndRefusesWhatIsNoShortMessage()
        {
            // Status 0xB0 with channel 5 gives 0xB5 in the low byte, then 60 (0x3C) and 64 (0x40)
            // fill the next two bytes.
            Assert.Equal(0x00403CB5u, MidiDeviceImpl.encodeMidiMessage("CC", 5, 60, 64));
            // A program change keeps one data byte, so the second value, 99, is left out.
            Assert.Equal(0x00007FCFu, MidiDeviceImpl.encodeMidiMessage("PC", 15, 127, 99));
            Assert.Equal(0u, MidiDeviceImpl.encodeMidiMessage("NT-ON", 16, 60, 64));
            Assert.Equal(0u, MidiDeviceImpl.encodeMidiMessage("NT-OFF", 0, 128, 64));
            Assert.Equal(0u, MidiDeviceImpl.encodeMidiMessage("CC", 0, 1, 128));
            Assert.Equal(0u, MidiDeviceImpl.encodeMidiMessage("BK", 0, 1, 1));
        }
    }
}
