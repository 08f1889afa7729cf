/*
 * win32.c - stands in for the few Windows kernel32/user32 calls that UltraAlraniaMeter's
 * Tools class imports, so that it runs unchanged under Mono on Linux. It is not part of
 * Windows and shares no code with it. Mono maps "kernel32.dll" and "user32.dll" to this
 * library (libwin32stub.so) through the <dllmap> entries in UltraAlraniaMeter.exe.config.
 *
 * Strings arrive as UTF-8 (Mono marshals CharSet.Auto as UTF-8 on Linux), so "characters"
 * below are bytes; truncation never splits a UTF-8 sequence.
 *
 * Build: gcc -shared -fPIC -O2 `pkg-config --cflags mono-2` -o libwin32stub.so win32.c -lpthread
 * libmono is not linked: its symbols come from the running mono process.
 */
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

#define EXPORT __attribute__((visibility("default")))

/* ---------------------------------------------------------------- INI files (kernel32) */

static pthread_mutex_t ini_lock = PTHREAD_MUTEX_INITIALIZER;

/* A file held as lines without their '\n' (a '\r' before it stays in the line). */
typedef struct { char *text; char **line; size_t n, cap; int crlf; } ini_t;

static int ini_load(ini_t *f, const char *path)
{
    memset(f, 0, sizeof *f);
    FILE *fp = fopen(path, "rb");
    if (!fp)
        return 0;
    size_t len = 0, cap = 4096;
    f->text = malloc(cap + 1);
    size_t got;
    while (f->text && (got = fread(f->text + len, 1, cap - len, fp)) > 0) {
        len += got;
        if (len == cap)
            f->text = realloc(f->text, (cap *= 2) + 1);
    }
    fclose(fp);
    if (!f->text)
        return 0;
    f->text[len] = 0;
    f->crlf = strstr(f->text, "\r\n") != NULL;
    for (char *p = f->text; *p;) {
        char *nl = strchr(p, '\n');
        if (f->n == f->cap)
            f->line = realloc(f->line, (f->cap = f->cap ? f->cap * 2 : 64) * sizeof(char *));
        f->line[f->n++] = p;
        if (!nl)
            break;
        *nl = 0;
        p = nl + 1;
    }
    return 1;
}

static void ini_free(ini_t *f)
{
    free(f->line);
    free(f->text);
}

/* Lines made by a write are kept in a small pool freed after it. */
typedef struct { char **p; size_t n; } pool_t;
static char *pool_fmt(pool_t *pl, const char *a, const char *b, const char *c, const char *d)
{
    size_t len = strlen(a) + strlen(b) + strlen(c) + strlen(d) + 1;
    char *s = malloc(len);
    snprintf(s, len, "%s%s%s%s", a, b, c, d);
    pl->p = realloc(pl->p, (pl->n + 1) * sizeof(char *));
    return pl->p[pl->n++] = s;
}

static int is_blank(char c) { return c == ' ' || c == '\t' || c == '\r'; }

/* Trims [*s, *e) of spaces, tabs and '\r'. */
static void trim(const char **s, const char **e)
{
    while (*s < *e && is_blank(**s)) (*s)++;
    while (*e > *s && is_blank((*e)[-1])) (*e)--;
}

static int same(const char *s, const char *e, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(e - s) == n && strncasecmp(s, name, n) == 0;
}

/* If the line is "[name]", returns 1 and sets *s,*e to the trimmed name. */
static int section_of(const char *line, const char **s, const char **e)
{
    const char *b = line, *end = line + strlen(line);
    if (strncmp(b, "\xEF\xBB\xBF", 3) == 0)   /* UTF-8 byte order mark */
        b += 3;
    trim(&b, &end);
    if (b == end || *b != '[')
        return 0;
    const char *close = memchr(b, ']', end - b);
    if (!close)
        return 0;
    *s = b + 1; *e = close;
    trim(s, e);
    return 1;
}

/* If the line is "key=value", returns 1 and sets the trimmed key and value. */
static int entry_of(const char *line, const char **ks, const char **ke, const char **vs, const char **ve)
{
    const char *eq = strchr(line, '=');
    if (!eq)
        return 0;
    *ks = line; *ke = eq; trim(ks, ke);
    *vs = eq + 1; *ve = line + strlen(line); trim(vs, ve);
    return 1;
}

