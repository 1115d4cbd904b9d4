/*
 * Stand-in for the Windows MIDI driver, winmm.dll, which can't be had here. Built as libwinmm.so,
 * which Mono loads for DllImport("winmm.dll"). It has just the exports that MidiControl calls.
 *
 * Its devices are the names in WINMM_STUB_DEVICES, comma-separated, the same list for input and
 * output (none when unset). It writes each open, close, short message and SysEx it receives, as
 * hex bytes in wire order with the device's name, one line each, to the file named by
 * WINMM_STUB_LOG (stderr when unset).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define MMSYSERR_NOERROR 0
#define MMSYSERR_BADDEVICEID 2
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_INVALPARAM 11
#define MAXPNAMELEN 32
#define MAXDEVS 16

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    char szPname[MAXPNAMELEN];
    uint32_t dwSupport;
} MIDIINCAPSA;

typedef struct {
    uint16_t wMid, wPid;
    uint32_t vDriverVersion;
    char szPname[MAXPNAMELEN];
    uint16_t wTechnology, wVoices, wNotes, wChannelMask;
    uint32_t dwSupport;
} MIDIOUTCAPSA;

typedef struct {
    unsigned char *lpData;
    uint32_t dwBufferLength;
    uint32_t dwBytesRecorded;
    uintptr_t dwUser;
    uint32_t dwFlags;
} MIDIHDR;

static char names[MAXDEVS][MAXPNAMELEN];

/* Reads WINMM_STUB_DEVICES into names[] and returns how many there are. */
static int devices(void)
{
    int count = 0;
    const char *list = getenv("WINMM_STUB_DEVICES");
    while (list && *list && count < MAXDEVS) {
        size_t n = strcspn(list, ",");
        snprintf(names[count++], MAXPNAMELEN, "%.*s", (int)(n < MAXPNAMELEN ? n : MAXPNAMELEN - 1), list);
        list += n + (list[n] == ',');
    }
    return count;
}

/* A handle is the device id plus one, so that no open device has a null handle. */
static int device_of(uintptr_t handle)
{
    return handle >= 1 && handle <= (uintptr_t)devices() ? (int)handle - 1 : -1;
}

static void log_line(int dev, const char *what, const unsigned char *bytes, size_t len)
{
    const char *path = getenv("WINMM_STUB_LOG");
    FILE *f = path && *path ? fopen(path, "a") : stderr;
    if (!f)
        return;
    fprintf(f, "%s: %s", names[dev], what);
    for (size_t i = 0; i < len; i++)
        fprintf(f, " %02X", bytes[i]);
    fputc('\n', f);
    if (f != stderr)
        fclose(f);
    else
        fflush(f);
}

unsigned int midiInGetNumDevs(void) { return devices(); }
unsigned int midiOutGetNumDevs(void) { return devices(); }

int midiInGetDevCaps(unsigned int id, MIDIINCAPSA *caps, unsigned int size)
{
    if (id >= (unsigned int)devices())
        return MMSYSERR_BADDEVICEID;
    if (!caps || size < sizeof *caps)
        return MMSYSERR_INVALPARAM;
    memset(caps, 0, sizeof *caps);
    strcpy(caps->szPname, names[id]);
    return MMSYSERR_NOERROR;
}

int midiOutGetDevCaps(unsigned int id, MIDIOUTCAPSA *caps, unsigned int size)
{
    if (id >= (unsigned int)devices())
        return MMSYSERR_BADDEVICEID;
    if (!caps || size < sizeof *caps)
        return MMSYSERR_INVALPARAM;
    memset(caps, 0, sizeof *caps);
    strcpy(caps->szPname, names[id]);
    caps->wChannelMask = 0xFFFF;
    return MMSYSERR_NOERROR;
}

int midiOutOpen(uintptr_t *handle, unsigned int id, uintptr_t callback, unsigned int instance, int flags)
{
    if (id >= (unsigned int)devices())
        return MMSYSERR_BADDEVICEID;
    *handle = id + 1;
    log_line(id, "open", NULL, 0);
    return MMSYSERR_NOERROR;
}

int midiOutClose(uintptr_t handle)
{
    int dev = device_of(handle);
    if (dev < 0)
        return MMSYSERR_INVALHANDLE;
    log_line(dev, "close", NULL, 0);
    return MMSYSERR_NOERROR;
}

/* The status byte is the low byte; program change and channel pressure carry one data byte. */
int midiOutShortMsg(uintptr_t handle, uint32_t msg)
{
    int dev = device_of(handle);
    if (dev < 0)
        return MMSYSERR_INVALHANDLE;
    unsigned char bytes[3] = { msg & 0xFF, (msg >> 8) & 0xFF, (msg >> 16) & 0xFF };
    int status = bytes[0] & 0xF0;
    log_line(dev, "short", bytes, status == 0xC0 || status == 0xD0 ? 2 : 3);
    return MMSYSERR_NOERROR;
}

int midiOutPrepareHeader(uintptr_t handle, MIDIHDR *hdr, int size)
{
    if (device_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < (int)sizeof *hdr)
        return MMSYSERR_INVALPARAM;
    hdr->dwFlags |= 1; /* MHDR_PREPARED */
    return MMSYSERR_NOERROR;
}

int midiOutLongMsg(uintptr_t handle, MIDIHDR *hdr, int size)
{
    int dev = device_of(handle);
    if (dev < 0)
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < (int)sizeof *hdr || !(hdr->dwFlags & 1))
        return MMSYSERR_INVALPARAM;
    log_line(dev, "sysex", hdr->lpData, hdr->dwBufferLength);
    return MMSYSERR_NOERROR;
}

int midiOutUnprepareHeader(uintptr_t handle, MIDIHDR *hdr, int size)
{
    if (device_of(handle) < 0)
        return MMSYSERR_INVALHANDLE;
    if (!hdr || size < (int)sizeof *hdr)
        return MMSYSERR_INVALPARAM;
    hdr->dwFlags &= ~1u;
    return MMSYSERR_NOERROR;
}
