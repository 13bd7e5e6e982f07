/*
 * Stand-in for the Windows kernel32 INI-file functions that Log_Timer_Class calls:
 * GetPrivateProfileString and WritePrivateProfileString. Built as libkernel32.so beside the
 * assemblies (Module9833.csproj runs gcc), where Mono's DllImport("kernel32") finds it.
 * Mono passes the strings as UTF-8 (CharSet.Ansi). A '\' in a path is a '/'. Section and key
 * names match without regard to case, as on Windows; blanks around names and values are dropped.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Where a key was found in the file text, and where a new key of its section goes. */
struct hit
{
    const char *line, *line_end, *val, *val_end, *sect_end;
};

static char *unix_path(const char *path)
{
    char *p = strdup(path);
    for (char *c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* The whole file as a string; an empty one when it can't be read. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    long n = 0;
    if (f && fseek(f, 0, SEEK_END) == 0)
        n = ftell(f);
    char *buf = calloc(1, (n > 0 ? n : 0) + 1);
    if (f)
    {
        rewind(f);
        if (n > 0)
            n = (long)fread(buf, 1, n, f);
        buf[n > 0 ? n : 0] = 0;
        fclose(f);
    }
    return buf;
}

static void trim(const char **s, const char **e)
{
    while (*s < *e && (**s == ' ' || **s == '\t' || **s == '\r'))
        (*s)++;
    while (*e > *s && ((*e)[-1] == ' ' || (*e)[-1] == '\t' || (*e)[-1] == '\r'))
        (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    return (size_t)(e - s) == strlen(name) && strncasecmp(s, name, e - s) == 0;
}

static void scan(const char *buf, const char *section, const char *key, struct hit *h)
{
    int in = 0;
    memset(h, 0, sizeof *h);
    for (const char *p = buf; *p;)
    {
        const char *nl = strchr(p, '\n');
        const char *next = nl ? nl + 1 : p + strlen(p);
        const char *s = p, *e = nl ? nl : next;
        trim(&s, &e);
        if (s < e && *s == '[')
        {
            const char *n = s + 1, *ne = memchr(n, ']', e - n);
            if (!ne)
                ne = e;
            trim(&n, &ne);
            in = same(n, ne, section);
            if (in)
                h->sect_end = next;
        }
        else if (in && s < e)
        {
            const char *eq = memchr(s, '=', e - s);
            h->sect_end = next;
            if (eq)
            {
                const char *k = s, *ke = eq;
                trim(&k, &ke);
                if (same(k, ke, key))
                {
                    h->line = p;
                    h->line_end = next;
                    h->val = eq + 1;
                    h->val_end = e;
                    trim(&h->val, &h->val_end);
                    return;
                }
            }
        }
        p = next;
    }
}

/* Copies the key's value, or def when the file, section or key is missing; returns its length. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    if (size <= 0)
        return 0;
    char *file = unix_path(path);
    char *buf = read_file(file);
    struct hit h;
    scan(buf, section, key, &h);
    const char *v = h.line ? h.val : def;
    size_t n = h.line ? (size_t)(h.val_end - h.val) : strlen(v);
    if (n > (size_t)size - 1)
        n = size - 1;
    memcpy(ret, v, n);
    ret[n] = 0;
    free(buf);
    free(file);
    return (int)n;
}

/* Sets the key in its section, adding the key, the section or the file as needed; 0 on failure. */
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    char *file = unix_path(path);
    char *buf = read_file(file);
    struct hit h;
    scan(buf, section, key, &h);
    FILE *f = fopen(file, "wb");
    if (f)
    {
        const char *at = h.line ? h.line : h.sect_end ? h.sect_end : buf + strlen(buf);
        fwrite(buf, 1, at - buf, f);
        if (at > buf && at[-1] != '\n')
            fputs("\r\n", f);
        if (!h.sect_end)
            fprintf(f, "[%s]\r\n", section);
        fprintf(f, "%s=%s\r\n", key, val);
        fputs(h.line ? h.line_end : at, f);
        fclose(f);
    }
    free(buf);
    free(file);
    return f != NULL;
}