/* Finds section: *first = header line, *end = one past its last line. Returns 0 if absent. */
static int find_section(ini_t *f, const char *section, size_t *first, size_t *end)
{
    const char *s, *e;
    for (size_t i = 0; i < f->n; i++) {
        if (!section_of(f->line[i], &s, &e) || !same(s, e, section))
            continue;
        size_t j = i + 1;
        while (j < f->n && !section_of(f->line[j], &s, &e)) j++;
        *first = i; *end = j;
        return 1;
    }
    return 0;
}

static long find_key(ini_t *f, size_t first, size_t end, const char *key)
{
    const char *ks, *ke, *vs, *ve;
    for (size_t i = first + 1; i < end; i++)
        if (entry_of(f->line[i], &ks, &ke, &vs, &ve) && same(ks, ke, key))
            return (long)i;
    return -1;
}

/* Copies at most size-1 bytes (whole UTF-8 sequences only) plus a terminator; a value that
 * did not fit answers size-1, as Windows does. */
static uint32_t copy_out(char *buf, uint32_t size, const char *s, size_t len)
{
    if (!buf || size == 0)
        return 0;
    uint32_t n = (uint32_t)len;
    if (len > size - 1) {
        len = n = size - 1;
        while (len > 0 && ((unsigned char)s[len] & 0xC0) == 0x80) len--;
    }
    memcpy(buf, s, len);
    buf[len] = 0;
    return n;
}

EXPORT uint32_t GetPrivateProfileString(const char *section, const char *key, const char *def,
                                        char *buf, uint32_t size, const char *file)
{
    const char *vs = def ? def : "", *ve = vs + strlen(vs);
    ini_t f;
    pthread_mutex_lock(&ini_lock);
    int loaded = section && key && file && ini_load(&f, file);
    size_t first, end;
    long k;
    if (loaded && find_section(&f, section, &first, &end) && (k = find_key(&f, first, end, key)) >= 0) {
        const char *ks, *ke;
        entry_of(f.line[k], &ks, &ke, &vs, &ve);
    }
    uint32_t n = copy_out(buf, size, vs, ve - vs);
    if (loaded)
        ini_free(&f);
    pthread_mutex_unlock(&ini_lock);
    return n;
}

static void insert_line(ini_t *f, size_t at, char *line)
{
    if (f->n == f->cap)
        f->line = realloc(f->line, (f->cap = f->cap ? f->cap * 2 : 64) * sizeof(char *));
    memmove(f->line + at + 1, f->line + at, (f->n - at) * sizeof(char *));
    f->line[at] = line;
    f->n++;
}

static void remove_lines(ini_t *f, size_t from, size_t to)
{
    memmove(f->line + from, f->line + to, (f->n - to) * sizeof(char *));
    f->n -= to - from;
}

/* key == NULL deletes the section, value == NULL deletes the key, else sets key=value. */
static int write_profile(const char *section, const char *key, const char *value, const char *file)
{
    if (!section || !file) {
        errno = EINVAL;
        return 0;
    }
    ini_t f;
    pool_t pool = { 0 };
    int ok = 1, changed = 0;
    pthread_mutex_lock(&ini_lock);
    if (!ini_load(&f, file) && errno != ENOENT) {
        pthread_mutex_unlock(&ini_lock);
        return 0;
    }
    const char *eol = f.crlf ? "\r" : "";
    size_t first, end;
    int has = find_section(&f, section, &first, &end);
    if (!key || !value) {
        if (has && !key) {
            remove_lines(&f, first, end);
            changed = 1;
        } else if (has) {
            long k = find_key(&f, first, end, key);
            if (k >= 0) {
                remove_lines(&f, (size_t)k, (size_t)k + 1);
                changed = 1;
            }
        }
    } else {
        char *line = pool_fmt(&pool, key, "=", value, eol);
        long k = has ? find_key(&f, first, end, key) : -1;
        if (k >= 0) {
            f.line[k] = line;
        } else if (has) {
            size_t at = end;   /* after the section's last non-blank line */
            while (at > first + 1 && f.line[at - 1][strspn(f.line[at - 1], " \t\r")] == 0) at--;
            insert_line(&f, at, line);
        } else {
            insert_line(&f, f.n, pool_fmt(&pool, "[", section, "]", eol));
            insert_line(&f, f.n, line);
        }
        changed = 1;
    }
    if (changed) {
        FILE *fp = fopen(file, "wb");
        ok = fp != NULL;
        for (size_t i = 0; ok && i < f.n; i++)
            ok = fputs(f.line[i], fp) >= 0 && fputc('\n', fp) != EOF;
        if (fp && fclose(fp) != 0)
            ok = 0;
    }
    ini_free(&f);
    for (size_t i = 0; i < pool.n; i++) free(pool.p[i]);
    free(pool.p);
    pthread_mutex_unlock(&ini_lock);
    return ok;
}

