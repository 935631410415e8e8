/* Stand-in for coredll.dll, the Windows CE system library that the program P/Invokes (UI.MakeButtonMultiline,
 * Platform.GetSystemParameter). The device's window manager and system parameters are not rebuilt: Mono's
 * WinForms windows have no native style bits to change, and there are no CE system parameters here. */
#include <stdint.h>

int GetWindowLong(intptr_t hWnd, int nIndex)
{
    return 0;
}

int SetWindowLong(intptr_t hWnd, int nIndex, int dwNewLong)
{
    return 0;
}

/* Fails (returns 0) as CE does for a parameter it does not know. */
int SystemParametersInfo(unsigned int uiAction, unsigned int uiParam, char *pvParam, unsigned int fWinIni)
{
    return 0;
}
