/* Stand-in for a serial port's modem lines (stubs/, not part of the programs).
 * Mono's SerialPort.Open() asks for the modem lines with ioctl(TIOCMGET), which a Linux
 * pseudo-terminal refuses with ENOTTY, so a socat pty pair cannot be opened as a serial port.
 * Preloaded with LD_PRELOAD, this library lets the real ioctl run and, only where it fails with
 * ENOTTY for TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, answers success (DSR|CTS|CD for TIOCMGET).
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        errno = 0;
        return 0;
    }
    return rc;
}
