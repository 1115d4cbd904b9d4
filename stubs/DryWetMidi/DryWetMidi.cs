// Stand-in for the DryWetMidi package (Melanchall.DryWetMidi), which the package registry here
// does not serve. MidiControl.cs imports these two namespaces and uses none of their members, so
// they are declared empty.
namespace Melanchall.DryWetMidi.Multimedia
{
}

namespace Melanchall.DryWetMidi.Core
{
}
