/*
 * Stand-in for Windows' user32.dll under Mono on Linux: the three calls that
 * Win32Methods declares. Mono takes this library in place of user32 through the
 * dllmap in src/App.config; it is not Windows and commands no window.
 */
#include <stdint.h>

typedef struct { int32_t x; int32_t y; } POINT;

/* No native window lies under a point here: "no window". */
void *WindowFromPoint(POINT pt)
{
    (void)pt;
    return 0;
}

/* Nothing receives the message: the answer is 0. */
intptr_t SendMessage(void *hWnd, int32_t msg, intptr_t wp, intptr_t lp)
{
    (void)hWnd; (void)msg; (void)wp; (void)lp;
    return 0;
}

/* The managed code has already sized the window: report success (TRUE). */
int32_t MoveWindow(void *hWnd, int32_t x, int32_t y, int32_t w, int32_t h, int32_t repaint)
{
    (void)hWnd; (void)x; (void)y; (void)w; (void)h; (void)repaint;
    return 1;
}
