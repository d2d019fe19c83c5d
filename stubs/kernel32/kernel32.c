/* Stand-in for kernel32's GetLocalTime, which the program calls through P/Invoke: fills a Win32
   SYSTEMTIME with this machine's local time. Built on non-Windows builds only, where a Mono
   dllmap (IPInstaller.exe.config) points kernel32 at it. */
#include <sys/time.h>
#include <time.h>

typedef struct {
    unsigned short wYear;
    unsigned short wMonth;
    unsigned short wDayOfWeek;
    unsigned short wDay;
    unsigned short wHour;
    unsigned short wMinute;
    unsigned short wSecond;
    unsigned short wMilliseconds;
} SYSTEMTIME;

unsigned int GetLocalTime(SYSTEMTIME *st)
{
    struct timeval now;
    struct tm local;
    gettimeofday(&now, 0);
    localtime_r(&now.tv_sec, &local);
    st->wYear = (unsigned short)(local.tm_year + 1900);
    st->wMonth = (unsigned short)(local.tm_mon + 1);
    st->wDayOfWeek = (unsigned short)local.tm_wday;
    st->wDay = (unsigned short)local.tm_mday;
    st->wHour = (unsigned short)local.tm_hour;
    st->wMinute = (unsigned short)local.tm_min;
    st->wSecond = (unsigned short)local.tm_sec;
    st->wMilliseconds = (unsigned short)(now.tv_usec / 1000);
    return 0;
}
