/* Stand-in for the three user32.dll functions the client calls (FrmMain's fade-in, FrmLogin's
 * window drag). Built as libuser32.so beside the client's exe, where Mono finds it for
 * [DllImport("user32.dll")]. There is no Windows window manager here: each call succeeds and does
 * nothing. */
#include <stdint.h>

int AnimateWindow(void *hwnd, int time, int flags) { return 1; }

int ReleaseCapture(void) { return 1; }

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam) { return 1; }
