/* Stand-in for kernel32's Beep, which mono does not have: the PC speaker is a device.
   It rings the terminal bell, writes the tone to stderr, waits for its duration and returns 1.
   Build: gcc -shared -fPIC -o stubs/Kernel32/libBeep.so stubs/Kernel32/Beep.c
   Load it with LD_PRELOAD: mono maps kernel32.dll to the symbols of its own process. */
#include <stdio.h>
#include <unistd.h>

int Beep(unsigned int frequency, unsigned int duration)
{
    fprintf(stderr, "\aBeep: %u Hz, %u ms\n", frequency, duration);
    usleep(duration * 1000);
    return 1;
}
