/*
 * Stand-in for a real serial line's modem lines, for running DPFilterTester against the board
 * stand-in over a pseudo-terminal (socat pty). Mono's SerialPort.Open asks for the modem lines
 * with TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC, which a pty answers with ENOTTY. Loaded with
 * LD_PRELOAD, this library answers those four requests on a terminal that refuses them: every
 * modem line is reported off and setting one is accepted. Every other call goes to the real ioctl.
 *
 * Build: gcc -shared -fPIC -o libptyfix.so ptyfix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY && isatty(fd) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
