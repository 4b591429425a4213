/* Stand-in for the Windows kernel32 functions that SyteLix calls, GetSystemDefaultLCID and GetBinaryType, built into libkernel32.so, to which SyteLix.dll.config maps kernel32.dll under Mono. */
#include <locale.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static const struct { const char *name; int lcid; } lcids[] = {
    { "en_US", 0x0409 }, { "de_DE", 0x0407 }, { "es_ES", 0x0c0a }, { "fr_FR", 0x040c },
    { "nl_NL", 0x0413 }, { "it_IT", 0x0410 }, { "da_DK", 0x0406 }, { "nb_NO", 0x0414 },
    { "pt_BR", 0x0416 }, { "ru_RU", 0x0419 }, { "sv_SE", 0x041d }, { "sk_SK", 0x041b },
    { "ja_JP", 0x0411 }
};

/* The process's locale as setlocale(LC_ALL, "") finds it; where that locale is not installed,
   the name from LC_ALL or LANG. The process keeps its locale. C, POSIX and locales not in the
   table give 0x0409 (en_US). */
int GetSystemDefaultLCID(void) {
    char *saved = strdup(setlocale(LC_ALL, NULL));
    const char *name = setlocale(LC_ALL, "");
    char found[64];
    size_t i;

    if (name == NULL) {
        name = getenv("LC_ALL");
        if (name == NULL || *name == '\0')
            name = getenv("LANG");
    }
    snprintf(found, sizeof found, "%s", name ? name : "C");
    setlocale(LC_ALL, saved);
    free(saved);

    for (i = 0; i < sizeof lcids / sizeof lcids[0]; i++) {
        if (strncmp(found, lcids[i].name, 5) == 0 && strchr(".@", found[5]) != NULL)
            return lcids[i].lcid;
    }
    return 0x0409;
}

#define SCS_32BIT_BINARY 0
#define SCS_64BIT_BINARY 6

/* Reads the PE header: "MZ", e_lfanew at 0x3c, "PE\0\0", then the optional header's magic after
   the 20-byte file header. FALSE (0) for a missing file or one that is not PE. */
int GetBinaryType(const char *path, unsigned int *type) {
    unsigned char dos[64], pe[26];
    long lfanew;
    int ok = 0;
    FILE *f = fopen(path, "rb");

    if (f == NULL)
        return 0;
    if (fread(dos, 1, sizeof dos, f) == sizeof dos && dos[0] == 'M' && dos[1] == 'Z') {
        lfanew = dos[0x3c] | dos[0x3d] << 8 | dos[0x3e] << 16 | (long)dos[0x3f] << 24;
        if (fseek(f, lfanew, SEEK_SET) == 0 && fread(pe, 1, sizeof pe, f) == sizeof pe
            && memcmp(pe, "PE\0\0", 4) == 0) {
            unsigned int magic = pe[24] | pe[25] << 8;
            if (magic == 0x10b) {
                *type = SCS_32BIT_BINARY;
                ok = 1;
            } else if (magic == 0x20b) {
                *type = SCS_64BIT_BINARY;
                ok = 1;
            }
        }
    }
    fclose(f);
    return ok;
}
