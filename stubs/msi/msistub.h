/* Stand-in for msi.dll (Windows Installer): shared declarations of the handle table and the
 * transform code. The database work is handed on to Debian's libmsi. */
#ifndef MSISTUB_H
#define MSISTUB_H

#include <libmsi.h>
#include <stdint.h>

typedef uint32_t MSIHANDLE;
typedef uint32_t UINT;
typedef uint32_t DWORD;
typedef gunichar2 WCHAR;

#define ERROR_SUCCESS 0
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_INVALID_DATA 13
#define ERROR_OUTOFMEMORY 14
#define ERROR_INVALID_PARAMETER 87
#define ERROR_OPEN_FAILED 110
#define ERROR_CALL_NOT_IMPLEMENTED 120
#define ERROR_NO_DATA 232
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_NOT_FOUND 1168
#define ERROR_CONTINUE 1246
#define ERROR_UNKNOWN_PRODUCT 1605
#define ERROR_UNKNOWN_PROPERTY 1608
#define ERROR_BAD_QUERY_SYNTAX 1615
#define ERROR_INVALID_FIELD 1616
#define ERROR_INSTALL_TRANSFORM_FAILURE 1624
#define ERROR_FUNCTION_FAILED 1627
#define ERROR_INVALID_TABLE 1628
#define ERROR_DATATYPE_MISMATCH 1629
#define ERROR_INVALID_DATATYPE 1804

/* MSITRANSFORM_ERROR_VIEWTRANSFORM */
#define TRANSFORM_VIEWTRANSFORM 0x100

/* An open database; tv holds the _TransformView of a view transform (a companion database,
 * so the database itself stays unchanged). */
typedef struct {
    LibmsiDatabase *db;
    char *path;
    LibmsiDatabase *tv;
    char *tvpath;
} StubDb;

UINT MsiCloseHandle(MSIHANDLE handle);
UINT stub_error(GError *error);
void stub_set_last_error(LibmsiRecord *record);

/* Runs a statement with an optional parameter record; returns an ERROR_* code. */
UINT stub_exec(LibmsiDatabase *db, const char *sql, LibmsiRecord *params);

UINT stub_generate_transform(LibmsiDatabase *db, LibmsiDatabase *ref, const char *file);
UINT stub_apply_transform(StubDb *db, const char *file, int flags);

#endif
