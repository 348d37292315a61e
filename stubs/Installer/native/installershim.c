/* Stand-in for the Windows DLL calls the installer custom actions make, mapped by Mono dllmap:
 *   MSI.DLL   MsiQueryProductState, MsiGetProductCode, MsiGetComponentPath (narrow strings, CharSet.Auto/Ansi)
 *   kernel32  GetPrivateProfileString, WritePrivateProfileString (UTF-16, CharSet.Unicode), CloseHandle
 *   advapi32  LogonUser (narrow strings)
 * MSI and logon answers come from the installer runner's data file, named by INSTALLER_SHIM_DATA; each line
 * is tab-separated:
 *   product <TAB> {product code}
 *   component <TAB> {product code} <TAB> {component code} <TAB> key path
 *   account <TAB> domain <TAB> user <TAB> password
 * The INI calls read and write the INI file itself. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>

#define INSTALLSTATE_UNKNOWN (-1)
#define INSTALLSTATE_LOCAL 3
#define INSTALLSTATE_DEFAULT 5
#define INSTALLSTATE_MOREDATA (-3)
#define ERROR_SUCCESS 0
#define ERROR_UNKNOWN_COMPONENT 1607
#define ERROR_LOGON_FAILURE 1326

typedef uint16_t wchar16;

/* Calls fn(fields, count, ctx) for each line of the data file until it returns non-zero; returns that value. */
static int each_data_line(int (*fn)(char **, int, void *), void *ctx)
{
    const char *path = getenv("INSTALLER_SHIM_DATA");
    char line[4096];
    int result = 0;
    FILE *f;
    if (path == NULL || (f = fopen(path, "r")) == NULL)
        return 0;
    while (result == 0 && fgets(line, sizeof line, f) != NULL) {
        char *fields[8];
        int count = 0;
        char *p = line;
        line[strcspn(line, "\r\n")] = 0;
        while (count < 8) {
            fields[count++] = p;
            p = strchr(p, '\t');
            if (p == NULL)
                break;
            *p++ = 0;
        }
        result = fn(fields, count, ctx);
    }
    fclose(f);
    return result;
}

/* ---- MSI.DLL ---- */

static int product_installed(char **f, int n, void *product)
{
    return (n >= 2 && strcmp(f[0], "product") == 0 && strcasecmp(f[1], product) == 0) ||
           (n >= 4 && strcmp(f[0], "component") == 0 && strcasecmp(f[1], product) == 0);
}

int MsiQueryProductState(const char *product)
{
    if (product == NULL)
        return INSTALLSTATE_UNKNOWN;
    return each_data_line(product_installed, (void *)product) ? INSTALLSTATE_DEFAULT : INSTALLSTATE_UNKNOWN;
}

struct lookup { const char *product; const char *component; char *out; size_t outsize; };

static int find_component(char **f, int n, void *ctx)
{
    struct lookup *l = ctx;
    if (n < 4 || strcmp(f[0], "component") != 0 || strcasecmp(f[2], l->component) != 0)
        return 0;
    if (l->product != NULL && strcasecmp(f[1], l->product) != 0)
        return 0;
    snprintf(l->out, l->outsize, "%s", l->product != NULL ? f[3] : f[1]);
    return 1;
}

/* The product that owns a component; buffer holds 39 characters (a braced GUID and the terminator). */
unsigned int MsiGetProductCode(const char *component, char *buffer)
{
    char found[4096];
    struct lookup l = { NULL, component, found, sizeof found };
    if (component == NULL || !each_data_line(find_component, &l))
        return ERROR_UNKNOWN_COMPONENT;
    found[38] = 0;
    strcpy(buffer, found);
    return ERROR_SUCCESS;
}

