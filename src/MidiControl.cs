/*
 * Declares the native MIDI input callback signature, which takes a device handle, a message type,
 * an instance value and two parameters, plus enums for piano key orientation and key shape.
 */
using System;
using Melanchall.DryWetMidi.Multimedia;
using Melanchall.DryWetMidi.Core;

namespace MidiControl
{
    public delegate void MidiInProc(IntPtr handle,
                                    uint msgType,
                                    uint instance,
                                    uint param1,
                                    uint param2);


    public enum PianoKeyOrientation
    {
        Vertical,
        HorizontalLeft,
        HorizontalRight
    }

    public enum PianoKeyShape
    {
        LShape,
        LShapeBackwards,
        TShape,
        RectShape
    }
}
