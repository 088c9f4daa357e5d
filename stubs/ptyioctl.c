/* Stand-in for the serial line, not the real device: an LD_PRELOAD wrapper of ioctl so that
 * Mono's SerialPort can open a pseudo-terminal. A pty has no modem lines, so the modem-control
 * requests (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET) fail there with ENOTTY or EINVAL; this
 * wrapper makes them succeed, and TIOCMGET reports DTR, RTS, CTS, DSR and CD as set. */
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
    int ret;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
    {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    ret = real_ioctl(fd, request, arg);
    if (ret == -1 && (errno == ENOTTY || errno == EINVAL)
        && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMGET || request == TIOCMSET))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
        }
        ret = 0;
    }
    return ret;
}
