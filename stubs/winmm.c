/* Stand-in for winmm.dll, the Windows multimedia timer that frmMain imports and Linux lacks.
   Built by the AT42X build into libwinmm.so beside AT42X.exe. */
#include <time.h>

unsigned int timeGetTime(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (unsigned int)(now.tv_sec * 1000ULL + now.tv_nsec / 1000000);
}

/* Linux timers need no period to be set or released. */
void timeBeginPeriod(int period) { (void)period; }
void timeEndPeriod(int period) { (void)period; }
