/* Stand-in for the Windows logon API (advapi32 LogonUser, DuplicateToken; kernel32 CloseHandle, FormatMessage, LocalFree)
   that 008's ImpersonationManager calls: a token is the uid of a local account, which Mono's WindowsIdentity
   impersonates. */
#include <errno.h>
#include <pwd.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERROR_LOGON_FAILURE 1326

int LogonUser(const char *user, const char *domain, const char *password, int type, int provider, long *token)
{
    struct passwd *pw = getpwnam(user);
    if (pw == NULL)
    {
        errno = ERROR_LOGON_FAILURE;
        return 0;
    }
    *token = pw->pw_uid;
    return 1;
}

int DuplicateToken(long token, int level, long *duplicate)
{
    *duplicate = token;
    return 1;
}

int CloseHandle(long handle)
{
    return 1;
}

int FormatMessage(int flags, void *source, int id, int language, char **buffer, int size, void *arguments)
{
    *buffer = malloc(64);
    return snprintf(*buffer, 64, id == ERROR_LOGON_FAILURE ? "The user name or password is incorrect." : "Error %d.", id);
}

void *LocalFree(void *memory)
{
    free(memory);
    return NULL;
}
