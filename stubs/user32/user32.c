/* Stand-in (replacement) for the one Windows API call of user32 that the program makes, which Mono on
   Linux lacks: SetParent, which makes a window (with its frame) a child of another window's client
   area. Under Mono a handle is the X window of the client area, inside the X window of the frame, so
   the X server moves the frame's window, keeping its place on the screen. Returns 0 (the previous
   parent is not reported). */
typedef struct _XDisplay Display;
extern Display *XOpenDisplay(const char *name);
extern int XQueryTree(Display *d, unsigned long w, unsigned long *root, unsigned long *parent,
                      unsigned long **children, unsigned int *count);
extern int XTranslateCoordinates(Display *d, unsigned long from, unsigned long to, int x, int y,
                                 int *to_x, int *to_y, unsigned long *child);
extern int XReparentWindow(Display *d, unsigned long w, unsigned long parent, int x, int y);
extern int XFree(void *data);
extern int XCloseDisplay(Display *d);

int SetParent(int hWndChild, int hWndNewParent)
{
    unsigned long root, frame, child, *children = 0;
    unsigned int count;
    int x, y;
    Display *d = XOpenDisplay(0);
    if (!d) return 0;
    if (XQueryTree(d, (unsigned long)hWndChild, &root, &frame, &children, &count))
    {
        if (children) XFree(children);
        if (XTranslateCoordinates(d, frame, (unsigned long)hWndNewParent, 0, 0, &x, &y, &child))
            XReparentWindow(d, frame, (unsigned long)hWndNewParent, x, y);
    }
    XCloseDisplay(d);
    return 0;
}
