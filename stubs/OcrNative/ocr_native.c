/* Stand-in for the native half of the OCR module, which is not here: only the three natives that
 * Lordarel.Ocr.DllAccess.Terminate calls. Each records, in order, that it ran (ORegDestroy also
 * whether it was handed null), and StubRecord hands that record back. */
#include <stddef.h>
#include <string.h>

static char record[256];

static void note(const char *step)
{
    strncat(record, step, sizeof record - strlen(record) - 1);
}

void FWTermDLL(void)
{
    note("FWTermDLL;");
}

void ORegDestroy(void *instance)
{
    note(instance == NULL ? "ORegDestroy(null);" : "ORegDestroy(instance);");
}

void __crt_dll_terminate(void)
{
    note("__crt_dll_terminate;");
}

const char *StubRecord(void)
{
    return record;
}
