/* Part of the serial-device stand-in (stubs/SeriCihaz), written for this project. A pseudo-terminal has no
 * modem-control lines, so the TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC requests that Mono's SerialPort sends on
 * Open fail there with ENOTTY. Loaded with LD_PRELOAD, this library answers those requests as a serial port
 * with all lines low would, and hands every other request to the C library.
 *   gcc -shared -fPIC -o libptyseri.so ptyseri.c -ldl
 *   LD_PRELOAD=$PWD/libptyseri.so mono BraleVio.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*gercek)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int sonuc;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!gercek)
        gercek = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    sonuc = gercek(fd, request, arg);
    if (sonuc == -1 && (errno == ENOTTY || errno == EINVAL) &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return sonuc;
}
