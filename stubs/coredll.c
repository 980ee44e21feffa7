/*
 * Stand-in for coredll.dll, the device's Windows CE core library, built here under both names
 * the code imports (coredll.dll and CoreDll.dll). It has only what Common.cs calls. This host has
 * no task bar and no input panel: there is no window to find, capture or show.
 */
#include <stdint.h>

/* The input panel: there is none, so showing or hiding it does nothing. */
void SipShowIM(uint32_t dwFlag)
{
    (void)dwFlag;
}

/* No window has captured the mouse. */
void *GetCapture(void)
{
    return 0;
}

/* No window of the class exists (the task bar "HHTaskBar" among them). */
void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    (void)lpClassName;
    (void)lpWindowName;
    return 0;
}

/* FALSE: there is no such window to show or hide. */
int32_t ShowWindow(void *hwnd, int32_t nCmdShow)
{
    (void)hwnd;
    (void)nCmdShow;
    return 0;
}
