/* Stand-in for user32.dll: the input functions the program calls. Each key, mouse move, button
   and wheel event is written to the event log instead of reaching a desktop. */
#include <stdint.h>
#include "eventlog.h"

#define INPUT_MOUSE 0
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002

#define MOUSEEVENTF_MOVE 0x0001
#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define MOUSEEVENTF_RIGHTDOWN 0x0008
#define MOUSEEVENTF_RIGHTUP 0x0010
#define MOUSEEVENTF_MIDDLEDOWN 0x0020
#define MOUSEEVENTF_MIDDLEUP 0x0040
#define MOUSEEVENTF_XDOWN 0x0080
#define MOUSEEVENTF_XUP 0x0100
#define MOUSEEVENTF_WHEEL 0x0800
#define MOUSEEVENTF_ABSOLUTE 0x8000

typedef struct {
    int32_t dx;
    int32_t dy;
    uint32_t mouseData;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} MOUSEINPUT;

typedef struct {
    uint16_t wVk;
    uint16_t wScan;
    uint32_t dwFlags;
    uint32_t time;
    uintptr_t dwExtraInfo;
} KEYBDINPUT;

typedef struct {
    uint32_t type;
    union {
        MOUSEINPUT mi;
        KEYBDINPUT ki;
    } u;
} INPUT;

/* Virtual-key code to set-1 scan code, US layout; 0 where a key has none. */
static const unsigned char vk_to_scan[256] = {
    [0x08] = 0x0E, [0x09] = 0x0F, [0x0C] = 0x4C, [0x0D] = 0x1C, [0x10] = 0x2A, [0x11] = 0x1D,
    [0x12] = 0x38, [0x13] = 0x45, [0x14] = 0x3A, [0x1B] = 0x01, [0x20] = 0x39, [0x21] = 0x49,
    [0x22] = 0x51, [0x23] = 0x4F, [0x24] = 0x47, [0x25] = 0x4B, [0x26] = 0x48, [0x27] = 0x4D,
    [0x28] = 0x50, [0x2C] = 0x54, [0x2D] = 0x52, [0x2E] = 0x53,
    ['0'] = 0x0B, ['1'] = 0x02, ['2'] = 0x03, ['3'] = 0x04, ['4'] = 0x05, ['5'] = 0x06,
    ['6'] = 0x07, ['7'] = 0x08, ['8'] = 0x09, ['9'] = 0x0A,
    ['A'] = 0x1E, ['B'] = 0x30, ['C'] = 0x2E, ['D'] = 0x20, ['E'] = 0x12, ['F'] = 0x21,
    ['G'] = 0x22, ['H'] = 0x23, ['I'] = 0x17, ['J'] = 0x24, ['K'] = 0x25, ['L'] = 0x26,
    ['M'] = 0x32, ['N'] = 0x31, ['O'] = 0x18, ['P'] = 0x19, ['Q'] = 0x10, ['R'] = 0x13,
    ['S'] = 0x1F, ['T'] = 0x14, ['U'] = 0x16, ['V'] = 0x2F, ['W'] = 0x11, ['X'] = 0x2D,
    ['Y'] = 0x15, ['Z'] = 0x2C,
    [0x5B] = 0x5B, [0x5C] = 0x5C, [0x5D] = 0x5D,
    [0x60] = 0x52, [0x61] = 0x4F, [0x62] = 0x50, [0x63] = 0x51, [0x64] = 0x4B, [0x65] = 0x4C,
    [0x66] = 0x4D, [0x67] = 0x47, [0x68] = 0x48, [0x69] = 0x49, [0x6A] = 0x37, [0x6B] = 0x4E,
    [0x6D] = 0x4A, [0x6E] = 0x53, [0x6F] = 0x35,
    [0x70] = 0x3B, [0x71] = 0x3C, [0x72] = 0x3D, [0x73] = 0x3E, [0x74] = 0x3F, [0x75] = 0x40,
    [0x76] = 0x41, [0x77] = 0x42, [0x78] = 0x43, [0x79] = 0x44, [0x7A] = 0x57, [0x7B] = 0x58,
    [0x90] = 0x45, [0x91] = 0x46, [0xA0] = 0x2A, [0xA1] = 0x36, [0xA2] = 0x1D, [0xA3] = 0x1D,
    [0xA4] = 0x38, [0xA5] = 0x38,
    [0xBA] = 0x27, [0xBB] = 0x0D, [0xBC] = 0x33, [0xBD] = 0x0C, [0xBE] = 0x34, [0xBF] = 0x35,
    [0xC0] = 0x29, [0xDB] = 0x1A, [0xDC] = 0x2B, [0xDD] = 0x1B, [0xDE] = 0x28, [0xE2] = 0x56,
};

