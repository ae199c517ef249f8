/* Stand-in for Windows' user32.dll (its window manager), which is not to be had here: only SetActiveWindow,
   which QuranRibbon declares. Mono finds this libuser32.so for "user32.dll". It keeps which window the
   add-in made active and returns the one that was active before, as user32 does. */
static void *active_window;

void *SetActiveWindow(void *window)
{
    void *previous = active_window;
    active_window = window;
    return previous;
}
