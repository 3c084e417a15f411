/*
 * Stand-in for the modem lines of a real serial port, preloaded (LD_PRELOAD) into the program
 * when it talks to the IC-7300 stand-in through a pty. Mono's SerialPort.Open sets DTR and RTS
 * with TIOCMGET / TIOCMSET, which a pty refuses with ENOTTY; this answers those two requests
 * itself in that case, keeping the bits it is given for each descriptor. Every other call goes
 * to the real ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines[1024];

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && fd >= 0 && fd < 1024 &&
        (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = lines[fd];
        else
            lines[fd] = *(int *)arg;
        return 0;
    }
    return result;
}
