/* Stand-in for msi.dll (Windows Installer): generating a transform between two databases and
 * applying it, with or without the view transform (_TransformView), which Debian's libmsi lacks.
 * A transform written here is a compound file (a libmsi database) holding the difference rows in
 * table _TransformRows and a summary information stream; a real .mst goes to libmsi. The rows
 * have the columns of _TransformView: Table, Column (CREATE, DROP, INSERT, DELETE or the name of
 * a column), Row (the primary key values joined with tabs), Data (new value, or a column
 * definition's type), Current (old value, or a column definition's number). */
#include <string.h>
#include <stdlib.h>
#include <unistd.h>
#include <gio/gio.h>
#include "msistub.h"

#define TYPE_SIZE 0x00FF
#define TYPE_MASK 0x0F00
#define TYPE_BINARY 0x0900
#define TYPE_STRING 0x0800
#define TYPE_LOCALIZABLE 0x0200
#define TYPE_NULLABLE 0x1000
#define TYPE_KEY 0x2000

/* Sub-codes of the error record of a failed generation. */
#define SCHEMA_COLUMN_MISMATCH 2248
#define SCHEMA_MORE_COLUMNS 2249

typedef struct {
    char *table, *column, *row, *data, *current;
    GBytes *stream;
} TvRow;

typedef struct {
    int count;
    char **names;
    int *types;     /* as _Columns holds them */
} Columns;

typedef struct {
    char *key;
    char **values;      /* NULL for a null field */
    GBytes **streams;   /* binary columns only */
} Row;

static void tvrow_free(gpointer p)
{
    TvRow *r = p;
    g_free(r->table);
    g_free(r->column);
    g_free(r->row);
    g_free(r->data);
    g_free(r->current);
    if (r->stream)
        g_bytes_unref(r->stream);
    g_free(r);
}

static void add_row(GPtrArray *rows, const char *table, const char *column, const char *row,
                    const char *data, const char *current, GBytes *stream)
{
    TvRow *r = g_new0(TvRow, 1);
    r->table = g_strdup(table);
    r->column = g_strdup(column);
    r->row = g_strdup(row);
    r->data = g_strdup(data);
    r->current = g_strdup(current);
    r->stream = stream ? g_bytes_ref(stream) : NULL;
    g_ptr_array_add(rows, r);
}

static gboolean is_binary(int type)
{
    return (type & TYPE_MASK) == TYPE_BINARY;
}

static LibmsiQuery *run(LibmsiDatabase *db, const char *sql, LibmsiRecord *params)
{
    LibmsiQuery *query = libmsi_query_new(db, sql, NULL);
    if (query && !libmsi_query_execute(query, params, NULL))
        g_clear_object(&query);
    return query;
}

static GBytes *read_stream(LibmsiRecord *rec, int field)
{
    GInputStream *stream = libmsi_record_get_stream(rec, field);
    GByteArray *bytes = g_byte_array_new();
    char buffer[4096];
    gssize n;
    if (stream) {
        if (G_IS_SEEKABLE(stream))
            g_seekable_seek(G_SEEKABLE(stream), 0, G_SEEK_SET, NULL, NULL);
        while ((n = g_input_stream_read(stream, buffer, sizeof buffer, NULL, NULL)) > 0)
            g_byte_array_append(bytes, (guint8 *)buffer, n);
        g_object_unref(stream);
    }
    return g_byte_array_free_to_bytes(bytes);
}

static GPtrArray *table_names(LibmsiDatabase *db)
{
    GPtrArray *names = g_ptr_array_new_with_free_func(g_free);
    LibmsiQuery *query = run(db, "SELECT `Name` FROM `_Tables`", NULL);
    LibmsiRecord *rec;
    while (query && (rec = libmsi_query_fetch(query, NULL))) {
        g_ptr_array_add(names, libmsi_record_get_string(rec, 1));
        g_object_unref(rec);
    }
    if (query)
        g_object_unref(query);
    return names;
}

static gboolean has_table(GPtrArray *names, const char *table)
{
    for (guint i = 0; i < names->len; i++)
        if (!strcmp(g_ptr_array_index(names, i), table))
            return TRUE;
    return FALSE;
}

static void columns_free(Columns *c)
{
    g_strfreev(c->names);
    g_free(c->types);
}