/* Map type 0 turns a virtual key into its scan code, 1 a scan code into the first virtual key
   that has it; other types, and codes with no match, give 0. */
unsigned int MapVirtualKey(unsigned int code, unsigned int mapType)
{
    unsigned int vk;

    if (mapType == 0)
        return code < 256 ? vk_to_scan[code] : 0;
    if (mapType == 1 && code != 0) {
        for (vk = 0; vk < 256; vk++)
            if (vk_to_scan[vk] == code)
                return vk;
    }
    return 0;
}

unsigned int MapVirtualKeyA(unsigned int code, unsigned int mapType)
{
    return MapVirtualKey(code, mapType);
}

unsigned int MapVirtualKeyW(unsigned int code, unsigned int mapType)
{
    return MapVirtualKey(code, mapType);
}

static void mouse_button(uint32_t flags, uint32_t down, uint32_t up, const char *name)
{
    if (flags & down)
        log_event("mouse down button=%s", name);
    if (flags & up)
        log_event("mouse up button=%s", name);
}

void mouse_event(uint32_t dwFlags, int32_t dx, int32_t dy, int32_t dwData, uintptr_t dwExtraInfo)
{
    (void)dwExtraInfo;
    if (dwFlags & MOUSEEVENTF_MOVE)
        log_event("mouse move%s dx=%d dy=%d", (dwFlags & MOUSEEVENTF_ABSOLUTE) ? " absolute" : "", dx, dy);
    mouse_button(dwFlags, MOUSEEVENTF_LEFTDOWN, MOUSEEVENTF_LEFTUP, "left");
    mouse_button(dwFlags, MOUSEEVENTF_RIGHTDOWN, MOUSEEVENTF_RIGHTUP, "right");
    mouse_button(dwFlags, MOUSEEVENTF_MIDDLEDOWN, MOUSEEVENTF_MIDDLEUP, "middle");
    mouse_button(dwFlags, MOUSEEVENTF_XDOWN, MOUSEEVENTF_XUP, dwData == 2 ? "x2" : "x1");
    if (dwFlags & MOUSEEVENTF_WHEEL)
        log_event("mouse wheel delta=%d", dwData);
}

/* Returns how many events were sent; none when cbSize is not the size of INPUT. */
unsigned int SendInput(unsigned int nInputs, INPUT *pInputs, int cbSize)
{
    unsigned int i;

    if (cbSize != (int)sizeof(INPUT))
        return 0;
    for (i = 0; i < nInputs; i++) {
        if (pInputs[i].type == INPUT_KEYBOARD) {
            KEYBDINPUT *k = &pInputs[i].u.ki;
            log_event("key %s vk=0x%02X scan=0x%02X flags=0x%X", (k->dwFlags & KEYEVENTF_KEYUP) ? "up" : "down",
                      k->wVk, k->wScan, k->dwFlags);
        } else if (pInputs[i].type == INPUT_MOUSE) {
            MOUSEINPUT *m = &pInputs[i].u.mi;
            mouse_event(m->dwFlags, m->dx, m->dy, (int32_t)m->mouseData, m->dwExtraInfo);
        }
    }
    return nInputs;
}
