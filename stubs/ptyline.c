/*
 * Serial-line stand-in: the card's USB serial port is replaced here by a pty pair (stubs/card.sh).
 * Loaded into the program with LD_PRELOAD. Mono's SerialPort sets and reads the modem lines
 * (TIOCMGET/TIOCMSET) when it opens a port, and a pty refuses those with ENOTTY, so Open threw.
 * On a pty this answers them as a serial driver would: the lines the program sets (DTR, RTS) are
 * kept per descriptor and read back, with the card's lines (CTS, DSR, CD) up. Every other call,
 * and these on anything but a pty, passes through untouched.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define MAX_FD 1024

static int output_lines[MAX_FD];

static int is_pty(int fd)
{
    struct stat st;
    /* Unix98 pty slaves use character majors 136 to 143. */
    return fd >= 0 && fd < MAX_FD && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode)
        && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int *lines;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == 0)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    if ((request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC) || !is_pty(fd))
    {
        return real_ioctl(fd, request, arg);
    }
    lines = (int *)arg;
    switch (request)
    {
        case TIOCMGET:
            *lines = output_lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
            break;
        case TIOCMSET:
            output_lines[fd] = *lines & (TIOCM_DTR | TIOCM_RTS);
            break;
        case TIOCMBIS:
            output_lines[fd] |= *lines & (TIOCM_DTR | TIOCM_RTS);
            break;
        default:
            output_lines[fd] &= ~*lines;
            break;
    }
    return 0;
}
