/* Stand-in for Windows' DLLs: the event log that every stand-in writes to.
   One line per event, appended to the file named by INPUT_LOG, or to standard output when the
   variable is unset. */
#ifndef EVENTLOG_H
#define EVENTLOG_H

#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>

static void log_event(const char *format, ...)
{
    const char *path = getenv("INPUT_LOG");
    FILE *out = (path && *path) ? fopen(path, "a") : stdout;
    va_list args;

    if (!out)
        return;
    va_start(args, format);
    vfprintf(out, format, args);
    va_end(args);
    fputc('\n', out);
    if (out == stdout)
        fflush(out);
    else
        fclose(out);
}

#endif
