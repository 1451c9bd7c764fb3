/*
 * Stand-in part for development and tests: lets Mono's SerialPort open a pseudo-terminal.
 * Mono sets DTR and RTS through the modem-control ioctls (TIOCMGET, TIOCMSET, TIOCMBIS,
 * TIOCMBIC), which a pty refuses with ENOTTY/EINVAL. Loaded with LD_PRELOAD, this library keeps
 * those lines in a variable of its own when the device refuses them, so the call succeeds.
 * Every other ioctl, and every device that accepts them, is left to the C library.
 * Built by stubs/panel.sh: gcc -shared -fPIC -o ptymodem.so ptymodem.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int lines = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET: *(int *)arg = lines; return 0;
        case TIOCMSET: lines = *(int *)arg; return 0;
        case TIOCMBIS: lines |= *(int *)arg; return 0;
        case TIOCMBIC: lines &= ~*(int *)arg; return 0;
        }
    }
    return ret;
}
