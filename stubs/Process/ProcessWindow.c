/* Native half of the System.Diagnostics.Process stand-in (Process.cs), on a display connection
 * of its own. Mono's Windows Forms sets no _NET_WM_PID on its windows, so the X server's
 * X-Resource extension tells which process owns a window, and which processes are clients of
 * the display (the display stands for a Windows session here). Built by the build into
 * libprocesswindow.so beside the executable. */
#include <X11/Xlib.h>
#include <X11/extensions/XRes.h>
#include <stdint.h>
#include <unistd.h>

static Display *display;

static int ignore_error(Display *d, XErrorEvent *e)
{
    return 0; /* a window destroyed while it is looked at */
}

static int open_display(void)
{
    int event_base, error_base;
    if (!display)
        display = XOpenDisplay(NULL);
    return display && XResQueryExtension(display, &event_base, &error_base);
}

/* Whether the process is the client that made the resource (any client for None). */
static int made_by(XID resource, long pid)
{
    XResClientIdSpec spec = { resource, XRES_CLIENT_ID_PID_MASK };
    XResClientIdValue *ids = NULL;
    long count = 0, i;
    int found = 0;
    if (XResQueryClientIds(display, 1, &spec, &count, &ids) != Success)
        return 0;
    for (i = 0; i < count && !found; i++)
        found = XResGetClientPid(&ids[i]) == pid;
    XResClientIdsDestroy(count, ids);
    return found;
}

/* The topmost mapped window of the process among the parent's children, leaving out menus and
 * tooltips (they bypass the window manager); from the root, also one level into other
 * clients' windows (a window manager's frames). */
static Window find(Window parent, long pid, int depth)
{
    Window root, up, *children = NULL, found = None;
    unsigned int count, i;
    XWindowAttributes attributes;
    if (!XQueryTree(display, parent, &root, &up, &children, &count))
        return None;
    for (i = count; i-- > 0 && found == None;) { /* the children come bottom to top */
        if (!XGetWindowAttributes(display, children[i], &attributes)
            || attributes.map_state != IsViewable || attributes.override_redirect)
            continue;
        if (made_by(children[i], pid))
            found = children[i];
        else if (depth == 0)
            found = find(children[i], pid, 1);
    }
    if (children)
        XFree(children);
    return found;
}

/* The X window of the process's main window; 0 when it shows none or there is no display. */
void *ProcessMainWindow(int pid)
{
    Window window;
    XErrorHandler previous;
    if (!open_display())
        return NULL;
    previous = XSetErrorHandler(ignore_error);
    window = find(DefaultRootWindow(display), pid, 0);
    XSync(display, False);
    XSetErrorHandler(previous);
    return (void *)(uintptr_t)window;
}

/* Whether the process is this one or a client of this display. */
int ProcessOnDisplay(int pid)
{
    return pid == getpid() || (open_display() && made_by(None, pid));
}
