/*
 * Stand-in for Windows' Shell32.dll, built as libShell32.so so that Mono can load
 * RialtoIcons' [DllImport("Shell32.dll")]. Windows' shell icons can't be had here, so
 * ExtractIconA answers as Windows does for a file without them: 1 when the file is no
 * executable, library or icon file (an image, say), and a null handle otherwise. RialtoIcons
 * then draws the file's own image on its blue square.
 */
#include <stdio.h>
#include <string.h>

void *ExtractIconA(void *hInst, const char *lpszExeFileName, int nIconIndex)
{
    unsigned char head[4] = {0};
    FILE *file = fopen(lpszExeFileName, "rb");
    (void)hInst;
    (void)nIconIndex;
    if (file == NULL)
    {
        return NULL;
    }
    fread(head, 1, sizeof head, file);
    fclose(file);
    /* "MZ" starts an executable or library, 00 00 01 00 an icon file. */
    if (memcmp(head, "MZ", 2) == 0 || memcmp(head, "\0\0\1\0", 4) == 0)
    {
        return NULL;
    }
    return (void *)1;
}