static void get_columns(LibmsiDatabase *db, const char *table, Columns *c)
{
    LibmsiRecord *params = libmsi_record_new(1), *rec;
    LibmsiQuery *query;
    GPtrArray *found = g_ptr_array_new();
    memset(c, 0, sizeof *c);
    libmsi_record_set_string(params, 1, table);
    query = run(db, "SELECT `Number`, `Name`, `Type` FROM `_Columns` WHERE `Table`=?", params);
    while (query && (rec = libmsi_query_fetch(query, NULL)))
        g_ptr_array_add(found, rec);
    c->count = found->len;
    c->names = g_new0(char *, c->count + 1);
    c->types = g_new0(int, c->count);
    for (guint i = 0; i < found->len; i++) {
        rec = g_ptr_array_index(found, i);
        int number = libmsi_record_get_int(rec, 1);
        if (number >= 1 && number <= c->count) {
            c->names[number - 1] = libmsi_record_get_string(rec, 2);
            c->types[number - 1] = libmsi_record_get_int(rec, 3);
        }
        g_object_unref(rec);
    }
    g_ptr_array_free(found, TRUE);
    if (query)
        g_object_unref(query);
    g_object_unref(params);
}

static void row_free(gpointer p)
{
    Row *r = p;
    g_free(r->key);
    g_free(r->values);      /* the strings are freed by values_free */
    g_free(r->streams);     /* the bytes belong to the keep list of get_rows */
    g_free(r);
}

/* Rows of a table in query order, each with its key (key column values joined with tabs). */
static GPtrArray *get_rows(LibmsiDatabase *db, const char *table, const Columns *c, GPtrArray *keep)
{
    GPtrArray *rows = g_ptr_array_new_with_free_func(row_free);
    char *sql = g_strdup_printf("SELECT * FROM `%s`", table);
    LibmsiQuery *query = run(db, sql, NULL);
    LibmsiRecord *rec;
    g_free(sql);
    while (query && (rec = libmsi_query_fetch(query, NULL))) {
        Row *r = g_new0(Row, 1);
        GString *key = g_string_new(NULL);
        r->values = g_new0(char *, c->count + 1);
        r->streams = g_new0(GBytes *, c->count);
        for (int i = 0; i < c->count; i++) {
            if (libmsi_record_is_null(rec, i + 1))
                r->values[i] = NULL;
            else if (is_binary(c->types[i])) {
                r->streams[i] = read_stream(rec, i + 1);
                g_ptr_array_add(keep, r->streams[i]);
            } else
                r->values[i] = libmsi_record_get_string(rec, i + 1);
            if (c->types[i] & TYPE_KEY) {
                if (key->len)
                    g_string_append_c(key, '\t');
                g_string_append(key, r->values[i] ? r->values[i] : "");
            }
        }
        r->key = g_string_free(key, FALSE);
        g_ptr_array_add(rows, r);
        g_object_unref(rec);
    }
    if (query)
        g_object_unref(query);
    return rows;
}

static void values_free(Row *r, int count)
{
    for (int i = 0; i < count; i++)
        g_free(r->values[i]);
}

static void rows_free(GPtrArray *rows, int count)
{
    for (guint i = 0; i < rows->len; i++)
        values_free(g_ptr_array_index(rows, i), count);
    g_ptr_array_free(rows, TRUE);
}

static void add_inserted(GPtrArray *out, const char *table, const Columns *c, Row *r)
{
    add_row(out, table, "INSERT", r->key, NULL, NULL, NULL);
    for (int i = 0; i < c->count; i++)
        if (!(c->types[i] & TYPE_KEY) && (r->values[i] || r->streams[i]))
            add_row(out, table, c->names[i], r->key, r->values[i], NULL, r->streams[i]);
}

