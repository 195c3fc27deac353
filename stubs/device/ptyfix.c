/* Part of the serial device stand-in (see README.md): an LD_PRELOAD library for Mono's
 * SerialPort on a pseudo-terminal. Mono's Open() sets the RTS/DTR modem lines, which a pty does
 * not have, and the kernel answers ENOTTY. Then the four modem-line requests are answered here
 * from a value kept per descriptor; every other call is the real one. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FDS 4096
static int modem_lines[MAX_FDS];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result != -1 || errno != ENOTTY || fd < 0 || fd >= MAX_FDS)
        return result;

    int *bits = (int *)arg;
    switch (request) {
    case TIOCMGET: *bits = modem_lines[fd]; return 0;
    case TIOCMSET: modem_lines[fd] = *bits; return 0;
    case TIOCMBIS: modem_lines[fd] |= *bits; return 0;
    case TIOCMBIC: modem_lines[fd] &= ~*bits; return 0;
    }
    return result;
}
