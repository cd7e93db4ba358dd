/* Part of the modem stand-in's serial path: a pseudo-terminal (socat) has no modem-control lines,
 * so setting or reading them (TIOCMBIS, TIOCMBIC, TIOCMSET, TIOCMGET) fails with ENOTTY, and Mono's
 * SerialPort.Open fails with it. Preloaded (LD_PRELOAD), this lets those calls succeed on such a
 * device, as on a serial port with its lines unused. Every other call is passed on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real(fd, request, arg);
    if (result < 0 && errno == ENOTTY && (request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET || request == TIOCMGET))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return result;
}
