/*
 * Stand-in for aygshell.dll, the device's Windows Mobile shell library. It has only what
 * Common.cs calls. This host has no task bar, input button or start icon to hide, so a full-screen
 * request has nothing left to do and succeeds.
 */
#include <stdint.h>

/* TRUE: the window is already as full-screen as this host makes it. */
uint32_t SHFullScreen(void *hwndRequester, uint32_t dwState)
{
    (void)hwndRequester;
    (void)dwState;
    return 1;
}
