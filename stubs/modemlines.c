/* Stand-in for a serial line's modem-control lines, preloaded with LD_PRELOAD. A pseudo-terminal
 * has no DTR or RTS, so Mono's SerialPort.Open fails there with "Inappropriate ioctl for device".
 * Where the real call fails, TIOCMGET and TIOCMSET succeed here, keeping the lines last set. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines;

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	r = real_ioctl(fd, request, arg);
	if (r == -1 && request == TIOCMGET)
	{
		*(int *)arg = lines;
		return 0;
	}
	if (r == -1 && request == TIOCMSET)
	{
		lines = *(int *)arg;
		return 0;
	}
	return r;
}
