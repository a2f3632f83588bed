/* Stand-in for Windows' shlwapi.dll on this machine: only PathRelativePathTo, with which the
   media dialogs of VeldaLin (010 DateiControl, BookEditDialog) store an archived file's name
   relative to the document archive. Mono passes the strings as UTF-8 (CharSet.Auto off Windows).
   As the Windows call: pszFrom is a folder when dwAttrFrom holds FILE_ATTRIBUTE_DIRECTORY (0x10),
   else a file whose folder counts; the result goes up ("..") out of the rest of pszFrom and down
   into the rest of pszTo, starts with "." when nothing goes up, and is written to pszPath
   (MAX_PATH, 260 bytes). Returns 0 (FALSE) when the two paths have no common start. Both '/' and
   '\' separate names; the result uses '/'. */
#include <string.h>

#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define MAX_PATH 260

static int is_sep(char c) { return c == '/' || c == '\\'; }

/* Splits path into its names (in place); returns how many. */
static int split(char *path, char **names, int max)
{
    int n = 0;
    char *p = path;
    while (*p && n < max) {
        while (is_sep(*p)) *p++ = 0;
        if (!*p) break;
        names[n++] = p;
        while (*p && !is_sep(*p)) p++;
    }
    return n;
}

int PathRelativePathTo(char *pszPath, const char *pszFrom, int dwAttrFrom, const char *pszTo, int dwAttrTo)
{
    char from[MAX_PATH * 4], to[MAX_PATH * 4], out[MAX_PATH * 4] = "";
    char *f[MAX_PATH], *t[MAX_PATH];
    int nf, nt, common = 0, i;
    (void)dwAttrTo;
    if (!pszPath || !pszFrom || !pszTo) return 0;
    strncpy(from, pszFrom, sizeof from - 1); from[sizeof from - 1] = 0;
    strncpy(to, pszTo, sizeof to - 1); to[sizeof to - 1] = 0;
    if (is_sep(from[0]) != is_sep(to[0])) return 0;
    nf = split(from, f, MAX_PATH);
    nt = split(to, t, MAX_PATH);
    if (!(dwAttrFrom & FILE_ATTRIBUTE_DIRECTORY) && nf > 0) nf--;
    while (common < nf && common < nt && strcmp(f[common], t[common]) == 0) common++;
    if (common == 0 && !is_sep(pszFrom[0])) return 0;
    if (common == nf) strcat(out, ".");
    for (i = common; i < nf; i++) strcat(out, i == common ? ".." : "/..");
    for (i = common; i < nt; i++) {
        if (strlen(out) + strlen(t[i]) + 2 > MAX_PATH) return 0;
        strcat(out, "/");
        strcat(out, t[i]);
    }
    strcpy(pszPath, out);
    return 1;
}
