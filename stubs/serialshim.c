/* Stands in for a real serial port's modem-control lines (RTS, DTR, CTS, DSR).
 * Mono's SerialPort sets RTS/DTR with the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pty
 * (the stand-in modems' line, see start-modems) refuses with ENOTTY. Preloaded (LD_PRELOAD), this
 * answers those four with success where the real call fails, keeping the lines' state per process;
 * TIOCMGET reports CTS, DSR and CD set. Every other call goes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_RTS | TIOCM_DTR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int saved = errno;
    int r = real(fd, request, arg);
    if (r != -1 || errno != ENOTTY || !arg)
        return r;
    switch (request) {
    case TIOCMGET: *(int *)arg = lines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: lines = *(int *)arg & (TIOCM_RTS | TIOCM_DTR); break;
    case TIOCMBIS: lines |= *(int *)arg & (TIOCM_RTS | TIOCM_DTR); break;
    case TIOCMBIC: lines &= ~*(int *)arg; break;
    default: return r;
    }
    errno = saved;
    return 0;
}
