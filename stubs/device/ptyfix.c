/*
 * Part of the device stand-in (stubs/device), for the test harness only.
 * Preloaded (LD_PRELOAD) into Mono so that System.IO.Ports.SerialPort can open a pseudo-terminal:
 * - the modem-line ioctls (TIOCMGET/SET/BIS/BIC) fail on a pty; they are made to succeed,
 *   TIOCMGET reporting DTR, RTS, CTS, DSR and CD on;
 * - tcsetattr with parity or 7 data bits fails on a pty (the driver forces 8 bits, no parity);
 *   it is retried with 8 bits, no parity.
 * Only calls that already failed are changed.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long req, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	void *arg;
	int r;

	va_start(ap, req);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	r = real(fd, req, arg);
	if (r == -1 && (errno == ENOTTY || errno == EINVAL) &&
	    (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
		if (req == TIOCMGET)
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
		return 0;
	}
	return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
	static int (*real)(int, int, const struct termios *);
	struct termios c;
	int r;

	if (!real)
		real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
	r = real(fd, act, t);
	if (r == -1 && errno == EINVAL) {
		c = *t;
		c.c_cflag = (c.c_cflag & ~(PARENB | PARODD | CSIZE)) | CS8;
		r = real(fd, act, &c);
	}
	return r;
}
