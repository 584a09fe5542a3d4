/*
 * Stand-in for the modem-control lines of a real serial port.
 *
 * Mono's SerialPort.Open sets DTR and RTS (TIOCMGET/TIOCMSET via libMonoPosixHelper),
 * which a pseudo-terminal refuses with ENOTTY ("Inappropriate ioctl for device"), so the
 * stand-in devices (stubs/devices.py, one pty per COM port) could not be opened.
 * Preloaded, this wraps ioctl: on a pty slave only, TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * that fail with ENOTTY succeed on a remembered per-descriptor line state instead, with
 * CTS, DSR and CD reported as held by the device. Everything else goes to the real ioctl.
 *
 * Build: cc -shared -fPIC -o ptyfix.so ptyfix.c -ldl
 * Use:   LD_PRELOAD=/path/to/ptyfix.so mono GASmixingDEVICE.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

#define MAXFD 1024
static int lines[MAXFD];

static int is_pty_slave(int fd)
{
    struct stat st;
    /* Unix98 pty slaves (/dev/pts/N) have majors 136..143. */
    return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
           major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || errno != ENOTTY || fd < 0 || fd >= MAXFD)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    if (!is_pty_slave(fd)) {
        errno = ENOTTY;
        return rc;
    }

    bits = arg;
    switch (request) {
    case TIOCMGET: *bits = lines[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: lines[fd] = *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIS: lines[fd] |= *bits & (TIOCM_DTR | TIOCM_RTS); break;
    case TIOCMBIC: lines[fd] &= ~*bits; break;
    }
    return 0;
}
