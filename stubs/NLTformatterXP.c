/*
 * Stand-in for NLTformatterXP.dll, the FieldPak device library, which this machine lacks.
 * Built with gcc as libNLTformatterXP.so beside PakTools.exe. Devices are image files in the
 * folder PAKTOOLS_DEVICES: device N (0-25) is N.img, and N.letter, if present, holds its drive
 * letter. The SAT sector is the first 512 bytes of an image: the mark "SAT" and the label at 8.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SECTOR 512

static int devicePath(int n, const char *ext, char *path)
{
    const char *dir = getenv("PAKTOOLS_DEVICES");
    if (dir == NULL || n < 0 || n > 25)
        return 0;
    snprintf(path, 4096, "%s/%d.%s", dir, n, ext);
    return 1;
}

static char driveLetterOf(int n)
{
    char path[4096];
    int letter = 0;
    FILE *f;
    if (devicePath(n, "letter", path) && (f = fopen(path, "r")) != NULL) {
        letter = fgetc(f);
        fclose(f);
    }
    return letter == EOF ? 0 : (char)letter;
}

/* A letter names the device holding it; otherwise the value is the device number itself. */
static FILE *openDevice(char designation, int logical, const char *mode)
{
    char path[4096];
    int n = designation;
    if (logical)
        for (n = 0; n < 26 && driveLetterOf(n) != designation; n++);
    return devicePath(n, "img", path) ? fopen(path, mode) : NULL;
}

static long deviceSize(FILE *f)
{
    fseek(f, 0, SEEK_END);
    return ftell(f);
}

char enumerateLANVATODrives(int i, int j)
{
    char path[4096];
    FILE *f;
    if (j == 0)
        return driveLetterOf(i);
    if (j == 1)
        return (char)i;
    if (devicePath(i, "img", path) && (f = fopen(path, "r")) != NULL) {
        fclose(f);
        return 'y';
    }
    return 'n';
}

int formatSATDrive(char driveDesignation, int logicalVolume, const char *volumeLabel)
{
    char sector[SECTOR] = "SAT";
    FILE *f = openDevice(driveDesignation, logicalVolume, "r+b");
    if (f == NULL)
        return 0;
    strncpy(sector + 8, volumeLabel, 11);
    fwrite(sector, 1, SECTOR, f);
    fclose(f);
    return 1;
}

int isLANVATODrive(char driveLetter)
{
    char sector[SECTOR] = "";
    FILE *f = openDevice(driveLetter, 1, "rb");
    if (f == NULL)
        return 0;
    fread(sector, 1, SECTOR, f);
    fclose(f);
    return memcmp(sector, "SAT", 4) == 0;
}

void identifyDrive(char driveDesignation, int logical, unsigned long long byteOffset)
{
    char sector[SECTOR];
    FILE *f = openDevice(driveDesignation, logical, "rb");
    long size;
    if (f == NULL)
        return;
    size = deviceSize(f);
    if (size >= SECTOR) {
        fseek(f, (long)(byteOffset % (unsigned long long)(size - SECTOR + 1)), SEEK_SET);
        fread(sector, 1, SECTOR, f);
    }
    fclose(f);
}

float wipeDisk(char driveDesignation, int logicalVolume, unsigned long long startSector)
{
    static const char zeros[128 * SECTOR];
    FILE *f = openDevice(driveDesignation, logicalVolume, "r+b");
    unsigned long long sectors, count = 128;
    if (f == NULL)
        return 100;
    sectors = deviceSize(f) / SECTOR;
    if (startSector + count > sectors)
        count = startSector < sectors ? sectors - startSector : 0;
    fseek(f, (long)(startSector * SECTOR), SEEK_SET);
    fwrite(zeros, SECTOR, count, f);
    fclose(f);
    return startSector + 128 >= sectors ? 100 : (float)((startSector + 128) * 100.0 / sectors);
}
