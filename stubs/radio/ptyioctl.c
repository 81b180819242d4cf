/*
 * Stand-in for a serial port's modem-control lines (DTR, RTS, CTS, DSR, DCD) on a pseudo terminal.
 *
 * The radio stand-in (radio.c) offers the editor a pseudo terminal instead of a COM port. Mono's
 * SerialPort sets DTR and RTS on opening with ioctl TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which
 * the Linux pty driver refuses ("Inappropriate ioctl for device"), so Open() throws. Preloaded
 * into the editor (LD_PRELOAD=.../libptyioctl.so), this library answers those four requests on a
 * terminal that refuses them: the lines the program sets are kept in memory, CTS, DSR and DCD
 * read as on. Every other ioctl, and these on a real serial port, go to the C library unchanged.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

/* The lines as the program last set them (the pty has none of its own). */
static int s_iLines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (real_ioctl == NULL) {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    ret = real_ioctl(fd, request, arg);
    if (ret == 0 || errno != ENOTTY || !isatty(fd)) {
        return ret;
    }
    switch (request) {
    case TIOCMGET:
        *(int *)arg = s_iLines | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        return 0;
    case TIOCMSET:
        s_iLines = *(int *)arg;
        return 0;
    case TIOCMBIS:
        s_iLines |= *(int *)arg;
        return 0;
    case TIOCMBIC:
        s_iLines &= ~*(int *)arg;
        return 0;
    default:
        errno = ENOTTY;
        return ret;
    }
}