static void diff_rows(GPtrArray *out, const char *table, const Columns *c, GPtrArray *dbrows, GPtrArray *refrows)
{
    GHashTable *dbkeys = g_hash_table_new(g_str_hash, g_str_equal);
    GHashTable *refkeys = g_hash_table_new(g_str_hash, g_str_equal);
    for (guint i = 0; i < dbrows->len; i++)
        g_hash_table_insert(dbkeys, ((Row *)g_ptr_array_index(dbrows, i))->key, g_ptr_array_index(dbrows, i));
    for (guint i = 0; i < refrows->len; i++)
        g_hash_table_insert(refkeys, ((Row *)g_ptr_array_index(refrows, i))->key, g_ptr_array_index(refrows, i));

    for (guint i = 0; i < refrows->len; i++) {
        Row *old = g_ptr_array_index(refrows, i);
        if (!g_hash_table_contains(dbkeys, old->key))
            add_row(out, table, "DELETE", old->key, NULL, NULL, NULL);
    }
    for (guint i = 0; i < dbrows->len; i++) {
        Row *new = g_ptr_array_index(dbrows, i), *old = g_hash_table_lookup(refkeys, new->key);
        if (!old) {
            add_inserted(out, table, c, new);
            continue;
        }
        for (int k = 0; k < c->count; k++) {
            if (c->types[k] & TYPE_KEY)
                continue;
            if (is_binary(c->types[k])) {
                if (!(new->streams[k] && old->streams[k] ? g_bytes_equal(new->streams[k], old->streams[k])
                      : new->streams[k] == old->streams[k]))
                    add_row(out, table, c->names[k], new->key, NULL, NULL, new->streams[k]);
            } else if (g_strcmp0(new->values[k], old->values[k]))
                add_row(out, table, c->names[k], new->key, new->values[k], old->values[k], NULL);
        }
    }
    g_hash_table_destroy(dbkeys);
    g_hash_table_destroy(refkeys);
}

/* Every difference that turns ref into db. Returns 0, or ERROR_INSTALL_TRANSFORM_FAILURE with
 * the error record set for a table whose column definitions differ. */
static UINT diff_databases(LibmsiDatabase *db, LibmsiDatabase *ref, GPtrArray *out)
{
    GPtrArray *dbtables = table_names(db), *reftables = table_names(ref);
    GPtrArray *keep = g_ptr_array_new_with_free_func((GDestroyNotify)g_bytes_unref);
    UINT rc = ERROR_SUCCESS;

    for (guint t = 0; t < dbtables->len && !rc; t++) {
        const char *table = g_ptr_array_index(dbtables, t);
        Columns c, rc_cols;
        GPtrArray *dbrows;
        get_columns(db, table, &c);
        dbrows = get_rows(db, table, &c, keep);
        if (!has_table(reftables, table)) {
            add_row(out, table, "CREATE", NULL, NULL, NULL, NULL);
            for (int i = 0; i < c.count; i++) {
                char type[16], number[16];
                g_snprintf(type, sizeof type, "%d", c.types[i]);
                g_snprintf(number, sizeof number, "%d", i + 1);
                add_row(out, table, c.names[i], NULL, type, number, NULL);
            }
            for (guint i = 0; i < dbrows->len; i++)
                add_inserted(out, table, &c, g_ptr_array_index(dbrows, i));
        } else {
            int differ = -1;
            get_columns(ref, table, &rc_cols);
            for (int i = 0; i < MIN(c.count, rc_cols.count) && differ < 0; i++)
                if (strcmp(c.names[i], rc_cols.names[i]) || c.types[i] != rc_cols.types[i])
                    differ = i;
            if (differ >= 0 || c.count != rc_cols.count) {
                LibmsiRecord *error = libmsi_record_new(4);
                libmsi_record_set_int(error, 1, differ < 0 && c.count > rc_cols.count
                                      ? SCHEMA_MORE_COLUMNS : SCHEMA_COLUMN_MISMATCH);
                libmsi_record_set_string(error, 3, table);
                libmsi_record_set_int(error, 4, (differ >= 0 ? differ : MIN(c.count, rc_cols.count)) + 1);
                stub_set_last_error(error);
                rc = ERROR_INSTALL_TRANSFORM_FAILURE;
            } else {
                GPtrArray *refrows = get_rows(ref, table, &rc_cols, keep);
                diff_rows(out, table, &c, dbrows, refrows);
                rows_free(refrows, rc_cols.count);
            }
            columns_free(&rc_cols);
        }
        rows_free(dbrows, c.count);
        columns_free(&c);
    }
    for (guint t = 0; t < reftables->len && !rc; t++)
        if (!has_table(dbtables, g_ptr_array_index(reftables, t)))
            add_row(out, g_ptr_array_index(reftables, t), "DROP", NULL, NULL, NULL, NULL);
    g_ptr_array_free(dbtables, TRUE);
    g_ptr_array_free(reftables, TRUE);
    g_ptr_array_free(keep, TRUE);
    return rc;
}

