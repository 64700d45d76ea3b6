/* Stand-in for the modem lines (DTR, RTS, CTS, DSR, CD) of a serial port, on the pseudo-terminal
   that the PBX stand-in (pbx.py --serial) serves. Mono's SerialPort sets DTR and RTS when it
   opens a port; Linux refuses those requests on a pseudo-terminal (ENOTTY), and Mono then fails
   the open. Preloaded into mono (LD_PRELOAD), this answers them as a port with no lines raised;
   every other ioctl goes to the C library as it is. */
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
	if (!real)
		real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, request, arg);
	if (r == -1 && errno == ENOTTY
		&& (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
