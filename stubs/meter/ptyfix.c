/* Stand-in helper for the meter stand-in: an LD_PRELOAD library for the program under test.
 * Mono's SerialPort.Open sets DTR/RTS with modem-control ioctls, which a pseudo-terminal refuses
 * ("Inappropriate ioctl for device"). For a tty that refuses them, this answers TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC from a kept value; every other call goes to the real ioctl. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int modem_bits = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real_ioctl(fd, request, arg);
    if (r == -1 && errno == ENOTTY && isatty(fd)) {
        switch (request) {
        case TIOCMGET: *(int *)arg = modem_bits; return 0;
        case TIOCMSET: modem_bits = *(int *)arg; return 0;
        case TIOCMBIS: modem_bits |= *(int *)arg; return 0;
        case TIOCMBIC: modem_bits &= ~*(int *)arg; return 0;
        }
        errno = ENOTTY;
    }
    return r;
}
