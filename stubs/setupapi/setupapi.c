/*
 * Stand-in for the Windows SetupAPI library (setupapi.dll), which does not exist under Mono.
 * Mono loads it in place of setupapi.dll through the dllmap in CE99_RUS.exe.config (App.config of
 * CE99). It answers the four calls that DeviceInformation.cs declares, for the device class
 * "Ports": every entry named COMn in the working directory (the radio stand-in links ./COMn to a
 * pseudo terminal) is a present port. Its friendly name is "<prefix> (COMn)" when a text file
 * COMn.name stands beside it, the prefix being that file's first line, and otherwise
 * "Communications Port (COMn)".
 */
#include <dirent.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_DATA 13
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_INVALID_USER_BUFFER 1784
#define DIGCF_ALLCLASSES 0x00000004
#define SPDRP_FRIENDLYNAME 0x0000000C
#define REG_SZ 1
#define MAX_PORTS 256
#define NAME_MAX_CHARS 256

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

#pragma pack(push, 4)
typedef struct {
    int cbSize;
    GUID ClassGuid;
    uint32_t DevInst;
    uintptr_t Reserved;
} SP_DEVINFO_DATA;
#pragma pack(pop)

/* Device class "Ports" (COM and LPT). */
static const GUID GUID_DEVCLASS_PORTS =
    { 0x4D36E978, 0xE325, 0x11CE, { 0xBF, 0xC1, 0x08, 0x00, 0x2B, 0xE1, 0x03, 0x18 } };

typedef struct { int count; int port[MAX_PORTS]; } DEVINFO_SET;

/* n for a name "COMn", 0 for any other name. */
static int port_number(const char *name)
{
    int n = 0;
    if (strncmp(name, "COM", 3) != 0 || name[3] == '\0')
        return 0;
    for (const char *p = name + 3; *p; p++) {
        if (*p < '0' || *p > '9' || n > 99999)
            return 0;
        n = n * 10 + (*p - '0');
    }
    return n;
}

static int by_number(const void *a, const void *b)
{
    return *(const int *)a - *(const int *)b;
}

void *SetupDiGetClassDevs(const GUID *classGuid, void *enumerator, void *hwndParent, int flags)
{
    DEVINFO_SET *set = calloc(1, sizeof *set);
    DIR *dir;
    struct dirent *entry;
    struct stat st;

    if (set == NULL)
        return (void *)-1;
    if (!(flags & DIGCF_ALLCLASSES) && memcmp(classGuid, &GUID_DEVCLASS_PORTS, sizeof(GUID)) != 0)
        return set;
    dir = opendir(".");
    while (dir != NULL && (entry = readdir(dir)) != NULL && set->count < MAX_PORTS) {
        int n = port_number(entry->d_name);
        /* stat follows the link, so a link whose terminal is gone is not present. */
        if (n > 0 && stat(entry->d_name, &st) == 0)
            set->port[set->count++] = n;
    }
    if (dir != NULL)
        closedir(dir);
    qsort(set->port, set->count, sizeof set->port[0], by_number);
    return set;
}

int SetupDiEnumDeviceInfo(DEVINFO_SET *set, int memberIndex, SP_DEVINFO_DATA *data)
{
    if (set == NULL || set == (void *)-1) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    if (data->cbSize != (int)sizeof *data) {
        errno = ERROR_INVALID_USER_BUFFER;
        return 0;
    }
    if (memberIndex < 0 || memberIndex >= set->count) {
        errno = ERROR_NO_MORE_ITEMS;
        return 0;
    }
    data->ClassGuid = GUID_DEVCLASS_PORTS;
    data->DevInst = (uint32_t)memberIndex;
    return 1;
}

/* The friendly name of port n as UTF-16LE with its terminating zero; returns its byte count. */
static int friendly_name(int n, uint16_t *out)
{
    char file[32], prefix[NAME_MAX_CHARS] = "Communications Port", text[NAME_MAX_CHARS + 32];
    FILE *fp;
    int len = 0;

    snprintf(file, sizeof file, "COM%d.name", n);
    fp = fopen(file, "r");
    if (fp != NULL) {
        if (fgets(prefix, sizeof prefix, fp) == NULL)
            prefix[0] = '\0';
        prefix[strcspn(prefix, "\r\n")] = '\0';
        fclose(fp);
    }
    snprintf(text, sizeof text, "%s (COM%d)", prefix, n);

    /* UTF-8 to UTF-16 for the characters of the Basic Multilingual Plane. */
    for (const unsigned char *p = (const unsigned char *)text; *p; ) {
        if (*p < 0x80) {
            out[len++] = *p++;
        } else if ((*p & 0xE0) == 0xC0 && p[1]) {
            out[len++] = (uint16_t)(((p[0] & 0x1F) << 6) | (p[1] & 0x3F));
            p += 2;
        } else if ((*p & 0xF0) == 0xE0 && p[1] && p[2]) {
            out[len++] = (uint16_t)(((p[0] & 0x0F) << 12) | ((p[1] & 0x3F) << 6) | (p[2] & 0x3F));
            p += 3;
        } else {
            out[len++] = '?';
            p++;
        }
    }
    out[len++] = 0;
    return len * 2;
}

int SetupDiGetDeviceRegistryProperty(DEVINFO_SET *set, SP_DEVINFO_DATA *data, uint32_t property,
                                     uint32_t *regDataType, uint8_t *buffer, uint32_t bufferSize,
                                     uint32_t *requiredSize)
{
    uint16_t name[NAME_MAX_CHARS + 32];
    int bytes;

    if (set == NULL || set == (void *)-1 || data->DevInst >= (uint32_t)set->count) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    if (property != SPDRP_FRIENDLYNAME) {
        errno = ERROR_INVALID_DATA;
        return 0;
    }
    bytes = friendly_name(set->port[data->DevInst], name);
    *requiredSize = (uint32_t)bytes;
    *regDataType = REG_SZ;
    if (buffer == NULL || bufferSize < (uint32_t)bytes) {
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memcpy(buffer, name, bytes);
    return 1;
}

int SetupDiDestroyDeviceInfoList(DEVINFO_SET *set)
{
    if (set == NULL || set == (void *)-1) {
        errno = ERROR_INVALID_HANDLE;
        return 0;
    }
    free(set);
    return 1;
}
