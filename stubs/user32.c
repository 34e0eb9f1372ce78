/* Stand-in for user32.dll's SendMessage (Windows' own), built into libuser32.so for Mono's
   DllImport("user32.dll"). Not Windows: it knows one message, BM_CLICK, and turns it into a click
   (button 1 pressed and released at 1,1) sent to the X11 window that Mono's Control.Handle names.
   Every other message does nothing. */
#include <stdint.h>
#include <X11/Xlib.h>

#define BM_CLICK 0x00F5

static void send_button(Display *display, Window window, int type)
{
    XEvent event = {0};
    event.xbutton.type = type;
    event.xbutton.display = display;
    event.xbutton.window = window;
    event.xbutton.root = DefaultRootWindow(display);
    event.xbutton.time = CurrentTime;
    event.xbutton.x = 1;
    event.xbutton.y = 1;
    event.xbutton.button = Button1;
    event.xbutton.same_screen = True;
    if (type == ButtonRelease)
        event.xbutton.state = Button1Mask;
    XSendEvent(display, window, True, type == ButtonPress ? ButtonPressMask : ButtonReleaseMask, &event);
}

intptr_t SendMessage(intptr_t hWnd, int msg, intptr_t wParam, intptr_t lParam)
{
    Display *display;

    (void)wParam;
    (void)lParam;
    if (msg != BM_CLICK || (display = XOpenDisplay(NULL)) == NULL)
        return 0;
    send_button(display, (Window)hWnd, ButtonPress);
    send_button(display, (Window)hWnd, ButtonRelease);
    XCloseDisplay(display);
    return 0;
}
