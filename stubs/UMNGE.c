/*
 * Stand-in for the native Zero Power ODD driver library (UMNGE) and the drive behind it.
 * The drive's state is read from the text file named by the environment variable ZPODD_DEVICE,
 * one Name=value a line: Port, Status, PtSupport, DrSupport, TraySt, MdSt and Msg.
 * Build: gcc -shared -fPIC -o stubs/libUMNGE.so stubs/UMNGE.c
 */
#include <stddef.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* FeatureValue of src/UMNGE.cs: 120 bytes. */
typedef struct {
    char Status[10];
    char PtSupport[15];
    char DrSupport[15];
    char TraySt[10];
    char MdSt[10];
    char Msg[60];
} FeatureValue;

#define FIELD(name) { #name, offsetof(FeatureValue, name), sizeof(((FeatureValue *)0)->name) }

static const struct { const char *name; size_t offset, size; } fields[] = {
    FIELD(Status), FIELD(PtSupport), FIELD(DrSupport), FIELD(TraySt), FIELD(MdSt), FIELD(Msg)
};

/* Reads the device file into value and port; returns 0 when it cannot be opened. */
static int read_device(FeatureValue *value, int *port)
{
    const char *path = getenv("ZPODD_DEVICE");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[256];
    size_t i;

    if (!file)
        return 0;
    memset(value, 0, sizeof *value);
    while (fgets(line, sizeof line, file)) {
        char *text = strchr(line, '=');
        if (!text)
            continue;
        *text++ = '\0';
        text[strcspn(text, "\r\n")] = '\0';
        if (strcmp(line, "Port") == 0)
            *port = atoi(text);
        for (i = 0; i < sizeof fields / sizeof fields[0]; i++)
            if (strcmp(line, fields[i].name) == 0)
                strncpy((char *)value + fields[i].offset, text, fields[i].size - 1);
    }
    fclose(file);
    return 1;
}

/* 0: connected; 1: the device file cannot be opened; 2: ZPODD_DEVICE is not set. */
int ConnectToZPODDDriver(int *port)
{
    FeatureValue value;

    if (!getenv("ZPODD_DEVICE"))
        return 2;
    return read_device(&value, port) ? 0 : 1;
}

int ReadOddPowerState(FeatureValue *value, int port)
{
    return read_device(value, &port);
}