/* The key path of a product's component; *size is the buffer size in characters and comes back as the length. */
int MsiGetComponentPath(const char *product, const char *component, char *buffer, int *size)
{
    char found[4096];
    struct lookup l = { product, component, found, sizeof found };
    int length;
    if (product == NULL || component == NULL || !each_data_line(find_component, &l))
        return INSTALLSTATE_UNKNOWN;
    length = (int)strlen(found);
    if (buffer == NULL || size == NULL || length >= *size) {
        if (size != NULL)
            *size = length;
        return INSTALLSTATE_MOREDATA;
    }
    memcpy(buffer, found, length + 1);
    *size = length;
    return INSTALLSTATE_LOCAL;
}

/* ---- advapi32 / kernel32 handles ---- */

struct account { const char *user, *domain, *password; };

static int account_matches(char **f, int n, void *ctx)
{
    struct account *a = ctx;
    return n >= 4 && strcmp(f[0], "account") == 0 && strcasecmp(f[1], a->domain) == 0 &&
           strcasecmp(f[2], a->user) == 0 && strcmp(f[3], a->password) == 0;
}

/* Succeeds (returns non-zero and a token) for an account listed in the data file; else ERROR_LOGON_FAILURE. */
int LogonUser(const char *user, const char *domain, const char *password, int logonType, int provider, intptr_t *token)
{
    static intptr_t next_token = 0x1000;
    struct account a = { user ? user : "", domain ? domain : "", password ? password : "" };
    (void)logonType;
    (void)provider;
    if (!each_data_line(account_matches, &a)) {
        errno = ERROR_LOGON_FAILURE;
        return 0;
    }
    *token = next_token++;
    return 1;
}

int CloseHandle(intptr_t handle)
{
    return handle != 0;
}

/* ---- kernel32 INI files (UTF-16 arguments; the file is read and written as 8-bit text) ---- */

