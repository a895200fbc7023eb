/* Stand-in for the Windows user32 entry points the program calls (Mono maps "user32" to its
 * own support library, which lacks them). Built by the build into libuser32.so beside the
 * executable, where Mono looks first. Windows are X windows (Mono's Control.Handle); but for
 * drawing, they are reached on a display connection of this library's own.
 * - GetWindowDC/ReleaseDC: the device context is what Mono's Graphics.FromHdc takes under
 *   libgdiplus, a GpGraphics drawing on the whole window, frame included: Mono's X11 driver
 *   hands out the client window as the handle, and its X parent is the whole window. It draws
 *   on the driver's own display connection (read from the runtime), so that it comes after
 *   what the driver has drawn but not yet sent, as a Windows DC draws after the window's own
 *   painting. ReleaseDC flushes and deletes it.
 * - OpenClipboard/EmptyClipboard/CloseClipboard: EmptyClipboard drops the CLIPBOARD
 *   selection's owner, so nothing is on the clipboard; it needs the clipboard open.
 * - BringWindowToTop/SetWindowPos: raise (or lower, move, size) the window's top-level window. */
#define _GNU_SOURCE
#include <X11/Xlib.h>
#include <dlfcn.h>
#include <stdint.h>

typedef int (*CreateFromXDrawable)(Drawable, Display *, void **);
typedef int (*DeleteGraphics)(void *);

static Display *display;
static CreateFromXDrawable create_graphics;
static DeleteGraphics delete_graphics;
static int clipboard_open;
static Display *dc_display;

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

/* The display connection of Mono's X11 driver, System.Windows.Forms.XplatUIX11.DisplayHandle,
 * read through the runtime's embedding API. */
static Display *driver_display(void)
{
    static Display *driver;
    void *(*image_loaded)(const char *), *(*class_from_name)(void *, const char *, const char *);
    void *(*field_from_name)(void *, const char *), *(*domain_get)(void), *(*class_vtable)(void *, void *);
    void (*static_get_value)(void *, void *, void *);
    void *image, *klass, *field;
    if (driver)
        return driver; /* found once: GetWindowDC runs on every paint */
    image_loaded = dlsym(RTLD_DEFAULT, "mono_image_loaded");
    class_from_name = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    field_from_name = dlsym(RTLD_DEFAULT, "mono_class_get_field_from_name");
    domain_get = dlsym(RTLD_DEFAULT, "mono_domain_get");
    class_vtable = dlsym(RTLD_DEFAULT, "mono_class_vtable");
    static_get_value = dlsym(RTLD_DEFAULT, "mono_field_static_get_value");
    if (!image_loaded || !class_from_name || !field_from_name || !domain_get || !class_vtable || !static_get_value)
        return NULL;
    if ((image = image_loaded("System.Windows.Forms")) &&
        (klass = class_from_name(image, "System.Windows.Forms", "XplatUIX11")) &&
        (field = field_from_name(klass, "DisplayHandle")))
        static_get_value(class_vtable(domain_get(), klass), field, &driver);
    return driver;
}

void *GetWindowDC(void *hwnd)
{
    void *graphics = NULL;
    Window window = (Window)(uintptr_t)hwnd, root, parent, *children;
    unsigned int count;
    dc_display = driver_display();
    if (!dc_display)
        dc_display = get_display();
    if (!hwnd || !dc_display || !load_gdiplus())
        return NULL;
    if (XQueryTree(dc_display, window, &root, &parent, &children, &count)) {
        if (children)
            XFree(children);
        if (parent != root && parent != None)
            window = parent;
    }
    if (create_graphics(window, dc_display, &graphics) != 0)
        return NULL;
    return graphics;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    if (!hdc || !dc_display || !delete_graphics)
        return 0;
    XFlush(dc_display);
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
