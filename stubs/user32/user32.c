/* Stand-in for the Windows user32.dll, which this host lacks. The Installer calls GetSystemMenu and
   EnableMenuItem to grey out its console window's close button; a console here has no window menu,
   so GetSystemMenu finds none (NULL) and EnableMenuItem reports that the item was not there (-1). */
#include <stddef.h>

void *GetSystemMenu(void *hWnd, int bRevert) { return NULL; }

int EnableMenuItem(void *hMenu, unsigned int uIDEnableItem, unsigned int uEnable) { return -1; }
