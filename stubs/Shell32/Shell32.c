/*
 * Stand-in for Windows' Shell32.dll, built as libShell32.so so that Mono can load
 * RialtoIcons' [DllImport("Shell32.dll")]. Windows' shell icons can't be had here, so
 * ExtractIconA answers that the file holds no shell icon (a null handle), and RialtoIcons
 * then draws the file's own image on its blue square.
 */
#include <stddef.h>

void *ExtractIconA(void *hInst, const char *lpszExeFileName, int nIconIndex)
{
    (void)hInst;
    (void)lpszExeFileName;
    (void)nIconIndex;
    return NULL;
}
