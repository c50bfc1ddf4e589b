/* Stand-in for a serial line's modem signals, loaded with LD_PRELOAD. Debian's Mono 6.8 sets the modem lines
 * when it opens a SerialPort; on a pseudo-terminal this kernel answers TIOCMGET and TIOCMSET with ENOTTY, and
 * Open fails. Here those two ioctls on a pty act as a line with no modem signals; every other call passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list args;
	void *arg;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	int result = real_ioctl(fd, request, arg);
	if (result == -1 && errno == ENOTTY && isatty(fd)) {
		if (request == TIOCMGET) {
			*(int *)arg = 0;
			return 0;
		}
		if (request == TIOCMSET)
			return 0;
	}
	return result;
}
