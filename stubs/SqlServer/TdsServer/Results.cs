// Stand-in for Microsoft SQL Server: a PostgreSQL result as SQL Server's result tokens
// (COLMETADATA, TABNAME/COLINFO for browse mode, ROW) with SQL Server's types.
using System.Data;
using System.Numerics;
using System.Text;
using Npgsql;

namespace TdsServer;

enum Kind { Int, Bit, Decimal, DateTime, Float, Text }

class Column
{
    public string Name, BaseTable, BaseColumn;
    public Kind Kind;
    public int Size, Precision = 38, Scale;
    public bool Nullable = true, Identity, Key;
}

class Result
{
    public List<Column> Columns = [];
    public List<object[]> Rows = [];
}

static class Results
{
    public static Result Read(NpgsqlDataReader r)
    {
        var res = new Result();
        foreach (var s in r.GetColumnSchema())
        {
            var col = new Column { Name = s.ColumnName == "?column?" ? "" : s.ColumnName, BaseTable = s.BaseTableName, BaseColumn = s.BaseColumnName };
            col.Nullable = s.AllowDBNull ?? true;
            col.Identity = s.IsIdentity == true || s.IsAutoIncrement == true;
            col.Key = s.IsKey == true;
            (col.Kind, col.Size) = s.DataTypeName switch
            {
                "integer" => (Kind.Int, 4), "bigint" => (Kind.Int, 8), "smallint" => (Kind.Int, 2),
                "boolean" => (Kind.Bit, 1),
                "numeric" => (Kind.Decimal, 17),
                "double precision" => (Kind.Float, 8), "real" => (Kind.Float, 4),
                var n when n.StartsWith("timestamp") || n == "date" => (Kind.DateTime, 8),
                _ => (Kind.Text, 8000),
            };
            if (col.Kind == Kind.Decimal && s.NumericPrecision is int p && p > 0) { col.Precision = p; col.Scale = s.NumericScale ?? 0; col.Size = -1; }
            res.Columns.Add(col);
        }
        while (r.Read())
        {
            var row = new object[r.FieldCount];
            for (int i = 0; i < row.Length; i++)
            {
                object v;
                try { v = r.GetValue(i); } catch (InvalidCastException) { v = r.GetFieldValue<string>(i); }
                row[i] = v;
            }
            res.Rows.Add(row);
        }
        for (int i = 0; i < res.Columns.Count; i++)
        {
            var col = res.Columns[i];
            var values = res.Rows.Select(x => x[i]).Where(x => x is not DBNull);
            // bigint results of COUNT/SUM are int in SQL Server; numeric without a declared scale
            // takes the largest scale of its values; long text goes as nvarchar(max).
            if (col.Kind == Kind.Int && col.Size == 8 && col.BaseTable == null && values.All(x => (long)x is >= int.MinValue and <= int.MaxValue)) col.Size = 4;
            if (col.Kind == Kind.Decimal && col.Size == 17) col.Scale = values.Select(x => (int)((decimal.GetBits((decimal)x)[3] >> 16) & 0xFF)).DefaultIfEmpty(0).Max();
            if (col.Kind == Kind.Decimal) col.Size = 17;
            if (col.Kind == Kind.Text && values.Any(x => Convert.ToString(x).Length > 4000)) col.Size = 0xFFFF;
        }
        return res;
    }

    public static void Write(TokenWriter w, Result res, bool browse)
    {
        w.U8(0x81);
        w.U16(res.Columns.Count);
        foreach (var c in res.Columns)
        {
            w.I32(0);
            w.U16((c.Nullable ? 1 : 0) | (c.BaseTable != null && !c.Identity ? 0x08 : 0) | (c.Identity ? 0x10 : 0));
            switch (c.Kind)
            {
                case Kind.Int: w.U8(0x26); w.U8(c.Size); break;
                case Kind.Bit: w.U8(0x68); w.U8(1); break;
                case Kind.Decimal: w.U8(0x6A); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
                case Kind.DateTime: w.U8(0x6F); w.U8(8); break;
                case Kind.Float: w.U8(0x6D); w.U8(c.Size); break;
                default: w.U8(0xE7); w.U16(c.Size); w.Bytes(TokenWriter.Collation); break;
            }
            w.BVarChar(c.Name);
        }
        if (browse)
        {
            var tables = res.Columns.Select(c => c.BaseTable).Where(t => t != null).Distinct().ToList();
            w.Sized(0xA4, t => { foreach (var name in tables) { t.U8(1); t.USVarChar(name); } });
            w.Sized(0xA5, t =>
            {
                for (int i = 0; i < res.Columns.Count; i++)
                {
                    var c = res.Columns[i];
                    bool different = c.BaseColumn != null && c.BaseColumn != c.Name;
                    t.U8(i + 1); t.U8(tables.IndexOf(c.BaseTable) + 1);
                    t.U8((c.BaseTable == null ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (different ? 0x20 : 0));
                    if (different) t.BVarChar(c.BaseColumn);
                }
            });
        }
        foreach (var row in res.Rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < row.Length; i++) Value(w, res.Columns[i], row[i]);
        }
    }

    static void Value(TokenWriter w, Column c, object v)
    {
        if (v is DBNull)
        {
            if (c.Kind == Kind.Text) { if (c.Size == 0xFFFF) w.I64(-1); else w.U16(0xFFFF); }
            else w.U8(0);
            return;
        }
        switch (c.Kind)
        {
            case Kind.Int:
                w.U8(c.Size);
                long n = Convert.ToInt64(v);
                if (c.Size == 2) w.U16((ushort)(short)n); else if (c.Size == 4) w.I32((int)n); else w.I64(n);
                break;
            case Kind.Bit: w.U8(1); w.U8((bool)v ? 1 : 0); break;
            case Kind.Float:
                w.U8(c.Size);
                if (c.Size == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                break;
            case Kind.DateTime:
                var d = v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                var since = d - new DateTime(1900, 1, 1);
                w.U8(8); w.I32((int)Math.Floor(since.TotalDays));
                w.I32((int)Math.Round((d - d.Date).TotalMilliseconds * 0.3));
                break;
            case Kind.Decimal:
                // Math.Round rounds halves to even (2.5 at scale 0 gives 2), while SQL Server
                // rounds them away from zero (3).
                decimal m = Math.Round(Convert.ToDecimal(v), c.Scale);
                var bits = decimal.GetBits(m);
                var mag = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                mag *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var bytes = new byte[16];
                mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                w.U8(17); w.U8(m < 0 ? 0 : 1); w.Bytes(bytes);
                break;
            default:
                var text = Encoding.Unicode.GetBytes(v is bool b ? (b ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                if (c.Size == 0xFFFF) { w.I64(text.Length); if (text.Length > 0) { w.I32(text.Length); w.Bytes(text); } w.I32(0); }
                else { w.U16(text.Length); w.Bytes(text); }
                break;
        }
    }
}
