/* Stand-in for the serial line, not the real device: an LD_PRELOAD wrapper of ioctl so that
 * Mono's SerialPort can open a pseudo-terminal. A pty has no modem lines, so the modem-control
 * requests (TIOCMBIS, TIOCMBIC, TIOCMGET, TIOCMSET) fail there with ENOTTY or EINVAL; this
 * wrapper makes them succeed, and TIOCMGET reports DTR, RTS, CTS, DSR and CD as set.
 * A pty has no parity either: the kernel drops PARENB, and glibc's tcsetattr then fails with
 * EINVAL; the wrapper of tcsetattr lets that setting pass, as a serial port would take it. */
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

int tcsetattr(int fd, int optional_actions, const struct termios *termios_p)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios now;
    int ret;

    if (!real_tcsetattr)
    {
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    }
    ret = real_tcsetattr(fd, optional_actions, termios_p);
    if (ret == -1 && errno == EINVAL && tcgetattr(fd, &now) == 0
        && (termios_p->c_cflag & ~PARENB) == (now.c_cflag & ~PARENB))
    {
        ret = 0;
    }
    return ret;
}
