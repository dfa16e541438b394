/* Stand-in for the Windows-only "Microsoft Text Driver (*.txt; *.csv)" ODBC driver, for unixODBC.
 * Program 004 loads a CSV file through it: Driver={...}; Dbq=<folder>, then SELECT * FROM [file].
 * As the driver it stands in for: the first line holds the column names, commas separate the
 * fields, and a column whose every value is a whole number is typed integer (others text).
 * Only what System.Data.Odbc under Mono calls for that load is here. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sql.h>
#include <sqlext.h>

typedef struct { char state[6]; char message[512]; } Diag;
typedef struct { Diag diag; } Env;
typedef struct { Diag diag; char folder[1024]; } Dbc;
typedef struct {
    Diag diag;
    Dbc *dbc;
    char *sql;
    int columns, rows, row;
    char **names;
    int *integer;
    char ***cells;        /* cells[row][column], NULL for an empty field */
    size_t read_offset;   /* how much of the current text cell SQLGetData has handed out */
    int read_column;
} Stmt;

static SQLRETURN fail(Diag *d, const char *state, const char *message)
{
    snprintf(d->state, sizeof d->state, "%s", state);
    snprintf(d->message, sizeof d->message, "[CsvOdbcDriver] %s", message);
    return SQL_ERROR;
}

static Diag *diag_of(SQLSMALLINT type, SQLHANDLE h)
{
    switch (type) {
    case SQL_HANDLE_ENV: return &((Env *)h)->diag;
    case SQL_HANDLE_DBC: return &((Dbc *)h)->diag;
    case SQL_HANDLE_STMT: return &((Stmt *)h)->diag;
    default: return NULL;
    }
}

static void close_result(Stmt *s)
{
    for (int r = 0; r < s->rows; r++) {
        for (int c = 0; c < s->columns; c++) free(s->cells[r][c]);
        free(s->cells[r]);
    }
    for (int c = 0; c < s->columns; c++) free(s->names[c]);
    free(s->cells); free(s->names); free(s->integer);
    s->cells = NULL; s->names = NULL; s->integer = NULL;
    s->columns = s->rows = 0; s->row = -1;
}

SQLRETURN SQL_API SQLAllocHandle(SQLSMALLINT type, SQLHANDLE input, SQLHANDLE *output)
{
    switch (type) {
    case SQL_HANDLE_ENV: *output = calloc(1, sizeof(Env)); return SQL_SUCCESS;
    case SQL_HANDLE_DBC: *output = calloc(1, sizeof(Dbc)); return SQL_SUCCESS;
    case SQL_HANDLE_STMT: {
        Stmt *s = calloc(1, sizeof(Stmt));
        s->dbc = (Dbc *)input; s->row = -1;
        *output = s;
        return SQL_SUCCESS;
    }
    default: return SQL_ERROR;
    }
}

