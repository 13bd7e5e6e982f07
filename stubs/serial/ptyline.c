/* Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of a serial cable, for serial ports
 * that are ptys linked by socat. A pty refuses the modem-control ioctls, so Mono's SerialPort fails
 * to open it with DtrEnable/RtsEnable set. Loaded with LD_PRELOAD, this makes TIOCMGET, TIOCMSET,
 * TIOCMBIS and TIOCMBIC succeed on a terminal that refuses them, keeping the lines of each fd here.
 * Build: gcc -shared -fPIC -o ptyline.so ptyline.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

#define MAX_FD 4096
/* The far end is always ready: CTS, DSR and CD on; DTR and RTS start off. */
#define FAR_END (TIOCM_CTS | TIOCM_DSR | TIOCM_CAR)

static int lines[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    int modem = request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC;
    if (result == 0 || !modem || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FD || !isatty(fd))
        return result;
    int *bits = (int *)arg;
    int own = lines[fd] & (TIOCM_DTR | TIOCM_RTS);
    if (request == TIOCMGET)
        *bits = own | FAR_END;
    else if (request == TIOCMSET)
        lines[fd] = *bits;
    else if (request == TIOCMBIS)
        lines[fd] = own | *bits;
    else
        lines[fd] = own & ~*bits;
    errno = 0;
    return 0;
}
