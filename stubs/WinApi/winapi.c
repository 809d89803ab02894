/*
 * Stand-in for the Windows API functions the program calls through DllImport (kernel32's
 * private-profile functions, user32/gdi32 for the screen DPI), which don't exist outside
 * Windows. Mapped to this library by <dllmap> entries in the program's App.config.
 *
 * Profile semantics as on Windows: '\' in a path is a separator; section and key names match
 * case-insensitively; a missing file, section or key gives the default; a write creates the file
 * and the section; a NULL value deletes the key, a NULL key the section; a NULL section (or key)
 * lists the section (or key) names, each ended by '\0'; the return is the number of bytes copied,
 * cut to the buffer less one. Mono hands strings over as UTF-8; they are stored as Windows-1252
 * bytes, as Windows writes them, and read bytes are passed back unchanged.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

typedef struct { char **v; int n; } lines_t;

static const unsigned short cp1252_high[32] = {
    0x20AC, 0, 0x201A, 0x0192, 0x201E, 0x2026, 0x2020, 0x2021, 0x02C6, 0x2030, 0x0160, 0x2039, 0x0152, 0, 0x017D, 0,
    0, 0x2018, 0x2019, 0x201C, 0x201D, 0x2022, 0x2013, 0x2014, 0x02DC, 0x2122, 0x0161, 0x203A, 0x0153, 0, 0x017E, 0x0178
};

/* UTF-8 to Windows-1252; a character it can't hold becomes '?'. Bytes that are no valid UTF-8
   pass unchanged. */