SQLRETURN SQL_API SQLFreeHandle(SQLSMALLINT type, SQLHANDLE h)
{
    if (type == SQL_HANDLE_STMT) { close_result((Stmt *)h); free(((Stmt *)h)->sql); }
    free(h);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFreeStmt(SQLHSTMT h, SQLUSMALLINT option)
{
    if (option == SQL_DROP) return SQLFreeHandle(SQL_HANDLE_STMT, h);
    if (option == SQL_CLOSE) close_result((Stmt *)h);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLCloseCursor(SQLHSTMT h) { close_result((Stmt *)h); return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetEnvAttr(SQLHENV h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetConnectAttr(SQLHDBC h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLSetStmtAttr(SQLHSTMT h, SQLINTEGER a, SQLPOINTER v, SQLINTEGER l) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLEndTran(SQLSMALLINT t, SQLHANDLE h, SQLSMALLINT c) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLCancel(SQLHSTMT h) { return SQL_SUCCESS; }
SQLRETURN SQL_API SQLMoreResults(SQLHSTMT h) { return SQL_NO_DATA; }
SQLRETURN SQL_API SQLDisconnect(SQLHDBC h) { ((Dbc *)h)->folder[0] = 0; return SQL_SUCCESS; }

SQLRETURN SQL_API SQLGetInfo(SQLHDBC h, SQLUSMALLINT type, SQLPOINTER value, SQLSMALLINT length, SQLSMALLINT *out)
{
    const char *text = NULL;
    switch (type) {
    case SQL_DRIVER_ODBC_VER: text = "03.00"; break;
    case SQL_DRIVER_NAME: text = "libcsvodbc.so"; break;
    case SQL_DRIVER_VER: case SQL_DBMS_VER: text = "01.00.0000"; break;
    case SQL_DBMS_NAME: text = "TEXT"; break;
    }
    if (text) {
        if (value && length > 0) snprintf(value, length, "%s", text);
        if (out) *out = (SQLSMALLINT)strlen(text);
    } else {
        if (value) memset(value, 0, length > 0 && length < 8 ? length : 4);
        if (out) *out = 4;
    }
    return SQL_SUCCESS;
}

/* Dbq=<folder> from the connection string; keys are not case-sensitive. */
SQLRETURN SQL_API SQLDriverConnect(SQLHDBC h, SQLHWND window, SQLCHAR *in, SQLSMALLINT in_length,
                                   SQLCHAR *out, SQLSMALLINT out_max, SQLSMALLINT *out_length, SQLUSMALLINT completion)
{
    Dbc *dbc = (Dbc *)h;
    size_t n = in_length == SQL_NTS ? strlen((char *)in) : (size_t)in_length;
    char *text = strndup((char *)in, n), *part, *rest = text;
    dbc->folder[0] = 0;
    while ((part = strsep(&rest, ";")) != NULL) {
        while (isspace((unsigned char)*part)) part++;
        if (strncasecmp(part, "dbq=", 4) == 0) {
            char *end = part + strlen(part);
            while (end > part + 4 && isspace((unsigned char)end[-1])) *--end = 0;
            snprintf(dbc->folder, sizeof dbc->folder, "%s", part + 4);
        }
    }
    free(text);
    if (out && out_max > 0) snprintf((char *)out, out_max, "%.*s", (int)n, (char *)in);
    if (out_length) *out_length = (SQLSMALLINT)n;
    if (!dbc->folder[0]) return fail(&dbc->diag, "08001", "Dbq=<folder> is missing from the connection string");
    return SQL_SUCCESS;
}

static int is_whole_number(const char *v)
{
    char *end;
    if (*v == '+' || *v == '-') v++;
    if (!isdigit((unsigned char)*v)) return 0;
    long n = strtol(v, &end, 10);
    return *end == 0 && n <= 2147483647L;
}

/* One line into fields: commas separate, double quotes may enclose a field ("" is a quote). */
static int split(char *line, char ***fields)
{
    int count = 0;
    *fields = NULL;
    char *p = line;
    for (;;) {
        char *field = malloc(strlen(p) + 1), *f = field;
        if (*p == '"') {
            for (p++; *p && !(*p == '"' && p[1] != '"'); p++) {
                if (*p == '"') p++;
                *f++ = *p;
            }
            if (*p == '"') p++;
            while (*p && *p != ',') *f++ = *p++;
        } else {
            while (*p && *p != ',') *f++ = *p++;
        }
        *f = 0;
        *fields = realloc(*fields, (count + 1) * sizeof(char *));
        (*fields)[count++] = field;
        if (*p != ',') return count;
        p++;
    }
}

static SQLRETURN run(Stmt *s)
{
    const char *sql = s->sql, *open, *close;
    char table[1024], path[2100];
    size_t t = 0;
    close_result(s);
    while (isspace((unsigned char)*sql)) sql++;
    if (strncasecmp(sql, "select", 6) != 0 || !(open = strchr(sql, '[')))
        return fail(&s->diag, "42000", "Only SELECT * FROM [file] is supported");
    for (close = open + 1; *close && t < sizeof table - 1; close++) {
        if (*close == ']' && close[1] == ']') close++;
        else if (*close == ']') break;
        table[t++] = *close;
    }
    table[t] = 0;
    snprintf(path, sizeof path, "%s/%s", s->dbc->folder, table);
    FILE *file = fopen(path, "r");
    if (!file) return fail(&s->diag, "42S02", "The file named in FROM can't be opened");
    char line[65536];
    int header = 1;
    while (fgets(line, sizeof line, file)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!line[0]) continue;
        char **fields;
        int count = split(line, &fields);
        if (header) {
            s->names = fields; s->columns = count;
            s->integer = malloc(count * sizeof(int));
            for (int c = 0; c < count; c++) s->integer[c] = -1;   /* unknown until a value is seen */
            header = 0;
            continue;
        }
        char **row = calloc(s->columns, sizeof(char *));
        for (int c = 0; c < count; c++) {
            if (c < s->columns && fields[c][0]) {
                row[c] = fields[c];
                s->integer[c] = s->integer[c] != 0 && is_whole_number(fields[c]);
            } else free(fields[c]);
        }
        free(fields);
        s->cells = realloc(s->cells, (s->rows + 1) * sizeof(char **));
        s->cells[s->rows++] = row;
    }
    fclose(file);
    if (header) return fail(&s->diag, "42000", "The file has no line of column names");
    for (int c = 0; c < s->columns; c++) if (s->integer[c] < 0) s->integer[c] = 0;
    s->row = -1;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLPrepare(SQLHSTMT h, SQLCHAR *sql, SQLINTEGER length)
{
    Stmt *s = (Stmt *)h;
    free(s->sql);
    s->sql = strndup((char *)sql, length == SQL_NTS ? strlen((char *)sql) : (size_t)length);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLExecute(SQLHSTMT h) { return run((Stmt *)h); }

SQLRETURN SQL_API SQLExecDirect(SQLHSTMT h, SQLCHAR *sql, SQLINTEGER length)
{
    SQLPrepare(h, sql, length);
    return run((Stmt *)h);
}

SQLRETURN SQL_API SQLNumResultCols(SQLHSTMT h, SQLSMALLINT *count) { *count = (SQLSMALLINT)((Stmt *)h)->columns; return SQL_SUCCESS; }
SQLRETURN SQL_API SQLRowCount(SQLHSTMT h, SQLLEN *count) { *count = -1; return SQL_SUCCESS; }

static SQLRETURN bad_column(Stmt *s, SQLUSMALLINT column)
{
    return column < 1 || column > s->columns ? fail(&s->diag, "07009", "Invalid column number") : SQL_SUCCESS;
}

SQLRETURN SQL_API SQLDescribeCol(SQLHSTMT h, SQLUSMALLINT column, SQLCHAR *name, SQLSMALLINT name_max, SQLSMALLINT *name_length,
                                 SQLSMALLINT *type, SQLULEN *size, SQLSMALLINT *digits, SQLSMALLINT *nullable)
{
    Stmt *s = (Stmt *)h;
    if (bad_column(s, column)) return SQL_ERROR;
    const char *n = s->names[column - 1];
    if (name && name_max > 0) snprintf((char *)name, name_max, "%s", n);
    if (name_length) *name_length = (SQLSMALLINT)strlen(n);
    if (type) *type = s->integer[column - 1] ? SQL_INTEGER : SQL_VARCHAR;
    if (size) *size = s->integer[column - 1] ? 10 : 255;
    if (digits) *digits = 0;
    if (nullable) *nullable = SQL_NULLABLE;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLColAttribute(SQLHSTMT h, SQLUSMALLINT column, SQLUSMALLINT field, SQLPOINTER text, SQLSMALLINT text_max,
                                  SQLSMALLINT *text_length, SQLLEN *number)
{
    Stmt *s = (Stmt *)h;
    SQLSMALLINT type;
    SQLULEN size;
    if (field == SQL_DESC_COUNT) { if (number) *number = s->columns; return SQL_SUCCESS; }
    if (bad_column(s, column)) return SQL_ERROR;
    SQLDescribeCol(h, column, NULL, 0, NULL, &type, &size, NULL, NULL);
    switch (field) {
    case SQL_DESC_NAME: case SQL_DESC_LABEL: case SQL_COLUMN_NAME: case SQL_DESC_BASE_COLUMN_NAME:
        if (text && text_max > 0) snprintf(text, text_max, "%s", s->names[column - 1]);
        if (text_length) *text_length = (SQLSMALLINT)strlen(s->names[column - 1]);
        return SQL_SUCCESS;
    case SQL_DESC_TYPE: case SQL_DESC_CONCISE_TYPE:
        if (number) *number = type;
        break;
    case SQL_DESC_LENGTH: case SQL_DESC_OCTET_LENGTH: case SQL_DESC_DISPLAY_SIZE: case SQL_COLUMN_LENGTH: case SQL_DESC_PRECISION:
        if (number) *number = (SQLLEN)size;
        break;
    case SQL_DESC_NULLABLE:
        if (number) *number = SQL_NULLABLE;
        break;
    default:
        if (number) *number = 0;
        if (text && text_max > 0) *(char *)text = 0;
        if (text_length) *text_length = 0;
    }
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLFetch(SQLHSTMT h)
{
    Stmt *s = (Stmt *)h;
    s->read_column = 0;
    s->read_offset = 0;
    if (s->row + 1 >= s->rows) { s->row = s->rows; return SQL_NO_DATA; }
    s->row++;
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetData(SQLHSTMT h, SQLUSMALLINT column, SQLSMALLINT ctype, SQLPOINTER value, SQLLEN max, SQLLEN *indicator)
{
    Stmt *s = (Stmt *)h;
    if (bad_column(s, column)) return SQL_ERROR;
    if (s->row < 0 || s->row >= s->rows) return fail(&s->diag, "24000", "No row is fetched");
    const char *cell = s->cells[s->row][column - 1];
    if (!cell) { if (indicator) *indicator = SQL_NULL_DATA; return SQL_SUCCESS; }
    if (ctype == SQL_C_DEFAULT) ctype = s->integer[column - 1] ? SQL_C_SLONG : SQL_C_CHAR;
    switch (ctype) {
    case SQL_C_LONG: case SQL_C_SLONG: case SQL_C_SBIGINT: case SQL_C_DOUBLE: {
        char *end;
        double d = strtod(cell, &end);
        if (*end) return fail(&s->diag, "22018", "The field is not a number");
        if (ctype == SQL_C_DOUBLE) *(double *)value = d;
        else if (ctype == SQL_C_SBIGINT) *(SQLBIGINT *)value = (SQLBIGINT)d;
        else *(SQLINTEGER *)value = (SQLINTEGER)d;
        if (indicator) *indicator = ctype == SQL_C_DOUBLE || ctype == SQL_C_SBIGINT ? 8 : 4;
        return SQL_SUCCESS;
    }
    case SQL_C_CHAR: case SQL_C_WCHAR: {
        size_t unit = ctype == SQL_C_WCHAR ? sizeof(SQLWCHAR) : 1;
        if (s->read_column != column) { s->read_column = column; s->read_offset = 0; }
        size_t left = strlen(cell) - s->read_offset;
        if (left == 0 && s->read_offset > 0) return SQL_NO_DATA;
        size_t room = max > 0 ? (size_t)max / unit - 1 : 0, n = left < room ? left : room;
        for (size_t i = 0; i < n; i++) {
            if (unit == 1) ((char *)value)[i] = cell[s->read_offset + i];
            else ((SQLWCHAR *)value)[i] = (unsigned char)cell[s->read_offset + i];
        }
        if (max > 0) { if (unit == 1) ((char *)value)[n] = 0; else ((SQLWCHAR *)value)[n] = 0; }
        if (indicator) *indicator = (SQLLEN)(left * unit);
        s->read_offset += n;
        if (n < left) { snprintf(s->diag.state, sizeof s->diag.state, "01004"); snprintf(s->diag.message, sizeof s->diag.message, "[CsvOdbcDriver] String data, right truncated"); return SQL_SUCCESS_WITH_INFO; }
        return SQL_SUCCESS;
    }
    default:
        return fail(&s->diag, "HY003", "This C type is not supported");
    }
}

SQLRETURN SQL_API SQLGetDiagRec(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT record, SQLCHAR *state, SQLINTEGER *native,
                                SQLCHAR *message, SQLSMALLINT max, SQLSMALLINT *length)
{
    Diag *d = diag_of(type, h);
    if (!d || record != 1 || !d->state[0]) return SQL_NO_DATA;
    if (state) memcpy(state, d->state, 6);
    if (native) *native = 0;
    if (message && max > 0) snprintf((char *)message, max, "%s", d->message);
    if (length) *length = (SQLSMALLINT)strlen(d->message);
    return SQL_SUCCESS;
}

SQLRETURN SQL_API SQLGetDiagField(SQLSMALLINT type, SQLHANDLE h, SQLSMALLINT record, SQLSMALLINT field, SQLPOINTER info,
                                  SQLSMALLINT max, SQLSMALLINT *length)
{
    Diag *d = diag_of(type, h);
    if (!d) return SQL_ERROR;
    if (field == SQL_DIAG_NUMBER) { *(SQLINTEGER *)info = d->state[0] ? 1 : 0; return SQL_SUCCESS; }
    return SQL_NO_DATA;
}
