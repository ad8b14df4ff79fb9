/* Stand-in help for tests only, never part of the program: Mono 6.8's SerialPort.Open sets DTR/RTS
 * through ioctl(TIOCMGET/TIOCMSET), which a pseudo-terminal refuses with ENOTTY (Mono accepts only
 * EINVAL as "pseudo-tty"), so a pty from socat cannot be opened. Loaded with LD_PRELOAD, this makes
 * the modem-line ioctls succeed on a tty that has no modem lines (signals read as 0).
 * Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int r;
    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return r;
}