static void set_field(LibmsiRecord *rec, int field, const char *value)
{
    if (value)
        libmsi_record_set_string(rec, field, value);
}

static void set_stream(LibmsiRecord *rec, int field, GBytes *bytes)
{
    GInputStream *input = g_memory_input_stream_new_from_bytes(bytes);
    libmsi_record_set_stream(rec, field, input, g_bytes_get_size(bytes), NULL, NULL);
    g_object_unref(input);
}

static char *property(LibmsiDatabase *db, const char *name)
{
    LibmsiRecord *params = libmsi_record_new(1), *rec;
    LibmsiQuery *query;
    char *value = NULL;
    libmsi_record_set_string(params, 1, name);
    query = run(db, "SELECT `Value` FROM `Property` WHERE `Property`=?", params);
    if (query && (rec = libmsi_query_fetch(query, NULL))) {
        value = libmsi_record_get_string(rec, 1);
        g_object_unref(rec);
    }
    if (query)
        g_object_unref(query);
    g_object_unref(params);
    return value ? value : g_strdup("");
}

static UINT write_transform(const char *file, GPtrArray *rows, LibmsiDatabase *db, LibmsiDatabase *ref)
{
    GError *error = NULL;
    LibmsiDatabase *t;
    LibmsiSummaryInfo *si;
    char *codes[6];
    char *revision;
    UINT rc;

    unlink(file);
    t = libmsi_database_new(file, LIBMSI_DB_FLAGS_CREATE, NULL, &error);
    if (!t)
        return stub_error(error);
    rc = stub_exec(t, "CREATE TABLE `_TransformRows` (`Sequence` LONG NOT NULL, `Table` CHAR(0) NOT NULL, "
                   "`Column` CHAR(0) NOT NULL, `Row` CHAR(0), `Data` CHAR(0), `Current` CHAR(0), "
                   "`Stream` OBJECT PRIMARY KEY `Sequence`)", NULL);
    for (guint i = 0; i < rows->len && !rc; i++) {
        TvRow *r = g_ptr_array_index(rows, i);
        LibmsiRecord *rec = libmsi_record_new(7);
        libmsi_record_set_int(rec, 1, i + 1);
        set_field(rec, 2, r->table);
        set_field(rec, 3, r->column);
        set_field(rec, 4, r->row);
        set_field(rec, 5, r->data);
        set_field(rec, 6, r->current);
        if (r->stream)
            set_stream(rec, 7, r->stream);
        rc = stub_exec(t, "INSERT INTO `_TransformRows` (`Sequence`, `Table`, `Column`, `Row`, `Data`, "
                       "`Current`, `Stream`) VALUES (?, ?, ?, ?, ?, ?, ?)", rec);
        g_object_unref(rec);
    }

    /* The summary information of a transform: base and new product codes and versions and the
     * upgrade code in RevisionNumber. */
    si = rc ? NULL : libmsi_summary_info_new(t, 8, &error);
    if (si) {
        codes[0] = property(ref, "ProductCode");
        codes[1] = property(ref, "ProductVersion");
        codes[2] = property(db, "ProductCode");
        codes[3] = property(db, "ProductVersion");
        codes[4] = property(db, "UpgradeCode");
        codes[5] = NULL;
        revision = g_strjoinv(";", codes);
        libmsi_summary_info_set_string(si, LIBMSI_PROPERTY_TITLE, "Transform", NULL);
        libmsi_summary_info_set_string(si, LIBMSI_PROPERTY_UUID, revision, NULL);
        libmsi_summary_info_set_int(si, LIBMSI_PROPERTY_VERSION, 200, NULL);
        libmsi_summary_info_set_string(si, LIBMSI_PROPERTY_APPNAME, "MinoNex msi.dll stand-in", NULL);
        if (!libmsi_summary_info_persist(si, &error))
            rc = stub_error(error);
        g_free(revision);
        for (int i = 0; i < 5; i++)
            g_free(codes[i]);
        g_object_unref(si);
    } else if (!rc) {
        rc = stub_error(error);
    }
    if (!rc && !libmsi_database_commit(t, &error))
        rc = stub_error(error);
    g_object_unref(t);
    return rc;
}

