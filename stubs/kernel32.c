/*
 * Stand-in for kernel32.dll's performance counter, which only Windows has: the counter is
 * CLOCK_MONOTONIC in nanoseconds, so its frequency is 10^9 a second. Built as libkernel32.so
 * and loaded with LD_PRELOAD, where Mono finds the two symbols.
 */
#include <time.h>

short QueryPerformanceCounter(long long *x)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    *x = t.tv_sec * 1000000000LL + t.tv_nsec;
    return 1;
}

short QueryPerformanceFrequency(long long *x)
{
    *x = 1000000000LL;
    return 1;
}