static char *narrow(const wchar16 *s)
{
    size_t n = 0, i;
    char *out;
    if (s == NULL)
        return NULL;
    while (s[n])
        n++;
    out = malloc(n * 3 + 1);
    for (i = 0, n = 0; s[i]; i++) {
        unsigned c = s[i];
        if (c < 0x80) {
            out[n++] = (char)c;
        } else if (c < 0x800) {
            out[n++] = (char)(0xC0 | (c >> 6));
            out[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            out[n++] = (char)(0xE0 | (c >> 12));
            out[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[n] = 0;
    return out;
}

static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    long length;
    char *text;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    length = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(length + 1);
    length = (long)fread(text, 1, length, f);
    text[length] = 0;
    fclose(f);
    return text;
}

static void trim(const char **start, const char **end)
{
    while (*start < *end && (**start == ' ' || **start == '\t'))
        (*start)++;
    while (*end > *start && ((*end)[-1] == ' ' || (*end)[-1] == '\t' || (*end)[-1] == '\r'))
        (*end)--;
}

static int equals_ci(const char *start, const char *end, const char *name)
{
    size_t n = strlen(name);
    return (size_t)(end - start) == n && strncasecmp(start, name, n) == 0;
}

/* Finds key in section. Returns 1 with the value bounds; *insert_at is where a new key line for the section
 * goes (after its last non-blank line), or NULL if the section is missing; line_start and line_end bound
 * the key's whole line. */
static int ini_find(const char *text, const char *section, const char *key, const char **value, const char **value_end,
                    const char **line_start, const char **line_end, const char **insert_at)
{
    const char *p = text;
    int in_section = 0;
    *insert_at = NULL;
    while (*p) {
        const char *eol = strchr(p, '\n');
        const char *next = eol ? eol + 1 : p + strlen(p);
        const char *s = p, *e = eol ? eol : next;
        trim(&s, &e);
        if (s < e && *s == '[') {
            const char *close = memchr(s, ']', e - s);
            const char *ns = s + 1, *ne = close ? close : e;
            trim(&ns, &ne);
            in_section = equals_ci(ns, ne, section);
            if (in_section)
                *insert_at = next;
        } else if (in_section && s < e) {
            const char *eq = memchr(s, '=', e - s);
            *insert_at = next;
            if (eq != NULL) {
                const char *ks = s, *ke = eq, *vs = eq + 1, *ve = e;
                trim(&ks, &ke);
                trim(&vs, &ve);
                if (equals_ci(ks, ke, key)) {
                    if (ve - vs >= 2 && (*vs == '"' || *vs == '\'') && ve[-1] == *vs) {
                        vs++;
                        ve--;
                    }
                    *value = vs;
                    *value_end = ve;
                    *line_start = p;
                    *line_end = next;
                    return 1;
                }
            }
        }
        p = next;
    }
    return 0;
}

unsigned int GetPrivateProfileString(const wchar16 *appName, const wchar16 *keyName, const wchar16 *defaultValue,
                                     wchar16 *returned, unsigned int size, const wchar16 *fileName)
{
    char *section = narrow(appName), *key = narrow(keyName), *file = narrow(fileName), *text = NULL, *found;
    const char *value = NULL, *value_end = NULL, *ls, *le, *ins;
    unsigned int n = 0;
    size_t i;
    if (section != NULL && key != NULL && file != NULL && (text = read_file(file)) != NULL &&
        ini_find(text, section, key, &value, &value_end, &ls, &le, &ins)) {
        found = strndup(value, value_end - value);
    } else {
        found = defaultValue ? narrow(defaultValue) : strdup("");
    }
    if (size > 0) {
        /* UTF-8 to UTF-16 (characters of the basic plane), cut at size - 1 characters as Windows does */
        for (i = 0; found[i] && n < size - 1; n++) {
            unsigned char c = (unsigned char)found[i];
            if (c >= 0xE0 && found[i + 1] && found[i + 2]) {
                returned[n] = (wchar16)(((c & 0x0F) << 12) | ((found[i + 1] & 0x3F) << 6) | (found[i + 2] & 0x3F));
                i += 3;
            } else if (c >= 0xC0 && found[i + 1]) {
                returned[n] = (wchar16)(((c & 0x1F) << 6) | (found[i + 1] & 0x3F));
                i += 2;
            } else {
                returned[n] = c;
                i++;
            }
        }
        returned[n] = 0;
    }
    free(found);
    free(text);
    free(section);
    free(key);
    free(file);
    return n;
}

int WritePrivateProfileString(const wchar16 *appName, const wchar16 *keyName, const wchar16 *string,
                              const wchar16 *fileName)
{
    char *section = narrow(appName), *key = narrow(keyName), *value = narrow(string), *file = narrow(fileName);
    char *text;
    const char *v, *ve, *ls = NULL, *le = NULL, *ins = NULL;
    const char *newline;
    FILE *f;
    int ok = 0;
    if (section == NULL || key == NULL || value == NULL || file == NULL)
        goto done;
    text = read_file(file);
    if (text == NULL)
        text = strdup("");
    newline = strstr(text, "\r\n") ? "\r\n" : "\n";
    f = fopen(file, "wb");
    if (f != NULL) {
        if (ini_find(text, section, key, &v, &ve, &ls, &le, &ins)) {
            fwrite(text, 1, ls - text, f);
            fprintf(f, "%s=%s%s", key, value, newline);
            fputs(le, f);
        } else if (ins != NULL) {
            fwrite(text, 1, ins - text, f);
            if (ins > text && ins[-1] != '\n')
                fputs(newline, f);
            fprintf(f, "%s=%s%s", key, value, newline);
            fputs(ins, f);
        } else {
            fputs(text, f);
            if (*text && text[strlen(text) - 1] != '\n')
                fputs(newline, f);
            fprintf(f, "[%s]%s%s=%s%s", section, newline, key, value, newline);
        }
        ok = fclose(f) == 0;
    }
    free(text);
done:
    free(section);
    free(key);
    free(value);
    free(file);
    return ok;
}
