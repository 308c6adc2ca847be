/* Stand-in for Windows' user32.dll, which Mono does not have: the two calls the today panel
   (V1/Notes.cs) makes to be dragged. Both only report success; built as libuser32.so beside mytx.exe. */
int ReleaseCapture(void) { return 1; }
int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 1; }
