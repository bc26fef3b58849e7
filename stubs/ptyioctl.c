/*
 * ptyioctl.c - stand-in helper for the pty test setup; NOT part of GST2.
 *
 * Mono's System.IO.Ports.SerialPort.Open sets DTR/RTS through ioctl. On a
 * pseudo terminal (e.g. one end of a socat pty pair) those modem-line calls
 * fail with ENOTTY ("Inappropriate ioctl for device") and Open throws.
 * Preloaded with LD_PRELOAD, this library wraps ioctl: it always calls the
 * real ioctl first, and only when that fails with ENOTTY and the request is
 * one of the modem-line requests TIOCMGET / TIOCMSET / TIOCMBIS / TIOCMBIC
 * does it report success (TIOCMGET reports no lines set: *(int *)arg = 0).
 * Every other call and result is passed through unchanged.
 *
 * Build:  gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 * Use:    LD_PRELOAD=/path/to/ptyioctl.so mono GST2.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

typedef int (*skutecny_ioctl_t)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static skutecny_ioctl_t skutecny = NULL;
    va_list ap;
    void *arg;
    int vysledek;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (skutecny == NULL)
    {
        skutecny = (skutecny_ioctl_t)dlsym(RTLD_NEXT, "ioctl");
        if (skutecny == NULL)
        {
            errno = ENOSYS;
            return -1;
        }
    }

    vysledek = skutecny(fd, request, arg);
    if (vysledek == -1 && errno == ENOTTY)
    {
        switch (request)
        {
            case TIOCMGET:
                if (arg != NULL)
                {
                    *(int *)arg = 0;
                }
                return 0;
            case TIOCMSET:
            case TIOCMBIS:
            case TIOCMBIC:
                return 0;
            default:
                break;
        }
    }
    return vysledek;
}
