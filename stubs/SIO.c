/* Stand-in for the board library SIO.dll (isolated DIO and GPIO on two channels, four PoE
   modules, SMBus, fan, watchdog, Super I/O). It is no driver: it keeps the device's state in
   memory and answers every call as the board would. */
#include <stdint.h>

typedef int BOOL;
#define TRUE 1
#define FALSE 0

struct channel { uint8_t iso, npn, pnp, latch; uint16_t mask, pins; };
struct module { uint8_t auto_mask, manual_mask, power; };

static struct channel channels[2];
static struct module modules[4] = { { 0, 0xF, 0 }, { 0, 0xF, 0 }, { 0, 0xF, 0 }, { 0, 0xF, 0 } };
static uint8_t smbus[256][256];
static uint8_t fan_duty;
static uint32_t watchdog_seconds;
static int sio_entered;

/* Each DIO channel: its config, an output latch that the inputs read back, and 16 GPIO pins
   of which SetGPIO changes only the mask's bits. */
#define CHANNEL(n, c) \
BOOL SetIOConfig##n(uint8_t iso, uint8_t npn, uint8_t pnp, uint16_t mask) \
{ c.iso = iso; c.npn = npn; c.pnp = pnp; c.mask = mask; return TRUE; } \
BOOL GetIOConfig##n(uint8_t *iso, uint8_t *npn, uint8_t *pnp, uint16_t *mask) \
{ *iso = c.iso; *npn = c.npn; *pnp = c.pnp; *mask = c.mask; return TRUE; } \
BOOL SetDIO##n(uint8_t out) { c.latch = out; return TRUE; } \
BOOL GetDIO##n(uint8_t *out, uint8_t *in) { *out = c.latch; *in = c.latch; return TRUE; } \
BOOL SetGPIO##n(uint16_t value) { c.pins = (c.pins & ~c.mask) | (value & c.mask); return TRUE; } \
BOOL GetGPIO##n(uint16_t *value) { *value = c.pins; return TRUE; }

CHANNEL(1, channels[0])
CHANNEL(2, channels[1])

BOOL SetPOEConfig(uint8_t id, uint8_t auto_mask, uint8_t manual_mask)
{
    if (id > 3) return FALSE;
    modules[id].auto_mask = auto_mask;
    modules[id].manual_mask = manual_mask;
    return TRUE;
}

BOOL GetPOEConfig(uint8_t id, uint8_t *auto_mask, uint8_t *manual_mask)
{
    if (id > 3) return FALSE;
    *auto_mask = modules[id].auto_mask;
    *manual_mask = modules[id].manual_mask;
    return TRUE;
}

BOOL SetPOE(uint8_t id, uint8_t power)
{
    if (id > 3) return FALSE;
    modules[id].power = power;
    return TRUE;
}

/* A powered device is taken to be on every port, so an auto port is always on. */
BOOL GetPOE(uint8_t id, uint8_t *state)
{
    if (id > 3) return FALSE;
    *state = (modules[id].power & modules[id].manual_mask) | modules[id].auto_mask;
    return TRUE;
}

BOOL SMB_WRITE(uint8_t address, uint8_t reg, uint8_t data) { smbus[address][reg] = data; return TRUE; }
BOOL SMB_READ(uint8_t address, uint8_t reg, uint8_t *data) { *data = smbus[address][reg]; return TRUE; }

BOOL Set_Fan(uint8_t duty) { fan_duty = duty; return TRUE; }

BOOL Get_Fan_Tachometer(uint16_t *count)
{
    int rpm = fan_duty * 5000 / 255;
    *count = rpm ? 1350000 / (2 * rpm) : 0xFFFF;
    return TRUE;
}

BOOL SetWDT(uint32_t seconds) { watchdog_seconds = seconds; return TRUE; }
BOOL CancelWDT(void) { watchdog_seconds = 0; return TRUE; }

BOOL EnterSIO(void)
{
    if (sio_entered) return FALSE;
    sio_entered = 1;
    return TRUE;
}

BOOL LeaveSIO(void)
{
    if (!sio_entered) return FALSE;
    sio_entered = 0;
    return TRUE;
}
