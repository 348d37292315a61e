/* Stand-in for the ERP host's native password store Svnfil32.dll (SvnGetSQLPassword), mapped by Mono dllmap
   (UpdateData.dll.config). The host keeps the SQL login passwords in its own store; here they are read from
   the file SQLPasswords.txt in the logon folder, one "user=password" line each. An unknown user gets an
   empty password. */
#include <stdio.h>
#include <string.h>

int SvnGetSQLPassword(const char *logonPath, const char *userName, char *password, int length)
{
    char path[4096];
    char line[1024];
    size_t userLength;
    FILE *file;
    int found = 0;

    if (password == NULL || length <= 0)
        return 0;
    password[0] = '\0';
    if (logonPath == NULL || userName == NULL)
        return 0;
    snprintf(path, sizeof(path), "%s/SQLPasswords.txt", logonPath);
    file = fopen(path, "r");
    if (file == NULL)
        return 0;
    userLength = strlen(userName);
    while (fgets(line, sizeof(line), file) != NULL)
    {
        line[strcspn(line, "\r\n")] = '\0';
        if (strncmp(line, userName, userLength) == 0 && line[userLength] == '=')
        {
            snprintf(password, (size_t)length, "%s", line + userLength + 1);
            found = 1;
            break;
        }
    }
    fclose(file);
    return found;
}
