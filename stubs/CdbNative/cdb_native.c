/* Stand-in for the native half of the card database module, which is not here: only the native
 * delete that Card and CardDatabase hand their framework handle to when released. It records, in
 * order, the address it was handed, in hex, and frees nothing (the handle names no block that this
 * stand-in allocated). StubRecord hands that record back. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

static char record[256];

void delete(void *block)
{
    size_t used = strlen(record);
    snprintf(record + used, sizeof record - used, "delete(0x%jx);", (uintmax_t)(uintptr_t)block);
}

const char *StubRecord(void)
{
    return record;
}
