/* Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of a serial port, for the
   pseudo-terminal pair on which stubs/Cs1504Device plays the scanner. A pseudo-terminal has no
   such lines and refuses their ioctl calls (ENOTTY), and Mono's SerialPort sets DTR when it opens
   a port, so it could not open one. Loaded with LD_PRELOAD (bin/libptymodem.so), this answers
   those calls on a pseudo-terminal as a port whose lines are all up; every other call, and every
   call on a real port, goes to the C library as it is. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return result;
}