static char *to_ansi(const char *s)
{
    if (!s) return NULL;
    size_t n = strlen(s);
    unsigned char *out = malloc(n + 1), *o = out;
    const unsigned char *p = (const unsigned char *)s;
    while (*p) {
        unsigned int c = *p;
        int len = 0;
        if (c >= 0xC0 && c < 0xE0 && (p[1] & 0xC0) == 0x80) { c = ((c & 0x1F) << 6) | (p[1] & 0x3F); len = 2; }
        else if (c >= 0xE0 && c < 0xF0 && (p[1] & 0xC0) == 0x80 && (p[2] & 0xC0) == 0x80) { c = ((c & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F); len = 3; }
        else { *o++ = *p++; continue; }
        p += len;
        if (c < 0x80 || (c >= 0xA0 && c < 0x100)) { *o++ = (unsigned char)c; continue; }
        unsigned char b = '?';
        for (int i = 0; i < 32; i++) if (cp1252_high[i] == c) { b = (unsigned char)(0x80 + i); break; }
        *o++ = b;
    }
    *o = 0;
    return (char *)out;
}

static char *native_path(const char *file)
{
    char *p = strdup(file ? file : "");
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static void read_lines(const char *path, lines_t *l)
{
    l->v = NULL; l->n = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return;
    char buf[8192];
    while (fgets(buf, sizeof buf, f)) {
        size_t n = strlen(buf);
        while (n && (buf[n - 1] == '\n' || buf[n - 1] == '\r')) buf[--n] = 0;
        l->v = realloc(l->v, sizeof(char *) * (l->n + 1));
        l->v[l->n++] = strdup(buf);
    }
    fclose(f);
}

static int write_lines(const char *path, lines_t *l)
{
    FILE *f = fopen(path, "wb");
    if (!f) return 0;
    for (int i = 0; i < l->n; i++) if (l->v[i]) fprintf(f, "%s\r\n", l->v[i]);
    fclose(f);
    return 1;
}

static void free_lines(lines_t *l)
{
    for (int i = 0; i < l->n; i++) free(l->v[i]);
    free(l->v);
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    size_t n = strlen(s);
    while (n && isspace((unsigned char)s[n - 1])) s[--n] = 0;
    return s;
}

/* The section name of a "[name]" line, in buf; NULL for other lines. */
static char *section_of(const char *line, char *buf, size_t size)
{
    snprintf(buf, size, "%s", line);
    char *s = trim(buf);
    if (*s != '[') return NULL;
    char *e = strchr(s, ']');
    if (!e) return NULL;
    *e = 0;
    return trim(s + 1);
}

/* The key of a "key=value" line, in buf, with *value pointing into buf; NULL for other lines. */
static char *key_of(const char *line, char *buf, size_t size, char **value)
{
    snprintf(buf, size, "%s", line);
    char *s = trim(buf);
    if (*s == ';' || *s == '[') return NULL;
    char *eq = strchr(s, '=');
    if (!eq) return NULL;
    *eq = 0;
    if (value) *value = trim(eq + 1);
    return trim(s);
}

/* Index of the section's header line, or -1. */
static int find_section(lines_t *l, const char *section)
{
    char buf[8192];
    for (int i = 0; i < l->n; i++) {
        char *s = l->v[i] ? section_of(l->v[i], buf, sizeof buf) : NULL;
        if (s && strcasecmp(s, section) == 0) return i;
    }
    return -1;
}

/* Index of the first line after the section's last line. */
static int section_end(lines_t *l, int start)
{
    char buf[8192];
    int i = start + 1;
    while (i < l->n && !(l->v[i] && section_of(l->v[i], buf, sizeof buf))) i++;
    return i;
}

/* Copies a list of names, each ended by '\0', plus a closing '\0'; cut to fit as Windows does. */
static int copy_list(char *ret, int size, char **names, int count)
{
    if (size <= 0) return 0;
    if (size == 1) { ret[0] = 0; return 0; }
    int pos = 0;
    for (int i = 0; i < count; i++) {
        int n = (int)strlen(names[i]);
        if (pos + n + 1 > size - 1) {
            int room = size - 2 - pos;
            if (room > 0) { memcpy(ret + pos, names[i], room); pos += room; }
            ret[pos] = 0; ret[pos + 1] = 0;
            return size - 2;
        }
        memcpy(ret + pos, names[i], n + 1);
        pos += n + 1;
    }
    ret[pos] = 0;
    return pos;
}

static int copy_value(char *ret, int size, const char *value)
{
    if (size <= 0) return 0;
    int n = (int)strlen(value);
    if (n > size - 1) n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    return n;
}

int GetPrivateProfileString(const char *section8, const char *key8, const char *def8,
                            char *ret, int size, const char *file)
{
    char *path = native_path(file), *section = to_ansi(section8), *key = to_ansi(key8);
    char *def = to_ansi(def8 ? def8 : "");
    lines_t l;
    read_lines(path, &l);
    char buf[8192];
    char **names = malloc(sizeof(char *) * (l.n + 1));
    int count = 0, result;
    if (!section) {
        for (int i = 0; i < l.n; i++) {
            char *s = section_of(l.v[i], buf, sizeof buf);
            if (s) names[count++] = strdup(s);
        }
        result = copy_list(ret, size, names, count);
    } else {
        int start = find_section(&l, section);
        int end = start < 0 ? -1 : section_end(&l, start);
        if (!key) {
            for (int i = start + 1; start >= 0 && i < end; i++) {
                char *k = key_of(l.v[i], buf, sizeof buf, NULL);
                if (k) names[count++] = strdup(k);
            }
            result = copy_list(ret, size, names, count);
        } else {
            const char *found = NULL;
            char *value;
            for (int i = start + 1; start >= 0 && i < end && !found; i++) {
                char *k = key_of(l.v[i], buf, sizeof buf, &value);
                if (k && strcasecmp(k, key) == 0) found = value;
            }
            if (found) {
                size_t n = strlen(found);
                if (n >= 2 && (found[0] == '"' || found[0] == '\'') && found[n - 1] == found[0]) {
                    ((char *)found)[n - 1] = 0;
                    found++;
                }
                result = copy_value(ret, size, found);
            } else {
                result = copy_value(ret, size, trim(def));
            }
        }
    }
    for (int i = 0; i < count; i++) free(names[i]);
    free(names);
    free_lines(&l);
    free(path); free(section); free(key); free(def);
    return result;
}

int WritePrivateProfileString(const char *section8, const char *key8, const char *value8, const char *file)
{
    if (!section8) return 0;
    char *path = native_path(file), *section = to_ansi(section8), *key = to_ansi(key8), *value = to_ansi(value8);
    lines_t l;
    read_lines(path, &l);
    char buf[8192];
    int start = find_section(&l, section);
    int result = 1;
    if (!key) {
        if (start >= 0) {
            int end = section_end(&l, start);
            for (int i = start; i < end; i++) { free(l.v[i]); l.v[i] = NULL; }
            result = write_lines(path, &l);
        }
    } else {
        int end = start < 0 ? -1 : section_end(&l, start), at = -1;
        for (int i = start + 1; start >= 0 && i < end; i++) {
            char *k = key_of(l.v[i], buf, sizeof buf, NULL);
            if (k && strcasecmp(k, key) == 0) { at = i; break; }
        }
        if (!value) {
            if (at >= 0) { free(l.v[at]); l.v[at] = NULL; result = write_lines(path, &l); }
        } else {
            char *line = malloc(strlen(key) + strlen(value) + 2);
            sprintf(line, "%s=%s", key, value);
            if (at >= 0) {
                free(l.v[at]);
                l.v[at] = line;
            } else {
                if (start < 0) {
                    char *head = malloc(strlen(section) + 3);
                    sprintf(head, "[%s]", section);
                    l.v = realloc(l.v, sizeof(char *) * (l.n + 1));
                    l.v[l.n++] = head;
                    end = l.n;
                }
                /* after the section's last non-empty line */
                int pos = end;
                while (pos > 0 && l.v[pos - 1] && *trim(strcpy(buf, l.v[pos - 1])) == 0) pos--;
                l.v = realloc(l.v, sizeof(char *) * (l.n + 1));
                memmove(l.v + pos + 1, l.v + pos, sizeof(char *) * (l.n - pos));
                l.v[pos] = line;
                l.n++;
            }
            result = write_lines(path, &l);
        }
    }
    free_lines(&l);
    free(path); free(section); free(key); free(value);
    return result;
}

int GetPrivateProfileStringA(const char *s, const char *k, const char *d, char *r, int n, const char *f)
{
    return GetPrivateProfileString(s, k, d, r, n, f);
}

int WritePrivateProfileStringA(const char *s, const char *k, const char *v, const char *f)
{
    return WritePrivateProfileString(s, k, v, f);
}

/* The screen: one desktop window and device context; 96 dots per inch (LOGPIXELSX/Y). */
int GetDesktopWindow(void) { return 1; }
int GetWindowDC(int hwnd) { return hwnd ? 1 : 0; }
int ReleaseDC(int hwnd, int hdc) { return 1; }
int GetDeviceCaps(int hdc, int index) { return (index == 88 || index == 90) ? 96 : 0; }
