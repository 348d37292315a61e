/* Stand-in for the Windows logon and impersonation calls that 050's SecurityHelper makes:
 *   advapi32  LogonUserA, DuplicateToken, RevertToSelf
 *   kernel32  CloseHandle
 * LogonUserA answers from the accounts the caller lists in the file named by GATEWAY_LOGON_DATA, one a
 * line: domain <TAB> user <TAB> password (user names and domains match without regard to case). The
 * token handed back is this process's user id, which is what Mono's WindowsIdentity takes a token to
 * be, so impersonating it keeps the current user. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

#define ERROR_LOGON_FAILURE 1326

static int account_listed(const char *user, const char *domain, const char *password)
{
    const char *path = getenv("GATEWAY_LOGON_DATA");
    char line[1024];
    FILE *f;
    int found = 0;
    if (path == NULL || (f = fopen(path, "r")) == NULL)
        return 0;
    while (!found && fgets(line, sizeof line, f) != NULL) {
        char *d = strtok(line, "\t\r\n");
        char *u = strtok(NULL, "\t\r\n");
        char *p = strtok(NULL, "\r\n");
        if (d == NULL || u == NULL)
            continue;
        found = strcasecmp(d, domain ? domain : "") == 0
             && strcasecmp(u, user ? user : "") == 0
             && strcmp(p ? p : "", password ? password : "") == 0;
    }
    fclose(f);
    return found;
}

int LogonUserA(const char *user, const char *domain, const char *password, int logonType, int provider, intptr_t *token)
{
    (void)logonType;
    (void)provider;
    if (!account_listed(user, domain, password))
        return 0;
    *token = (intptr_t)getuid();
    return 1;
}

int DuplicateToken(intptr_t token, int level, intptr_t *newToken)
{
    (void)level;
    *newToken = token;
    return 1;
}

int RevertToSelf(void)
{
    return 1;
}

int CloseHandle(intptr_t handle)
{
    (void)handle;
    return 1;
}
