/* Stand-in for xinput1_3.dll: the controllers are the "xinput|name|key=value ..." lines of the
   file named by JOYSTICKS_FILE, read again at every call, the first line being user index 0.
   Motor speeds are written to the event log. */
#include <stdint.h>
#include <string.h>
#include <strings.h>
#include "eventlog.h"

#define ERROR_SUCCESS 0
#define ERROR_DEVICE_NOT_CONNECTED 1167

typedef struct {
    uint16_t wButtons;
    uint8_t bLeftTrigger;
    uint8_t bRightTrigger;
    int16_t sThumbLX;
    int16_t sThumbLY;
    int16_t sThumbRX;
    int16_t sThumbRY;
} XINPUT_GAMEPAD;

typedef struct {
    uint32_t dwPacketNumber;
    XINPUT_GAMEPAD Gamepad;
} XINPUT_STATE;

typedef struct {
    uint16_t wLeftMotorSpeed;
    uint16_t wRightMotorSpeed;
} XINPUT_VIBRATION;

typedef struct {
    uint8_t Type;
    uint8_t SubType;
    uint16_t Flags;
    XINPUT_GAMEPAD Gamepad;
    XINPUT_VIBRATION Vibration;
} XINPUT_CAPABILITIES;

static const struct { const char *name; uint16_t mask; } buttons[] = {
    {"Up", 0x0001}, {"Down", 0x0002}, {"Left", 0x0004}, {"Right", 0x0008},
    {"Start", 0x0010}, {"Back", 0x0020}, {"LS", 0x0040}, {"RS", 0x0080},
    {"LB", 0x0100}, {"RB", 0x0200}, {"A", 0x1000}, {"B", 0x2000}, {"X", 0x4000}, {"Y", 0x8000},
};

typedef struct {
    XINPUT_GAMEPAD pad;
    int motors;
} controller;

static void read_pressed(char *list, uint16_t *mask)
{
    char *save = 0;
    char *name;
    size_t i;

    for (name = strtok_r(list, ",", &save); name; name = strtok_r(0, ",", &save))
        for (i = 0; i < sizeof(buttons) / sizeof(buttons[0]); i++)
            if (strcasecmp(name, buttons[i].name) == 0)
                *mask |= buttons[i].mask;
}

/* Finds the index-th xinput line; 0 when there is none. */
static int find_controller(uint32_t index, controller *c)
{
    const char *path = getenv("JOYSTICKS_FILE");
    char line[1024];
    uint32_t n = 0;
    FILE *f;

    if (!path || !*path || !(f = fopen(path, "r")))
        return 0;
    while (fgets(line, sizeof line, f)) {
        char *kind = line, *name, *values, *save = 0, *pair;

        while (*kind == ' ' || *kind == '\t')
            kind++;
        if (*kind == '#' || !(name = strchr(kind, '|')))
            continue;
        *name++ = 0;
        if (strncasecmp(kind, "xinput", 6) != 0 || (kind[6] && kind[6] != ' ' && kind[6] != '\t'))
            continue;
        if (n++ != index)
            continue;
        memset(c, 0, sizeof *c);
        c->motors = 1;
        values = strchr(name, '|');
        if (values) {
            for (pair = strtok_r(values + 1, " \t\r\n", &save); pair; pair = strtok_r(0, " \t\r\n", &save)) {
                char *eq = strchr(pair, '=');
                long v;
                if (!eq)
                    continue;
                *eq++ = 0;
                v = strtol(eq, 0, 10);
                if (strcasecmp(pair, "pressed") == 0) read_pressed(eq, &c->pad.wButtons);
                else if (strcasecmp(pair, "LX") == 0) c->pad.sThumbLX = (int16_t)v;
                else if (strcasecmp(pair, "LY") == 0) c->pad.sThumbLY = (int16_t)v;
                else if (strcasecmp(pair, "RX") == 0) c->pad.sThumbRX = (int16_t)v;
                else if (strcasecmp(pair, "RY") == 0) c->pad.sThumbRY = (int16_t)v;
                else if (strcasecmp(pair, "LT") == 0) c->pad.bLeftTrigger = (uint8_t)v;
                else if (strcasecmp(pair, "RT") == 0) c->pad.bRightTrigger = (uint8_t)v;
                else if (strcasecmp(pair, "motors") == 0) c->motors = (int)v;
            }
        }
        fclose(f);
        return 1;
    }
    fclose(f);
    return 0;
}

uint32_t XInputGetState(uint32_t dwUserIndex, XINPUT_STATE *pState)
{
    static uint32_t packet;
    controller c;

    if (!find_controller(dwUserIndex, &c))
        return ERROR_DEVICE_NOT_CONNECTED;
    pState->dwPacketNumber = ++packet;
    pState->Gamepad = c.pad;
    return ERROR_SUCCESS;
}

/* A standard gamepad: every button, full trigger and stick resolution, and both motors unless
   the line says motors=0. */
uint32_t XInputGetCapabilities(uint32_t dwUserIndex, uint32_t dwFlags, XINPUT_CAPABILITIES *pCapabilities)
{
    controller c;

    (void)dwFlags;
    if (!find_controller(dwUserIndex, &c))
        return ERROR_DEVICE_NOT_CONNECTED;
    memset(pCapabilities, 0, sizeof *pCapabilities);
    pCapabilities->Type = 1;
    pCapabilities->SubType = 1;
    pCapabilities->Gamepad.wButtons = 0xF3FF;
    pCapabilities->Gamepad.bLeftTrigger = 0xFF;
    pCapabilities->Gamepad.bRightTrigger = 0xFF;
    pCapabilities->Gamepad.sThumbLX = (int16_t)0xFFC0;
    pCapabilities->Gamepad.sThumbLY = (int16_t)0xFFC0;
    pCapabilities->Gamepad.sThumbRX = (int16_t)0xFFC0;
    pCapabilities->Gamepad.sThumbRY = (int16_t)0xFFC0;
    if (c.motors) {
        pCapabilities->Vibration.wLeftMotorSpeed = 0xFF;
        pCapabilities->Vibration.wRightMotorSpeed = 0xFF;
    }
    return ERROR_SUCCESS;
}

uint32_t XInputSetState(uint32_t dwUserIndex, XINPUT_VIBRATION *pVibration)
{
    controller c;

    if (!find_controller(dwUserIndex, &c))
        return ERROR_DEVICE_NOT_CONNECTED;
    log_event("xinput motors user=%u left=%u right=%u", dwUserIndex, pVibration->wLeftMotorSpeed, pVibration->wRightMotorSpeed);
    return ERROR_SUCCESS;
}
