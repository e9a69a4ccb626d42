/*
 * Stand-in for the Windows kernel32 profile API (GetPrivateProfileString /
 * WritePrivateProfileString) that Utilities/IniFile.cs imports with DllImport("kernel32").
 * Built into bin/libkernel32.so, which Mono loads for "kernel32". Windows rules kept:
 * section and key names match without regard to case, values are read trimmed, a missing
 * file/section/key gives the default, the value is cut to size-1 characters, a write replaces
 * the key in place or adds it at the end of its section (adding the section, or the file, when
 * missing), and a null value deletes the key (a null key deletes the section).
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *read_all(const char *path, long *len)
{
    FILE *f = fopen(path, "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    *len = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *buf = malloc(*len + 1);
    *len = (long)fread(buf, 1, *len, f);
    buf[*len] = 0;
    fclose(f);
    return buf;
}

/* Trims [*s, *e) of blanks. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && isspace((unsigned char)**s)) (*s)++;
    while (*e > *s && isspace((unsigned char)(*e)[-1])) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* One line of the file: kind 1 = [section] (name in ns..ne), 2 = key=value, 0 = other. */
struct line { const char *start, *end, *next; int kind; const char *ns, *ne, *vs, *ve; };

static int next_line(const char *p, struct line *l)
{
    if (!*p) return 0;
    l->start = p;
    while (*p && *p != '\n') p++;
    l->end = p;
    l->next = *p ? p + 1 : p;
    const char *s = l->start, *e = l->end;
    trim(&s, &e);
    l->kind = 0;
    if (s < e && *s == '[') {
        const char *c = memchr(s, ']', e - s);
        if (c) { l->kind = 1; l->ns = s + 1; l->ne = c; trim(&l->ns, &l->ne); }
    } else if (s < e && *s != ';') {
        const char *eq = memchr(s, '=', e - s);
        if (eq) {
            l->kind = 2; l->ns = s; l->ne = eq; trim(&l->ns, &l->ne);
            l->vs = eq + 1; l->ve = e; trim(&l->vs, &l->ve);
        }
    }
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *path)
{
    long len;
    const char *vs = def ? def : "", *ve = vs + strlen(vs);
    char *buf = (section && key) ? read_all(path, &len) : NULL;
    if (buf) {
        struct line l;
        int in = 0;
        for (const char *p = buf; next_line(p, &l); p = l.next) {
            if (l.kind == 1) in = same(l.ns, l.ne, section);
            else if (in && l.kind == 2 && same(l.ns, l.ne, key)) {
                vs = l.vs; ve = l.ve;
                if (ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) { vs++; ve--; }
                break;
            }
        }
    }
    int n = 0;
    if (size > 0) {
        n = (int)(ve - vs);
        if (n > size - 1) n = size - 1;
        memcpy(ret, vs, n);
        ret[n] = 0;
    }
    free(buf);
    return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *val, const char *path)
{
    if (!section) return 0;
    long len = 0;
    char *buf = read_all(path, &len);
    if (!buf) { buf = calloc(1, 1); len = 0; }

    /* cut = the part of the old text to replace, ins = where a new key goes */
    const char *cut_s = NULL, *cut_e = NULL, *ins = NULL, *sec_end = NULL;
    struct line l;
    int in = 0;
    for (const char *p = buf; next_line(p, &l); p = l.next) {
        if (l.kind == 1) {
            if (in) break;
            in = same(l.ns, l.ne, section);
            if (in) { ins = l.next; if (!key) cut_s = l.start; }
        } else if (in) {
            if (l.kind == 2 && key && same(l.ns, l.ne, key)) { cut_s = l.start; cut_e = l.next; }
            if (l.kind != 0) ins = l.next;
        }
        if (in) sec_end = l.next;
    }
    if (!key && cut_s) cut_e = sec_end;

    FILE *f = fopen(path, "wb");
    if (!f) { free(buf); return 0; }
    const char *end = buf + len;
    if (cut_s) {                       /* replace or delete an existing key/section */
        fwrite(buf, 1, cut_s - buf, f);
        if (key && val) fprintf(f, "%s=%s\n", key, val);
        fwrite(cut_e, 1, end - cut_e, f);
    } else if (ins && key && val) {    /* new key at the end of its section */
        fwrite(buf, 1, ins - buf, f);
        if (ins > buf && ins[-1] != '\n') fputc('\n', f);
        fprintf(f, "%s=%s\n", key, val);
        fwrite(ins, 1, end - ins, f);
    } else {                           /* new section at the end of the file */
        fwrite(buf, 1, len, f);
        if (key && val) {
            if (len > 0 && buf[len - 1] != '\n') fputc('\n', f);
            fprintf(f, "[%s]\n%s=%s\n", section, key, val);
        }
    }
    fclose(f);
    free(buf);
    return 1;
}
