// Stand-in for SQL Server: writes the TDS tokens of the server's replies (little-endian, UTF-16 text).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace WMS.Stubs.SqlServer
{
    public class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public byte[] ToArray() { return buffer.ToArray(); }

        public void Byte(int value) { buffer.WriteByte((byte)value); }

        public void Bytes(byte[] value) { buffer.Write(value, 0, value.Length); }

        public void UShort(int value) { Bytes(BitConverter.GetBytes((ushort)value)); }

        public void Int(int value) { Bytes(BitConverter.GetBytes(value)); }

        public void BVarChar(string value)
        {
            Byte(value.Length);
            Bytes(Encoding.Unicode.GetBytes(value));
        }

        private void Token(int token, TdsWriter body)
        {
            byte[] data = body.ToArray();
            Byte(token);
            UShort(data.Length);
            Bytes(data);
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            TdsWriter body = new TdsWriter();
            body.Byte(type);
            body.BVarChar(newValue);
            body.BVarChar(oldValue);
            Token(0xE3, body);
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            TdsWriter body = new TdsWriter();
            body.Byte(type);
            body.Byte(newValue.Length);
            body.Bytes(newValue);
            body.Byte(oldValue.Length);
            body.Bytes(oldValue);
            Token(0xE3, body);
        }

        public void LoginAck()
        {
            TdsWriter body = new TdsWriter();
            body.Byte(1);
            body.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            body.BVarChar("SqlServerStandIn");
            body.Bytes(new byte[] { 14, 0, 0, 0 });
            Token(0xAD, body);
        }

        public void Done(int status, int command, long rows)
        {
            Byte(0xFD);
            UShort(status);
            UShort(command);
            Bytes(BitConverter.GetBytes(rows));
        }

        public void Error(int number, string message)
        {
            if (message.Length > 2000) message = message.Substring(0, 2000);
            TdsWriter body = new TdsWriter();
            body.Int(number);
            body.Byte(1);
            body.Byte(16);
            body.UShort(message.Length);
            body.Bytes(Encoding.Unicode.GetBytes(message));
            body.BVarChar("SqlServerStandIn");
            body.BVarChar("");
            body.Int(1);
            Token(0xAA, body);
        }

        public void ColMetadata(string[] names, TdsType[] types)
        {
            Byte(0x81);
            UShort(names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                // Every column is described as nullable with user type 0, whatever its schema
                // says, unlike SQL Server.
                Int(0);
                UShort(0x0001);
                types[i].WriteInfo(this);
                BVarChar(names[i]);
            }
        }
    }

    /// <summary>
    /// The column types the stand-in reports: INTN, FLTN, DATETIMN, BITN and NVARCHAR.
    /// </summary>
    public class TdsType
    {
        private readonly int code;
        private readonly int length;

        private TdsType(int code, int length)
        {
            this.code = code;
            this.length = length;
        }

        public static readonly TdsType Int = new TdsType(0x26, 4);
        public static readonly TdsType BigInt = new TdsType(0x26, 8);
        public static readonly TdsType Float = new TdsType(0x6D, 8);
        public static readonly TdsType Real = new TdsType(0x6D, 4);
        public static readonly TdsType Bit = new TdsType(0x68, 1);
        public static readonly TdsType DateTime = new TdsType(0x6F, 8);
        public static readonly TdsType NVarChar = new TdsType(0xE7, 8000);

        /// <summary>The type of a declared column type, or null for an expression.</summary>
        public static TdsType FromDeclared(string declared)
        {
            string d = (declared ?? "").ToLowerInvariant();
            if (d == "") return null;
            if (d.Contains("char") || d.Contains("text")) return NVarChar;
            if (d.Contains("bigint")) return BigInt;
            if (d.Contains("int")) return Int;
            if (d.Contains("real")) return Real;
            // Decimal, numeric and money columns are sent as float, so a client reads double
            // values rather than the decimal it gets from SQL Server.
            if (d.Contains("float") || d.Contains("double") || d.Contains("decimal") || d.Contains("numeric") || d.Contains("money")) return Float;
            if (d.Contains("date")) return DateTime;
            if (d.Contains("bit")) return Bit;
            return NVarChar;
        }

        /// <summary>The type of an expression column from its first value that is not null: an integer that fits is int.</summary>
        public static TdsType FromValues(List<object[]> rows, int column)
        {
            object sample = null;
            foreach (object[] row in rows)
                if (!(row[column] is DBNull)) { sample = row[column]; break; }
            if (sample is long || sample is int)
            {
                foreach (object[] row in rows)
                {
                    if (row[column] is long && ((long)row[column] > int.MaxValue || (long)row[column] < int.MinValue)) return BigInt;
                }
                return Int;
            }
            if (sample is double || sample is decimal) return Float;
            if (sample is float) return Real;
            if (sample is System.DateTime) return DateTime;
            if (sample is bool) return Bit;
            return NVarChar;
        }

        public void WriteInfo(TdsWriter w)
        {
            w.Byte(code);
            if (code == 0xE7)
            {
                w.UShort(length);
                w.Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 });
            }
            else w.Byte(length);
        }

        public void Write(TdsWriter w, object value)
        {
            bool isNull = value == null || value is DBNull;
            if (code == 0xE7)
            {
                if (isNull) { w.UShort(0xFFFF); return; }
                string s = value is System.DateTime ? ((System.DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(value);
                // Text is cut to 4000 characters, where SQL Server returns an nvarchar(max) value
                // whole.
                if (s.Length > 4000) s = s.Substring(0, 4000);
                w.UShort(s.Length * 2);
                w.Bytes(Encoding.Unicode.GetBytes(s));
                return;
            }
            if (isNull) { w.Byte(0); return; }
            w.Byte(length);
            if (this == Int) w.Int(Convert.ToInt32(value));
            else if (this == BigInt) w.Bytes(BitConverter.GetBytes(Convert.ToInt64(value)));
            else if (this == Float) w.Bytes(BitConverter.GetBytes(Convert.ToDouble(value)));
            else if (this == Real) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(value)));
            else if (this == Bit) w.Byte(ToBit(value) ? 1 : 0);
            else
            {
                System.DateTime date = value is System.DateTime ? (System.DateTime)value : SqlRewriter.ParseDate(Convert.ToString(value)).Value;
                System.DateTime origin = new System.DateTime(1900, 1, 1);
                int days = (int)Math.Floor((date - origin).TotalDays);
                long ticks = (long)Math.Round((date - origin.AddDays(days)).TotalMilliseconds * 0.3);
                w.Int(days);
                w.Bytes(BitConverter.GetBytes((uint)ticks));
            }
        }

        private static bool ToBit(object value)
        {
            string s = Convert.ToString(value).Trim().ToLowerInvariant();
            return s == "true" || (s != "false" && s != "0" && s != "");
        }
    }
}