UINT stub_generate_transform(LibmsiDatabase *db, LibmsiDatabase *ref, const char *file)
{
    GPtrArray *rows = g_ptr_array_new_with_free_func(tvrow_free);
    UINT rc = diff_databases(db, ref, rows);
    if (!rc && rows->len == 0)
        rc = ERROR_NO_DATA;
    if (!rc)
        rc = write_transform(file, rows, db, ref);
    g_ptr_array_free(rows, TRUE);
    return rc;
}

/* The rows of a transform written by write_transform, or NULL for any other file. */
static GPtrArray *read_transform(const char *file)
{
    LibmsiDatabase *t = libmsi_database_new(file, LIBMSI_DB_FLAGS_READONLY, NULL, NULL);
    LibmsiQuery *query;
    LibmsiRecord *rec;
    GPtrArray *rows;
    if (!t)
        return NULL;
    query = run(t, "SELECT `Table`, `Column`, `Row`, `Data`, `Current`, `Stream` FROM `_TransformRows` "
                "ORDER BY `Sequence`", NULL);
    if (!query) {
        g_object_unref(t);
        return NULL;
    }
    rows = g_ptr_array_new_with_free_func(tvrow_free);
    while ((rec = libmsi_query_fetch(query, NULL))) {
        TvRow *r = g_new0(TvRow, 1);
        char **fields[] = { &r->table, &r->column, &r->row, &r->data, &r->current };
        for (int i = 0; i < 5; i++)
            *fields[i] = libmsi_record_is_null(rec, i + 1) ? NULL : libmsi_record_get_string(rec, i + 1);
        if (!libmsi_record_is_null(rec, 6))
            r->stream = read_stream(rec, 6);
        g_ptr_array_add(rows, r);
        g_object_unref(rec);
    }
    g_object_unref(query);
    g_object_unref(t);
    return rows;
}

/* Fills _TransformView of the companion database; the database itself stays unchanged. */
static UINT view_rows(StubDb *d, GPtrArray *rows)
{
    static int counter;
    UINT rc;
    if (!d->tv) {
        GError *error = NULL;
        d->tvpath = g_strdup_printf("%s/minonexmsi-view-%d-%d.msi", g_get_tmp_dir(), (int)getpid(), ++counter);
        d->tv = libmsi_database_new(d->tvpath, LIBMSI_DB_FLAGS_CREATE, NULL, &error);
        if (!d->tv)
            return stub_error(error);
        rc = stub_exec(d->tv, "CREATE TABLE `_TransformView` (`Table` CHAR(0) NOT NULL, `Column` CHAR(0) NOT NULL, "
                       "`Row` CHAR(0), `Data` CHAR(0), `Current` CHAR(0) PRIMARY KEY `Table`, `Column`, `Row`)", NULL);
        if (rc)
            return rc;
    }
    for (guint i = 0; i < rows->len; i++) {
        TvRow *r = g_ptr_array_index(rows, i);
        LibmsiRecord *rec = libmsi_record_new(5);
        set_field(rec, 1, r->table);
        set_field(rec, 2, r->column);
        set_field(rec, 3, r->row);
        set_field(rec, 4, r->data);
        set_field(rec, 5, r->current);
        /* a row already listed by an earlier transform stays as it is */
        stub_exec(d->tv, "INSERT INTO `_TransformView` (`Table`, `Column`, `Row`, `Data`, `Current`) "
                  "VALUES (?, ?, ?, ?, ?)", rec);
        g_object_unref(rec);
    }
    return ERROR_SUCCESS;
}

static int column_index(const Columns *c, const char *name)
{
    for (int i = 0; i < c->count; i++)
        if (!strcmp(c->names[i], name))
            return i;
    return -1;
}

/* Sets a parameter of the column's type. */
static void set_value(LibmsiRecord *rec, int field, int type, const char *value, GBytes *stream)
{
    if (is_binary(type)) {
        if (stream)
            set_stream(rec, field, stream);
    } else if (value && !(type & TYPE_STRING))
        libmsi_record_set_int(rec, field, atoi(value));
    else
        set_field(rec, field, value);
}

