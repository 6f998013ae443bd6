/* Stand-in for the Windows user32 calls FindWindow and SendMessage(WM_CLOSE), over Xlib.
 * MainForm finds its windows by caption and closes them; here a window is an X window. */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>

static Display *displej;

static Display *pripoj(void)
{
	if (!displej)
		displej = XOpenDisplay(NULL);
	return displej;
}

/* The caption as Mono's WinForms sets it: _NET_WM_NAME (UTF8_STRING) and WM_NAME, both in UTF-8. */
static int ma_nazev(Window w, Atom vlastnost, const char *nazev)
{
	Atom typ;
	int format;
	unsigned long pocet, zbytek;
	unsigned char *data = NULL;
	int shoda = 0;
	if (XGetWindowProperty(displej, w, vlastnost, 0, 1024, False, AnyPropertyType,
	                       &typ, &format, &pocet, &zbytek, &data) == Success && data) {
		shoda = format == 8 && pocet == strlen(nazev) && memcmp(data, nazev, pocet) == 0;
		XFree(data);
	}
	return shoda;
}

/* Searches the tree from the root: with no window manager (Xvfb) the forms are children of the root. */
static Window hledej(Window w, Atom net_wm_name, const char *nazev)
{
	Window koren, rodic, *deti = NULL, nalezeno = 0;
	unsigned int pocet, i;
	if (ma_nazev(w, net_wm_name, nazev) || ma_nazev(w, XA_WM_NAME, nazev))
		return w;
	if (!XQueryTree(displej, w, &koren, &rodic, &deti, &pocet))
		return 0;
	for (i = 0; i < pocet && !nalezeno; i++)
		nalezeno = hledej(deti[i], net_wm_name, nazev);
	if (deti)
		XFree(deti);
	return nalezeno;
}

/* The class name is ignored; returns the X window id, 0 if no window has the caption. */
int FindWindow(const char *lpClassName, const char *lpWindowName)
{
	if (!pripoj())
		return 0;
	return (int)hledej(DefaultRootWindow(displej), XInternAtom(displej, "_NET_WM_NAME", False), lpWindowName);
}

/* WM_CLOSE (0x10) is sent as a window manager's close: WM_PROTOCOLS with WM_DELETE_WINDOW.
 * XSync waits until the server has passed the event on, so the next Application.DoEvents of the
 * window's program closes it (user32 would close it within the call). Other messages do nothing. */
int SendMessage(int hWnd, int msg, int wParam, void *lParam)
{
	XEvent udalost;
	if (msg != 0x10 || hWnd == 0 || !pripoj())
		return 0;
	memset(&udalost, 0, sizeof udalost);
	udalost.xclient.type = ClientMessage;
	udalost.xclient.window = (Window)(unsigned int)hWnd;
	udalost.xclient.message_type = XInternAtom(displej, "WM_PROTOCOLS", False);
	udalost.xclient.format = 32;
	udalost.xclient.data.l[0] = XInternAtom(displej, "WM_DELETE_WINDOW", False);
	udalost.xclient.data.l[1] = CurrentTime;
	XSendEvent(displej, udalost.xclient.window, False, NoEventMask, &udalost);
	XSync(displej, False);
	return 0;
}
