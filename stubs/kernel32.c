/* Stand-in for the two exports of Windows' kernel32 that Form1 calls: LoadLibrary opens
   lib<name without .dll>.so from the folder this library lies in, GetProcAddress is dlsym. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <stdio.h>
#include <string.h>

void *LoadLibrary(const char *name)
{
    Dl_info self;
    char folder[4096], path[4096 + 256], base[256];

    if (!dladdr((void *)LoadLibrary, &self))
        return NULL;
    snprintf(folder, sizeof folder, "%s", self.dli_fname);
    snprintf(base, sizeof base, "%s", name);
    char *dot = strrchr(base, '.');
    if (dot && strcasecmp(dot, ".dll") == 0)
        *dot = '\0';
    snprintf(path, sizeof path, "%s/lib%s.so", dirname(folder), base);
    return dlopen(path, RTLD_NOW);
}

void *GetProcAddress(void *library, const char *name)
{
    return dlsym(library, name);
}
