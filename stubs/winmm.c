/*
 * Stand-in for Windows' winmm.dll (the media control interface) and the sound device,
 * which this machine lacks. It plays nothing: each command string that MP3Player sends
 * is written to standard error on one line, prefixed "winmm: ", and 0 (success) is returned.
 * Built into stubs/libwinmm.so: gcc -shared -fPIC -o stubs/libwinmm.so stubs/winmm.c
 */
#include <stdio.h>

int mciSendString(const char *command, char *returnValue, int returnLength, void *hwndCallback)
{
    (void)returnValue;
    (void)returnLength;
    (void)hwndCallback;
    fprintf(stderr, "winmm: %s\n", command);
    fflush(stderr);
    return 0;
}
