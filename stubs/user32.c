/*
 * Stand-in for Windows' User32.dll, which does not exist here (used by 025_Demo1).
 * MessageBoxA shows no message box: it writes the title and the text to standard output.
 */
#include <stdio.h>

int MessageBoxA(int hWnd, const char *strText, const char *strTitel, unsigned int uiFlags)
{
    printf("%s: %s\n", strTitel, strText);
    fflush(stdout);
    return 1; /* IDOK */
}
