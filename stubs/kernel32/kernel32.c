/* Stand-in for Windows' kernel32.dll on this machine: only GetPrivateProfileString (Unicode),
   the call with which AdsSyncService (001) reads AdsImport.ini. Reads "Key=Value" under
   "[Section]" (names without regard to case, blanks around them and quotes around the value
   dropped); the file is UTF-8 or UTF-16 with its byte order mark. Copies the value, or the
   default, into the caller's buffer and returns its length, as the Windows call does. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

typedef uint16_t wchar16;

static size_t wlen(const wchar16 *s) { size_t n = 0; while (s && s[n]) n++; return n; }

static int weq(const wchar16 *a, size_t na, const wchar16 *b)
{
    size_t nb = wlen(b);
    if (na != nb) return 0;
    for (size_t i = 0; i < na; i++) {
        wchar16 x = a[i], y = b[i];
        if (x >= 'a' && x <= 'z') x -= 32;
        if (y >= 'a' && y <= 'z') y -= 32;
        if (x != y) return 0;
    }
    return 1;
}

static void trim(const wchar16 **s, size_t *n)
{
    while (*n && ((*s)[0] == ' ' || (*s)[0] == '\t')) { (*s)++; (*n)--; }
    while (*n && ((*s)[*n - 1] == ' ' || (*s)[*n - 1] == '\t' || (*s)[*n - 1] == '\r')) (*n)--;
}

/* The file as UTF-16 code units (without a byte order mark), null-terminated. */
static wchar16 *read_file(const wchar16 *path)
{
    char name[4096];
    size_t k = 0;
    for (size_t i = 0; path[i] && k < sizeof(name) - 4; i++) {
        uint32_t c = path[i];
        if (c < 0x80) name[k++] = (char)c;
        else if (c < 0x800) { name[k++] = 0xC0 | (c >> 6); name[k++] = 0x80 | (c & 0x3F); }
        else { name[k++] = 0xE0 | (c >> 12); name[k++] = 0x80 | ((c >> 6) & 0x3F); name[k++] = 0x80 | (c & 0x3F); }
    }
    name[k] = 0;
    FILE *f = fopen(name, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    unsigned char *bytes = malloc(size + 2);
    size = (long)fread(bytes, 1, size, f);
    fclose(f);
    wchar16 *text = malloc((size + 1) * sizeof(wchar16));
    size_t n = 0;
    if (size >= 2 && bytes[0] == 0xFF && bytes[1] == 0xFE) {
        for (long i = 2; i + 1 < size; i += 2) text[n++] = bytes[i] | (bytes[i + 1] << 8);
    } else {
        long i = (size >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF) ? 3 : 0;
        while (i < size) {
            unsigned char b = bytes[i];
            if (b < 0x80) { text[n++] = b; i++; }
            else if ((b & 0xE0) == 0xC0 && i + 1 < size) { text[n++] = ((b & 0x1F) << 6) | (bytes[i + 1] & 0x3F); i += 2; }
            else if ((b & 0xF0) == 0xE0 && i + 2 < size) { text[n++] = ((b & 0x0F) << 12) | ((bytes[i + 1] & 0x3F) << 6) | (bytes[i + 2] & 0x3F); i += 3; }
            else { text[n++] = b; i++; }
        }
    }
    text[n] = 0;
    free(bytes);
    return text;
}

static int copy_out(const wchar16 *value, size_t n, wchar16 *ret, int size)
{
    if (size <= 0) return 0;
    if (n > (size_t)size - 1) n = size - 1;
    memcpy(ret, value, n * sizeof(wchar16));
    ret[n] = 0;
    return (int)n;
}

int GetPrivateProfileStringW(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                             wchar16 *ret, int size, const wchar16 *file)
{
    wchar16 *text = file ? read_file(file) : NULL;
    int in_section = 0;
    for (wchar16 *line = text; line && *line; ) {
        wchar16 *end = line;
        while (*end && *end != '\n') end++;
        const wchar16 *s = line;
        size_t n = end - line;
        trim(&s, &n);
        if (n >= 2 && s[0] == '[') {
            const wchar16 *name = s + 1;
            size_t m = 0;
            while (m < n - 1 && name[m] != ']') m++;
            trim(&name, &m);
            in_section = weq(name, m, section);
        } else if (in_section && n && s[0] != ';') {
            size_t eq = 0;
            while (eq < n && s[eq] != '=') eq++;
            const wchar16 *name = s;
            size_t m = eq;
            trim(&name, &m);
            if (eq < n && weq(name, m, key)) {
                const wchar16 *value = s + eq + 1;
                size_t v = n - eq - 1;
                trim(&value, &v);
                if (v >= 2 && (value[0] == '"' || value[0] == '\'') && value[v - 1] == value[0]) { value++; v -= 2; }
                int r = copy_out(value, v, ret, size);
                free(text);
                return r;
            }
        }
        line = *end ? end + 1 : end;
    }
    free(text);
    const wchar16 *d = def;
    size_t dn = wlen(def);
    trim(&d, &dn);
    return copy_out(d, dn, ret, size);
}

int GetPrivateProfileString(const wchar16 *section, const wchar16 *key, const wchar16 *def,
                            wchar16 *ret, int size, const wchar16 *file)
{
    return GetPrivateProfileStringW(section, key, def, ret, size, file);
}
