/* Stand-in for Windows' user32.dll on this machine: only ExitWindowsEx, the call that
   LogoffUser (005) makes. A session logoff is a host call that has no counterpart here, so
   the stand-in reports the request on standard output and answers success (non-zero). */
#include <stdio.h>

int ExitWindowsEx(int uFlags, int dwReason)
{
    printf("user32 stand-in: ExitWindowsEx(uFlags=%d, dwReason=%d): logoff of the current session requested\n", uFlags, dwReason);
    fflush(stdout);
    return 1;
}
