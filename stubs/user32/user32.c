/* Stand-in for the Windows user32 entry points the program calls (Mono maps "user32" to its
 * own support library, which lacks them). Built by the build into libuser32.so beside the
 * executable, where Mono looks first. Windows are X windows (Mono's Control.Handle), on a
 * display connection of this library's own.
 * - GetWindowDC/ReleaseDC: the device context is what Mono's Graphics.FromHdc takes under
 *   libgdiplus, a GpGraphics drawing on the window; ReleaseDC flushes and deletes it.
 * - OpenClipboard/EmptyClipboard/CloseClipboard: EmptyClipboard drops the CLIPBOARD
 *   selection's owner, so nothing is on the clipboard; it needs the clipboard open.
 * - BringWindowToTop/SetWindowPos: raise (or lower, move, size) the window's top-level window. */
#include <X11/Xlib.h>
#include <dlfcn.h>
#include <stdint.h>

typedef int (*CreateFromXDrawable)(Drawable, Display *, void **);
typedef int (*DeleteGraphics)(void *);

static Display *display;
static CreateFromXDrawable create_graphics;
static DeleteGraphics delete_graphics;
static int clipboard_open;

static Display *get_display(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

static int load_gdiplus(void)
{
    if (!create_graphics) {
        void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY);
        if (!gdiplus)
            return 0;
        create_graphics = (CreateFromXDrawable)dlsym(gdiplus, "GdipCreateFromXDrawable_linux");
        delete_graphics = (DeleteGraphics)dlsym(gdiplus, "GdipDeleteGraphics");
    }
    return create_graphics && delete_graphics;
}

void *GetWindowDC(void *hwnd)
{
    void *graphics = NULL;
    if (!hwnd || !get_display() || !load_gdiplus())
        return NULL;
    if (create_graphics((Drawable)(uintptr_t)hwnd, display, &graphics) != 0)
        return NULL;
    return graphics;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    if (!hdc || !display || !delete_graphics)
        return 0;
    XFlush(display);
    delete_graphics(hdc);
    return 1;
}

int OpenClipboard(void *hwnd)
{
    if (clipboard_open || !get_display())
        return 0;
    clipboard_open = 1;
    return 1;
}

int EmptyClipboard(void)
{
    if (!clipboard_open)
        return 0;
    XSetSelectionOwner(display, XInternAtom(display, "CLIPBOARD", False), None, CurrentTime);
    return 1;
}

int CloseClipboard(void)
{
    if (!clipboard_open)
        return 0;
    clipboard_open = 0;
    XFlush(display);
    return 1;
}

/* The child of the root window that holds the window (the one a window manager stacks). */
static Window top_level(Window window)
{
    Window root, parent, *children;
    unsigned int count;
    while (XQueryTree(display, window, &root, &parent, &children, &count)) {
        if (children)
            XFree(children);
        if (parent == root || parent == None)
            return window;
        window = parent;
    }
    return None;
}

int SetWindowPos(void *hwnd, void *insert_after, int x, int y, int cx, int cy, unsigned int flags)
{
    const unsigned int SWP_NOSIZE = 1, SWP_NOMOVE = 2, SWP_NOZORDER = 4;
    Window window;
    if (!hwnd || !get_display() || (window = top_level((Window)(uintptr_t)hwnd)) == None)
        return 0;
    if (!(flags & SWP_NOMOVE))
        XMoveWindow(display, window, x, y);
    if (!(flags & SWP_NOSIZE) && cx > 0 && cy > 0)
        XResizeWindow(display, window, cx, cy);
    if (!(flags & SWP_NOZORDER)) {
        /* HWND_TOP 0, HWND_BOTTOM 1, HWND_TOPMOST -1, HWND_NOTOPMOST -2: only the bottom lowers. */
        if ((intptr_t)insert_after == 1)
            XLowerWindow(display, window);
        else
            XRaiseWindow(display, window);
    }
    XFlush(display);
    return 1;
}

int BringWindowToTop(void *hwnd)
{
    return SetWindowPos(hwnd, NULL, 0, 0, 0, 0, 1 | 2); /* SWP_NOSIZE | SWP_NOMOVE */
}