EXPORT int64_t WritePrivateProfileString(const char *section, const char *key, const char *value,
                                         const char *file)
{
    return write_profile(section, key, value, file);
}

/* Tools.DeleteSection is its only caller, with a null key and no data: the section goes. */
EXPORT int32_t WritePrivateProfileStruct(const char *section, const char *key, const unsigned char *data,
                                         int32_t size, const char *file)
{
    (void)data;
    (void)size;
    return write_profile(section, key, NULL, file);
}

/* ---------------------------------------------------------------- messages (user32) */

static pthread_mutex_t msg_lock = PTHREAD_MUTEX_INITIALIZER;
static char **msg_names;
static size_t msg_count;

/* Same id for the same name (ignoring case), from 0xC000 up; ids are per process. */
EXPORT uint32_t RegisterWindowMessage(const char *name)
{
    if (!name || !*name) {
        errno = EINVAL;
        return 0;
    }
    uint32_t id = 0;
    pthread_mutex_lock(&msg_lock);
    for (size_t i = 0; i < msg_count && !id; i++)
        if (strcasecmp(msg_names[i], name) == 0)
            id = 0xC000 + (uint32_t)i;
    if (!id && msg_count < 0x4000) {
        char **grown = realloc(msg_names, (msg_count + 1) * sizeof(char *));
        char *copy = strdup(name);
        if (grown && copy) {
            msg_names = grown;
            msg_names[msg_count] = copy;
            id = 0xC000 + (uint32_t)msg_count++;
        } else {
            msg_names = grown ? grown : msg_names;
            free(copy);
        }
    }
    if (!id)
        errno = ENOMEM;
    pthread_mutex_unlock(&msg_lock);
    return id;
}

/* Messages go through Mono's own internal System.Windows.Forms.XplatUI.PostMessage and
 * XplatUI.SendMessage (IntPtr hwnd, Msg msg, IntPtr wParam, IntPtr lParam). XplatUI.SendMessage
 * from a thread other than the window's only queues the call and returns, so such a send goes
 * through Control.Invoke(Func<IntPtr, Msg, IntPtr, IntPtr, IntPtr> XplatUI.SendMessage, args),
 * which runs it on the window's thread and waits, as Windows' SendMessage does.
 * Everything is looked up once, as soon as System.Windows.Forms is loaded. */
static MonoMethod *xplat_post, *xplat_send, *ctl_from_handle, *ctl_invoke_required, *ctl_invoke;
static MonoClass *msg_class;
static uint32_t send_delegate;   /* GC handle of the Func<> delegate over XplatUI.SendMessage */
static pthread_mutex_t xplat_lock = PTHREAD_MUTEX_INITIALIZER;
static int xplat_ready;          /* set once the lookups above are done */

static MonoObject *call(MonoMethod *method, void *obj, void **args, int *failed)
{
    MonoObject *exc = NULL;
    MonoObject *ret = method ? mono_runtime_invoke(method, obj, args, &exc) : NULL;
    if (!method || exc)
        *failed = 1;
    return ret;
}

static void find_swf(void *assembly, void *result)
{
    MonoImage *image = mono_assembly_get_image((MonoAssembly *)assembly);
    if (!*(MonoImage **)result && image && strcmp(mono_image_get_name(image), "System.Windows.Forms") == 0)
        *(MonoImage **)result = image;
}

