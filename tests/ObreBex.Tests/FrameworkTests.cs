/*
 * Checks that RijndaelEncryptor round-trips data read in short pieces, and that DBHelper falls
 * back to a default for null or DBNull and counts pages from adapter parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using CoolFramework.Core.Helpers;
using CoolFramework.Encryption;
using Xunit;

namespace ObreBex.Tests
{
    /// <summary>
    /// Helpers of CoolFramework.Core: encryption of streams and the database value helpers.
    /// </summary>
    public class FrameworkTests
    {
        /// <summary>A stream that hands out at most seven bytes a read, as a pipe or a network does.</summary>
        private class ShortReadStream : MemoryStream
        {
            public ShortReadStream(byte[] data) : base(data) { }

            /// <summary>
            /// Caps each read at seven bytes; at the end it still returns 0, as a MemoryStream
            /// does.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count)
            {
                return base.Read(buffer, offset, Math.Min(count, 7));
            }
        }

        [Fact]
        public void EncryptedStreamDecryptsWholeWhenReadsComeShort()
        {
            // This is 2500 bytes, with the cast wrapping every 256. Since 2500 = 7 × 357 + 1, the
            // last read yields a single byte.
            byte[] message = Enumerable.Range(0, 2500).Select(i => (byte)i).ToArray();
            var encrypted = new MemoryStream();
            new RijndaelEncryptor("heslo").Encrypt(new ShortReadStream(message), encrypted);

            var decrypted = new MemoryStream();
            new RijndaelEncryptor("heslo").Decrypt(new ShortReadStream(encrypted.ToArray()), decrypted);

            Assert.Equal(message, decrypted.ToArray());
        }

        [Fact]
        public void DatabaseValuesFallBackToTheDefaultAndPagesAreCountedFromThePageSize()
        {
            Assert.Equal(5, DBHelper.GetDBValue<int>(null, 5));
            Assert.Equal(5, DBHelper.GetDBValue<int>(DBNull.Value, 5));
            Assert.Equal(7, DBHelper.GetDBValue<int>(7, 5));

            // The command has no connection, so GetTotalPages must work from the parameter values
            // alone. 25 rows at 10 per page round up to 3 pages; 20 rows give exactly 2.
            var da = new SqlDataAdapter(new SqlCommand());
            da.SelectCommand.Parameters.Add(DBHelper.SqlPageSizeParam, SqlDbType.Int).Value = 10;
            da.SelectCommand.Parameters.Add(DBHelper.SqlTotalRowsParam, SqlDbType.Int).Value = 25;
            Assert.Equal(3, DBHelper.GetTotalPages(da));
            da.SelectCommand.Parameters[DBHelper.SqlTotalRowsParam].Value = 20;
            Assert.Equal(2, DBHelper.GetTotalPages(da));
        }
    }
}
