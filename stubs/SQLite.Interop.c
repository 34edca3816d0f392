/* Stand-in for System.Data.SQLite's native SQLite.Interop.dll, over libsqlite3. */
#include <sqlite3.h>
#include <string.h>

static void last_rows_affected(sqlite3_context *c, int n, sqlite3_value **v)
{
    sqlite3_result_int(c, sqlite3_changes(sqlite3_context_db_handle(c)));
}

static void charindex(sqlite3_context *c, int n, sqlite3_value **v)
{
    const char *find = (void *)sqlite3_value_text(v[0]), *in = (void *)sqlite3_value_text(v[1]), *at;
    if (find && in)
        sqlite3_result_int(c, (at = strstr(in, find)) ? at - in + 1 : 0);
}

int sqlite3_open_interop(char *name, char *vfs, int flags, int ext, sqlite3 **db)
{
    int rc = sqlite3_open_v2(name, db, flags, vfs);
    sqlite3_create_function(*db, "last_rows_affected", 0, SQLITE_UTF8, 0, last_rows_affected, 0, 0);
    sqlite3_create_function(*db, "CHARINDEX", 2, SQLITE_UTF8, 0, charindex, 0, 0);
    return rc;
}

int sqlite3_prepare_interop(sqlite3 *db, char *sql, int n, sqlite3_stmt **s, const char **rest, int *nrest)
{
    int rc = sqlite3_prepare_v2(db, sql, n, s, rest);
    *nrest = n - (*rest - sql);
    return rc;
}

int sqlite3_close_interop(sqlite3 *db) { return sqlite3_close_v2(db); }
const char *sqlite3_errmsg_interop(sqlite3 *db, int *len) { *len = strlen(sqlite3_errmsg(db)); return sqlite3_errmsg(db); }

#define PASS(name, type) int name##_interop(type h) { return name(h); }
PASS(sqlite3_finalize, sqlite3_stmt *)
PASS(sqlite3_reset, sqlite3_stmt *)
PASS(sqlite3_changes, sqlite3 *)

#define TEXT(name) const char *name##_interop(sqlite3_stmt *s, int i, int *len) \
    { const char *text = (void *)name(s, i); *len = text ? strlen(text) : 0; return text; }
TEXT(sqlite3_column_name)
TEXT(sqlite3_column_decltype)
TEXT(sqlite3_column_text)
TEXT(sqlite3_bind_parameter_name)