static void xplat_init(void)
{
    MonoImage *image = NULL, *corlib = mono_get_corlib();
    mono_assembly_foreach(find_swf, &image);
    if (!image)
        return;
    MonoClass *xplat = mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
    MonoClass *control = mono_class_from_name(image, "System.Windows.Forms", "Control");
    msg_class = mono_class_from_name(image, "System.Windows.Forms", "Msg");
    if (!xplat || !control || !msg_class)
        return;
    xplat_post = mono_class_get_method_from_name(xplat, "PostMessage", 4);
    xplat_send = mono_class_get_method_from_name(xplat, "SendMessage", 4);
    ctl_from_handle = mono_class_get_method_from_name(control, "FromHandle", 1);
    ctl_invoke_required = mono_class_get_method_from_name(control, "get_InvokeRequired", 0);
    ctl_invoke = mono_class_get_method_from_name(control, "Invoke", 2);

    /* typeof(Func<,,,,>).MakeGenericType(IntPtr, Msg, IntPtr, IntPtr, IntPtr) */
    MonoDomain *domain = mono_domain_get();
    MonoClass *type_class = mono_class_from_name(corlib, "System", "Type");
    MonoClass *func = mono_class_from_name(corlib, "System", "Func`5");
    MonoClass *delegate = mono_class_from_name(corlib, "System", "Delegate");
    MonoClass *targ[5] = { mono_get_intptr_class(), msg_class, mono_get_intptr_class(),
                           mono_get_intptr_class(), mono_get_intptr_class() };
    MonoArray *targs = mono_array_new(domain, type_class, 5);
    for (int i = 0; i < 5; i++)
        mono_array_setref(targs, i, mono_type_get_object(domain, mono_class_get_type(targ[i])));
    MonoObject *open = (MonoObject *)mono_type_get_object(domain, mono_class_get_type(func));
    int failed = 0;
    void *a1[1] = { targs };
    MonoObject *ftype = call(mono_object_get_virtual_method(open,
                             mono_class_get_method_from_name(type_class, "MakeGenericType", 1)), open, a1, &failed);
    /* Delegate.CreateDelegate(Type, MethodInfo) */
    MonoMethodDesc *desc = mono_method_desc_new(":CreateDelegate(System.Type,System.Reflection.MethodInfo)", 1);
    MonoMethod *create = mono_method_desc_search_in_class(desc, delegate);
    mono_method_desc_free(desc);
    void *a2[2] = { ftype, mono_method_get_object(domain, xplat_send, xplat) };
    MonoObject *d = failed ? NULL : call(create, NULL, a2, &failed);
    if (d && !failed)
        send_delegate = mono_gchandle_new(d, 0);
    __atomic_store_n(&xplat_ready, 1, __ATOMIC_RELEASE);
}

/* Runs XplatUI.SendMessage on the window's thread and waits; returns 0 if that can't be done. */
static int send_to_other_thread(intptr_t h, int32_t m, intptr_t w, intptr_t l, int *failed)
{
    void *a1[1] = { &h };
    MonoObject *ctl = send_delegate ? call(ctl_from_handle, NULL, a1, failed) : NULL;
    MonoObject *req = ctl ? call(ctl_invoke_required, ctl, NULL, failed) : NULL;
    if (!req || *failed || !*(uint8_t *)mono_object_unbox(req))
        return 0;
    MonoDomain *domain = mono_domain_get();
    MonoArray *args = mono_array_new(domain, mono_get_object_class(), 4);
    mono_array_setref(args, 0, mono_value_box(domain, mono_get_intptr_class(), &h));
    mono_array_setref(args, 1, mono_value_box(domain, msg_class, &m));
    mono_array_setref(args, 2, mono_value_box(domain, mono_get_intptr_class(), &w));
    mono_array_setref(args, 3, mono_value_box(domain, mono_get_intptr_class(), &l));
    void *a2[2] = { mono_gchandle_get_target(send_delegate), args };
    call(ctl_invoke, ctl, a2, failed);
    return 1;
}

static int xplat_call(int send, void *hwnd, uint32_t msg, int32_t wparam, int32_t lparam)
{
    if (!__atomic_load_n(&xplat_ready, __ATOMIC_ACQUIRE)) {
        pthread_mutex_lock(&xplat_lock);
        if (!xplat_ready)
            xplat_init();
        pthread_mutex_unlock(&xplat_lock);
    }
    intptr_t h = (intptr_t)hwnd, w = wparam, l = lparam;
    int32_t m = (int32_t)msg;
    int failed = 0;
    if (send && send_to_other_thread(h, m, w, l, &failed))
        return !failed;
    failed = 0;
    void *args[4] = { &h, &m, &w, &l };
    MonoObject *ret = call(send ? xplat_send : xplat_post, NULL, args, &failed);
    if (failed)
        return 0;
    return send ? 1 : (ret && *(uint8_t *)mono_object_unbox(ret));
}

EXPORT int32_t PostMessage(void *hwnd, uint32_t msg, int32_t wparam, int32_t lparam)
{
    return xplat_call(0, hwnd, msg, wparam, lparam);
}

EXPORT int32_t SendMessage(void *hwnd, uint32_t msg, int32_t wparam, int32_t lparam)
{
    return xplat_call(1, hwnd, msg, wparam, lparam);
}
