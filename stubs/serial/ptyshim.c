/* Stand-in for the piece of a serial driver that Mono lacks on a pseudo-terminal: Mono's
 * SerialPort.Open reads and sets the modem lines (DTR, RTS) with TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC, which a pseudo-terminal refuses with ENOTTY, so the open fails. Loaded with
 * LD_PRELOAD, this lets those four requests succeed on a descriptor that refuses them (no modem
 * line is set); every other ioctl passes through unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