/* " WHERE `k1`=? AND `k2`=?" with the key values from field first on. */
static void key_condition(GString *sql, LibmsiRecord *rec, int first, const Columns *c, const char *key)
{
    char **parts = g_strsplit(key, "\t", -1);
    int part = 0;
    for (int i = 0; i < c->count; i++) {
        if (!(c->types[i] & TYPE_KEY))
            continue;
        g_string_append_printf(sql, "%s`%s`=?", part ? " AND " : " WHERE ", c->names[i]);
        set_value(rec, first + part, c->types[i], parts[part] ? parts[part] : "", NULL);
        if (parts[part])
            part++;
    }
    g_strfreev(parts);
}

static UINT create_table(LibmsiDatabase *db, GPtrArray *rows, guint at)
{
    TvRow *create = g_ptr_array_index(rows, at);
    GString *sql = g_string_new(NULL), *keys = g_string_new(NULL);
    GPtrArray *defs = g_ptr_array_new();
    UINT rc;
    for (guint i = at + 1; i < rows->len; i++) {
        TvRow *r = g_ptr_array_index(rows, i);
        if (!strcmp(r->table, create->table) && !r->row && r->data && r->current)
            g_ptr_array_add(defs, r);
    }
    g_string_printf(sql, "CREATE TABLE `%s` (", create->table);
    for (int number = 1; number <= (int)defs->len; number++)
        for (guint i = 0; i < defs->len; i++) {
            TvRow *r = g_ptr_array_index(defs, i);
            int type = atoi(r->data), size = type & TYPE_SIZE;
            if (atoi(r->current) != number)
                continue;
            g_string_append_printf(sql, "%s`%s` ", number > 1 ? ", " : "", r->column);
            if (is_binary(type))
                g_string_append(sql, "OBJECT");
            else if (type & TYPE_STRING)
                size ? g_string_append_printf(sql, "CHAR(%d)", size) : g_string_append(sql, "LONGCHAR");
            else
                g_string_append(sql, size == 4 ? "LONG" : "SHORT");
            if (!(type & TYPE_NULLABLE))
                g_string_append(sql, " NOT NULL");
            if ((type & TYPE_LOCALIZABLE) && (type & TYPE_STRING) && !is_binary(type))
                g_string_append(sql, " LOCALIZABLE");
            if (type & TYPE_KEY)
                g_string_append_printf(keys, "%s`%s`", keys->len ? ", " : "", r->column);
        }
    g_string_append_printf(sql, " PRIMARY KEY %s)", keys->str);
    rc = stub_exec(db, sql->str, NULL);
    g_string_free(sql, TRUE);
    g_string_free(keys, TRUE);
    g_ptr_array_free(defs, TRUE);
    return rc;
}

static UINT insert_row(LibmsiDatabase *db, GPtrArray *rows, guint at, const Columns *c)
{
    TvRow *insert = g_ptr_array_index(rows, at);
    char **parts = g_strsplit(insert->row, "\t", -1);
    GString *sql = g_string_new(NULL), *values = g_string_new(NULL);
    LibmsiRecord *rec = libmsi_record_new(c->count);
    int field = 0, part = 0;
    UINT rc;
    g_string_printf(sql, "INSERT INTO `%s` (", insert->table);
    for (int i = 0; i < c->count; i++) {
        const char *value = NULL;
        GBytes *stream = NULL;
        gboolean given = FALSE;
        if (c->types[i] & TYPE_KEY) {
            value = parts[part] ? parts[part] : "";
            if (parts[part])
                part++;
            given = TRUE;
        } else {
            for (guint k = at + 1; k < rows->len; k++) {
                TvRow *r = g_ptr_array_index(rows, k);
                if (r->row && !strcmp(r->table, insert->table) && !strcmp(r->row, insert->row)
                    && !strcmp(r->column, c->names[i])) {
                    value = r->data;
                    stream = r->stream;
                    given = TRUE;
                }
            }
        }
        if (!given)
            continue;
        field++;
        g_string_append_printf(sql, "%s`%s`", field > 1 ? ", " : "", c->names[i]);
        g_string_append_printf(values, "%s?", field > 1 ? ", " : "");
        set_value(rec, field, c->types[i], value, stream);
    }
    g_string_append_printf(sql, ") VALUES (%s)", values->str);
    rc = stub_exec(db, sql->str, rec);
    g_object_unref(rec);
    g_string_free(sql, TRUE);
    g_string_free(values, TRUE);
    g_strfreev(parts);
    return rc;
}

