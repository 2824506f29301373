// Stand-in for Microsoft SQL Server: the TDS wire format (packets and response tokens) as far as
// Mono's System.Data.SqlClient needs it.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace TdsServer;

/// <summary>Reads whole TDS messages and writes responses split into packets.</summary>
class TdsStream(NetworkStream net)
{
    public const int PacketSize = 4096;

    /// <summary>Returns (type, status of the first packet, payload) or null when the client is gone.</summary>
    public (byte Type, byte Status, byte[] Data)? Read()
    {
        var data = new MemoryStream();
        byte type = 0, firstStatus = 0;
        bool first = true;
        var header = new byte[8];
        while (true)
        {
            if (!Fill(header)) return null;
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!Fill(body)) return null;
            data.Write(body);
            if ((header[1] & 1) != 0) return (type, firstStatus, data.ToArray());
        }
    }

    bool Fill(byte[] buf)
    {
        for (int n = 0, r; n < buf.Length; n += r)
            if ((r = net.Read(buf, n, buf.Length - n)) == 0) return false;
        return true;
    }

    public void Write(byte type, byte[] data)
    {
        int id = 1, off = 0;
        do
        {
            int len = Math.Min(PacketSize - 8, data.Length - off);
            var pkt = new byte[len + 8];
            pkt[0] = type;
            pkt[1] = (byte)(off + len == data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)pkt.Length);
            pkt[6] = (byte)id++;
            Array.Copy(data, off, pkt, 8, len);
            net.Write(pkt);
            off += len;
        } while (off < data.Length);
    }
}

/// <summary>Builds a tabular response (packet type 4) token by token.</summary>
class TokenWriter
{
    public const ushort DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
    // Turkish_CI_AS: LCID 0x041F, ignore case, kana and width.
    public static readonly byte[] Collation = [0x1F, 0x04, 0xD0, 0x00, 0x00];
    public readonly MemoryStream Buf = new();
    readonly BinaryWriter w;
    public TokenWriter() { w = new BinaryWriter(Buf, Encoding.Unicode); }

    public void U8(int v) => w.Write((byte)v);
    public void U16(int v) => w.Write((ushort)v);
    public void I32(int v) => w.Write(v);
    public void I64(long v) => w.Write(v);
    public void Bytes(byte[] b) => w.Write(b);
    public void BVarChar(string s) { U8(s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { U16(s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>Writes a token whose body starts with its USHORT length.</summary>
    public void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter();
        body(inner);
        U8(token); U16((int)inner.Buf.Length); Bytes(inner.Buf.ToArray());
    }

    public void EnvChange(int type, string newValue, string oldValue) =>
        Sized(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

    public void Message(bool error, int number, int cls, string text, string server) =>
        Sized(error ? (byte)0xAA : (byte)0xAB, t =>
        {
            t.I32(number); t.U8(1); t.U8(cls);
            t.USVarChar(text.Length > 4000 ? text[..4000] : text);
            t.BVarChar(server); t.BVarChar(""); t.I32(1);
        });

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }
}
