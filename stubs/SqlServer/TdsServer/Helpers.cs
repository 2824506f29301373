// Stand-in for Microsoft SQL Server: the T-SQL built-ins, system views and conversions the
// program's T-SQL needs, created once in each PostgreSQL database (schema tsql, on the search path).
using Npgsql;

namespace TdsServer;

static class Helpers
{
    /// <summary>
    /// These helpers differ from SQL Server in several ways. getdate() gives the transaction's
    /// start time, so every call in one transaction returns the same value. identity() gives
    /// lastval(), the last value taken from any sequence in the session. convert_int rounds a
    /// fraction, where CONVERT to int truncates it. object_id matches only a bare relation name in
    /// public, so a name with a "dbo." prefix finds nothing. columnproperty answers only IsIdentity
    /// and gives null for any other property.
    /// </summary>
    const string Script = """
        CREATE EXTENSION IF NOT EXISTS citext;
        CREATE SCHEMA tsql;
        CREATE FUNCTION tsql.getdate() RETURNS timestamp(3) LANGUAGE sql STABLE AS 'select localtimestamp(3)';
        CREATE FUNCTION tsql.identity() RETURNS numeric LANGUAGE plpgsql AS
            'begin return lastval(); exception when others then return null; end';
        CREATE FUNCTION tsql.convert_datetime(text, int DEFAULT 0) RETURNS timestamp(3) LANGUAGE sql STABLE AS
            $$select case when $2 in (104, 4) then to_timestamp($1, 'DD.MM.YYYY HH24:MI:SS')::timestamp else $1::timestamp end$$;
        CREATE FUNCTION tsql.convert_datetime(timestamp, int DEFAULT 0) RETURNS timestamp(3) LANGUAGE sql IMMUTABLE AS 'select $1';
        CREATE FUNCTION tsql.convert_varchar(anyelement, int DEFAULT 0) RETURNS citext LANGUAGE sql IMMUTABLE AS 'select $1::text';
        CREATE FUNCTION tsql.convert_nvarchar(anyelement, int DEFAULT 0) RETURNS citext LANGUAGE sql IMMUTABLE AS 'select $1::text';
        CREATE FUNCTION tsql.convert_int(anyelement, int DEFAULT 0) RETURNS int LANGUAGE sql IMMUTABLE AS 'select $1::text::numeric::int';
        -- string + string
        CREATE FUNCTION tsql.concat(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE AS 'select $1::text || $2::text';
        CREATE OPERATOR tsql.+ (LEFTARG = citext, RIGHTARG = citext, FUNCTION = tsql.concat);
        CREATE FUNCTION tsql.concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'select $1 || $2';
        CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = tsql.concat);
        -- int LIKE '%1%' (LIKE is sent as ILIKE)
        CREATE FUNCTION tsql.int_like(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'select $1::text ilike $2';
        CREATE OPERATOR tsql.~~* (LEFTARG = integer, RIGHTARG = text, FUNCTION = tsql.int_like);
        CREATE FUNCTION tsql.object_id(text) RETURNS int LANGUAGE sql STABLE AS
            $$select oid::int from pg_class where relnamespace = 'public'::regnamespace and relname::citext = $1::citext limit 1$$;
        CREATE FUNCTION tsql.columnproperty(int, text, text) RETURNS int LANGUAGE sql STABLE AS
            $$select (a.attidentity <> '')::int from pg_attribute a where a.attrelid = $1::oid and a.attname::citext = $2::citext and lower($3) = 'isidentity'$$;
        CREATE VIEW tsql.sysobjects AS
            SELECT c.relname::citext AS name, c.oid::int AS id, (CASE c.relkind WHEN 'r' THEN 'U' ELSE 'V' END)::citext AS xtype
            FROM pg_class c WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v');
        -- The T-SQL type of a column is its comment, e.g. nvarchar(50), set by CREATE TABLE.
        CREATE VIEW tsql.columns AS
            SELECT current_database()::citext AS "TABLE_CATALOG", 'dbo'::citext AS "TABLE_SCHEMA", c.table_name::citext AS "TABLE_NAME",
                c.column_name::citext AS "COLUMN_NAME", c.ordinal_position::int AS "ORDINAL_POSITION",
                c.column_default::citext AS "COLUMN_DEFAULT", c.is_nullable::citext AS "IS_NULLABLE",
                split_part(t.decl, '(', 1)::citext AS "DATA_TYPE",
                (CASE WHEN t.decl ~ 'char\((max|[0-9]+)\)' THEN replace(substring(t.decl from '\((.*)\)'), 'max', '-1') END)::citext AS "CHARACTER_MAXIMUM_LENGTH",
                (CASE split_part(t.decl, '(', 1) WHEN 'int' THEN '10' WHEN 'bigint' THEN '19' WHEN 'smallint' THEN '5' WHEN 'tinyint' THEN '3'
                    WHEN 'money' THEN '19' ELSE c.numeric_precision::text END)::citext AS "NUMERIC_PRECISION",
                (CASE WHEN split_part(t.decl, '(', 1) IN ('int', 'bigint', 'smallint', 'tinyint') THEN '0'
                    WHEN split_part(t.decl, '(', 1) = 'money' THEN '4' ELSE c.numeric_scale::text END)::citext AS "NUMERIC_SCALE"
            FROM information_schema.columns c
            CROSS JOIN LATERAL (SELECT coalesce(col_description(to_regclass(quote_ident(c.table_name))::oid, c.ordinal_position::int), c.data_type) AS decl) t
            WHERE c.table_schema = 'public';
        """;

    /// <summary>Creates the helpers in the connection's database unless they are there.</summary>
    public static void Install(NpgsqlConnection conn)
    {
        lock (Script)
        {
            using (var check = new NpgsqlCommand("select count(*) from pg_namespace where nspname = 'tsql'", conn))
                if ((long)check.ExecuteScalar() != 0) return;
            using (var c = new NpgsqlCommand(Script, conn)) c.ExecuteNonQuery();
            conn.ReloadTypes();
        }
    }
}
