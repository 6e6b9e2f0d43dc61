/* Stand-in for kernel32's CheckRemoteDebuggerPresent, which Linux lacks.
   Orion.dll.config maps kernel32.dll to this library under mono. It reports
   whether a tracer is attached to this process (TracerPid in /proc/self/status). */
#include <stdio.h>

int CheckRemoteDebuggerPresent(void *process, int *present)
{
    char line[256];
    int pid = 0;
    FILE *f = fopen("/proc/self/status", "r");
    (void)process;
    if (f == NULL)
        return 0;
    while (fgets(line, sizeof line, f) != NULL)
        if (sscanf(line, "TracerPid: %d", &pid) == 1)
            break;
    fclose(f);
    *present = pid != 0;
    return 1;
}
