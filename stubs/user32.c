/*
 * Stand-in for USER32.dll's foreground window, built as a library named USER32.dll beside the
 * assemblies: SetForegroundWindow, which the running code imports, records the window, and
 * GetForegroundWindow gives back the recorded one.
 */
static void *foreground;

int SetForegroundWindow(void *window)
{
    foreground = window;
    return 1;
}

void *GetForegroundWindow(void)
{
    return foreground;
}
