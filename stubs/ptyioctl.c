/* Part of the stand-in for the serial line: LD_PRELOAD shim so Mono's SerialPort can open a pty (modem-line ioctls a pty refuses are answered as success). */
/*
 * Mono's SerialPort.Open() sets DTR/RTS with TIOCMBIS/TIOCMBIC (and reads them with TIOCMGET).
 * A pseudo-terminal has no modem lines, so the kernel answers ENOTTY and Open() throws
 * "Inappropriate ioctl for device". This wrapper forwards every ioctl to the real one and only
 * when that fails with ENOTTY for one of the four modem-line requests pretends it succeeded
 * (TIOCMGET reports no lines set). Everything else is untouched.
 *
 * Build: gcc -shared -fPIC -o /tmp/ptyioctl.so stubs/ptyioctl.c -ldl
 * Use:   LD_PRELOAD=/tmp/ptyioctl.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

typedef int (*ioctl_fn)(int, unsigned long, ...);

int ioctl(int fd, unsigned long request, ...)
{
    static ioctl_fn real_ioctl;
    va_list ap;
    void *arg;
    int rc, saved_errno = errno;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    if (!real_ioctl) {
        errno = ENOSYS;
        return -1;
    }

    rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = 0;
            /* fall through */
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCMSET:
            errno = saved_errno;
            return 0;
        }
    }
    return rc;
}