/* Applies the rows to the database itself, as msi.dll does without the view flag. The callers
 * suppress every error condition (existing or missing rows and tables), so a row that does not
 * fit is skipped. */
static UINT apply_rows(LibmsiDatabase *db, GPtrArray *rows)
{
    GHashTable *inserted = g_hash_table_new_full(g_str_hash, g_str_equal, g_free, NULL);
    GPtrArray *tables = table_names(db);    /* read again only after a CREATE or DROP */
    UINT rc = ERROR_SUCCESS;
    for (guint i = 0; i < rows->len && !rc; i++) {
        TvRow *r = g_ptr_array_index(rows, i);
        gboolean exists = has_table(tables, r->table);
        char *sql;
        Columns c;
        if (!strcmp(r->column, "CREATE")) {
            if (!exists) {
                rc = create_table(db, rows, i);
                g_ptr_array_free(tables, TRUE);
                tables = table_names(db);
            }
            continue;
        }
        if (!strcmp(r->column, "DROP")) {
            if (exists) {
                sql = g_strdup_printf("DROP TABLE `%s`", r->table);
                rc = stub_exec(db, sql, NULL);
                g_free(sql);
                g_ptr_array_free(tables, TRUE);
                tables = table_names(db);
            }
            continue;
        }
        if (!r->row || !exists)
            continue;       /* a column definition (read by create_table), or a row of no table */
        get_columns(db, r->table, &c);
        if (!strcmp(r->column, "INSERT")) {
            insert_row(db, rows, i, &c);
            g_hash_table_add(inserted, g_strconcat(r->table, "\n", r->row, NULL));
        } else {
            char *id = g_strconcat(r->table, "\n", r->row, NULL);
            int column = column_index(&c, r->column);
            if (!g_hash_table_contains(inserted, id) && column >= 0) {
                LibmsiRecord *rec = libmsi_record_new(c.count + 1);
                GString *update = g_string_new(NULL);
                g_string_printf(update, "UPDATE `%s` SET `%s`=?", r->table, r->column);
                set_value(rec, 1, c.types[column], r->data, r->stream);
                key_condition(update, rec, 2, &c, r->row);
                stub_exec(db, update->str, rec);
                g_string_free(update, TRUE);
                g_object_unref(rec);
            } else if (!strcmp(r->column, "DELETE")) {
                LibmsiRecord *rec = libmsi_record_new(c.count);
                GString *delete = g_string_new(NULL);
                g_string_printf(delete, "DELETE FROM `%s`", r->table);
                key_condition(delete, rec, 1, &c, r->row);
                stub_exec(db, delete->str, rec);
                g_string_free(delete, TRUE);
                g_object_unref(rec);
            }
            g_free(id);
        }
        columns_free(&c);
    }
    g_ptr_array_free(tables, TRUE);
    g_hash_table_destroy(inserted);
    return rc;
}

UINT stub_apply_transform(StubDb *d, const char *file, int flags)
{
    GPtrArray *rows = read_transform(file);
    GError *error = NULL;
    UINT rc;
    if (rows) {
        rc = (flags & TRANSFORM_VIEWTRANSFORM) ? view_rows(d, rows) : apply_rows(d->db, rows);
        g_ptr_array_free(rows, TRUE);
        return rc;
    }
    if (!(flags & TRANSFORM_VIEWTRANSFORM))
        return libmsi_database_apply_transform(d->db, file, &error) ? ERROR_SUCCESS : ERROR_INSTALL_TRANSFORM_FAILURE;

    /* A real .mst in view mode: apply it to a second copy of the database and list what differs. */
    {
        LibmsiDatabase *copy = libmsi_database_new(d->path, LIBMSI_DB_FLAGS_READONLY, NULL, NULL);
        if (!copy)
            return ERROR_OPEN_FAILED;
        if (!libmsi_database_apply_transform(copy, file, &error)) {
            g_clear_error(&error);
            g_object_unref(copy);
            return ERROR_INSTALL_TRANSFORM_FAILURE;
        }
        rows = g_ptr_array_new_with_free_func(tvrow_free);
        rc = diff_databases(copy, d->db, rows);
        if (!rc)
            rc = view_rows(d, rows);
        g_ptr_array_free(rows, TRUE);
        g_object_unref(copy);
        return rc;
    }
}
