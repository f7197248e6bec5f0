// Stand-in for SQL Server, which can't run here: it speaks as much TDS as System.Data.SqlClient
// needs (pre-login without encryption, login, SQL batches) and hands each batch as it is to
// MariaDB. Values come back as NVARCHAR text; the login's user and password are not checked.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    public static class Program
    {
        /// <summary>Usage: SqlServerStandIn.exe PORT "MariaDB connection string"</summary>
        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Serve(listener, args[1]);
        }

        /// <summary>Accepts clients on a started listener, one thread a client.</summary>
        public static void Serve(TcpListener listener, string mariaDb)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Session(client, mariaDb)) { IsBackground = true }.Start();
            }
        }

        private static void Session(TcpClient client, string mariaDb)
        {
            using (client)
            using (MySqlConnection db = new MySqlConnection(mariaDb))
            {
                NetworkStream stream = client.GetStream();
                byte[] message;
                byte type;
                while ((message = Read(stream, out type)) != null)
                {
                    MemoryStream reply = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(reply, Encoding.Unicode);
                    // Messages of any other type are read and dropped with no reply, while SQL
                    // Server also answers RPC requests and attention signals.
                    if (type == 0x12)
                        // VERSION at offset 11 (6 bytes), ENCRYPTION at 17 (1 byte: not supported).
                        w.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 0x02 });
                    else if (type == 0x10)
                    {
                        const string name = "SqlServerStandIn";
                        // The login reply holds only a login acknowledgement and a DONE, without
                        // the environment-change tokens that SQL Server sends.
                        w.Write((byte)0xAD);
                        w.Write((ushort)(1 + 4 + 1 + 2 * name.Length + 4));
                        w.Write(new byte[] { 0x01, 0x74, 0x00, 0x00, 0x04, (byte)name.Length });
                        w.Write(Encoding.Unicode.GetBytes(name));
                        w.Write(new byte[] { 1, 0, 0, 0 });
                        Done(w, 0, 0, 0);
                    }
                    else if (type == 0x01)
                        Batch(w, db, Encoding.Unicode.GetString(message, BitConverter.ToInt32(message, 0),
                                                                message.Length - BitConverter.ToInt32(message, 0)));
                    else
                        continue;
                    Send(stream, reply.ToArray());
                }
            }
        }

        /// <summary>Runs the SQL on MariaDB and writes each result, or MariaDB's error, as tokens.</summary>
        private static void Batch(BinaryWriter w, MySqlConnection db, string sql)
        {
            try
            {
                if (db.State != System.Data.ConnectionState.Open)
                    db.Open();
                using (MySqlCommand command = new MySqlCommand(sql, db))
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    bool more;
                    do
                    {
                        long rows = 0;
                        bool select = reader.FieldCount > 0;
                        if (select)
                        {
                            w.Write((byte)0x81);
                            w.Write((ushort)reader.FieldCount);
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                w.Write(new byte[] { 0, 0, 0, 0, 0x01, 0x00, 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                                BVarChar(w, reader.GetName(i));
                            }
                            while (reader.Read())
                            {
                                w.Write((byte)0xD1);
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    if (reader.IsDBNull(i))
                                        w.Write((ushort)0xFFFF);
                                    else
                                    {
                                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture));
                                        w.Write((ushort)text.Length);
                                        w.Write(text);
                                    }
                                }
                                rows++;
                            }
                        }
                        else
                            rows = Math.Max(0, reader.RecordsAffected);
                        more = reader.NextResult();
                        // SqlClient counts the rows of a DONE whose command is not a select.
                        Done(w, (ushort)(0x0010 | (more ? 0x0001 : 0)), (ushort)(select ? 0xC1 : 0), rows);
                    } while (more);
                }
            }
            catch (MySqlException e)
            {
                MemoryStream token = new MemoryStream();
                BinaryWriter t = new BinaryWriter(token, Encoding.Unicode);
                // The error token carries MariaDB's error number and text, not SQL Server's own
                // number and message.
                t.Write(e.Number);
                t.Write(new byte[] { 1, 16 });
                t.Write((ushort)e.Message.Length);
                t.Write(Encoding.Unicode.GetBytes(e.Message));
                BVarChar(t, "SqlServerStandIn");
                BVarChar(t, "");
                t.Write(1);
                w.Write((byte)0xAA);
                w.Write((ushort)token.Length);
                w.Write(token.ToArray());
                Done(w, 0x0002, 0xC1, 0);
            }
        }

        private static void Done(BinaryWriter w, ushort status, ushort command, long rows)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        private static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }

        /// <summary>Reads one message, packet by packet, until the packet marked last; null at the end.</summary>
        private static byte[] Read(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(stream, header))
                    return null;
                type = header[0];
                byte[] payload = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(stream, payload))
                    return null;
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        private static bool Fill(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        /// <summary>Sends a reply as tabular-result packets of at most 4096 bytes.</summary>
        private static void Send(Stream stream, byte[] data)
        {
            byte id = 1;
            int offset = 0;
            do
            {
                int size = Math.Min(4096 - 8, data.Length - offset);
                bool last = offset + size == data.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0, id++, 0 }, 0, 8);
                stream.Write(data, offset, size);
                offset += size;
            } while (offset < data.Length);
        }
    }
}
