/* Stands in for a real serial port's modem-control lines (RTS, DTR, CTS, DSR).
 * Mono's SerialPort sets RTS/DTR with the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC ioctls, which a pty
 * (the stand-in modems' line, see start-modems) refuses with ENOTTY. Preloaded (LD_PRELOAD), this
 * answers those four with success where the real call fails, keeping the lines' state per process;
 * TIOCMGET reports CTS, DSR and CD set. A pty also drops parity and stop-bit settings, and Mono
 * reads the settings back and fails with "Invalid argument"; tcgetattr therefore reports the bits
 * the last tcsetattr on that descriptor asked for and the kernel dropped, and tcsetattr does not
 * fail for them. Everything else goes
 * through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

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

#define KEPT (PARENB | PARODD | CMSPAR | CSTOPB | CRTSCTS)
static tcflag_t dropped[1024];

int tcgetattr(int fd, struct termios *t)
{
    static int (*real)(int, struct termios *);
    if (!real)
        real = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    int r = real(fd, t);
    if (r == 0 && fd >= 0 && fd < 1024)
        t->c_cflag |= dropped[fd];
    return r;
}

int tcsetattr(int fd, int when, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    static int (*get)(int, struct termios *);
    if (!real) {
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
        get = (int (*)(int, struct termios *))dlsym(RTLD_NEXT, "tcgetattr");
    }
    int r = real(fd, when, t), saved = errno;
    struct termios now;
    if (fd >= 0 && fd < 1024 && get(fd, &now) == 0) {
        /* glibc reads the settings back and reports EINVAL when the pty dropped some */
        dropped[fd] = t->c_cflag & ~now.c_cflag & KEPT;
        if (r == -1 && saved == EINVAL && ((t->c_cflag ^ now.c_cflag) & ~KEPT) == 0)
            r = 0;
    }
    errno = saved;
    return r;
}
