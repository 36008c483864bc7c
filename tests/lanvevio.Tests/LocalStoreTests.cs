using System;
using System.Configuration;
using System.Data.SQLite;
using System.IO;
using System.Text;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Domain;
using WmsStub;
using Xunit;

namespace lanvevio.Tests
{
    public class LocalStoreTests
    {
        /// <summary>
        /// Points the local store at a new database file in a temporary folder and creates its tables.
        /// </summary>
        private static void NewStore()
        {
            // A Guid-named folder gives every call a new, empty database. The connection string
            // must be set before InItDB, which creates the tables in that file.
            string dir = Path.Combine(Path.GetTempPath(), "lanvevio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            SqliteHelper.ConnString = "Data Source=" + Path.Combine(dir, "wms.db");
            LitDB.InItDB();
        }

        private static int Count(string table)
        {
            using (SQLiteDataReader r = SqliteHelper.ExecuteReader("select count(*) from " + table, new SQLiteParameter[0]))
            {
                r.Read();
                // Convert.ToInt32 turns the 64-bit count that System.Data.SQLite returns into an
                // int.
                return Convert.ToInt32(r[0]);
            }
        }

        [Fact]
        public void InsertLogin_keeps_only_the_latest_login_and_GetLastLogin_reads_it_back()
        {
            NewStore();
            HistoryLogin none = LitDB.GetLastLogin();
            // An empty store still returns an object, with UserNo null.
            Assert.Null(none.UserNo);

            Assert.True(LitDB.InsertLogin(new HistoryLogin { uid = "1", UserId = "U001", UserNo = "zhang", UserPwd = "p1", UserNick = "张三", CompanyId = "C001", LoginDate = "2024-05-01 08:00:00" }));
            Assert.True(LitDB.InsertLogin(new HistoryLogin { uid = "2", UserId = "U002", UserNo = "li", UserPwd = "p2", UserNick = "李四", CompanyId = "C002", LoginDate = "2024-04-01 08:00:00" }));
            // Running InItDB again keeps the stored login.
            LitDB.InItDB();

            HistoryLogin last = LitDB.GetLastLogin();
            // The second login is kept even though its LoginDate is earlier, so the kept row is
            // the last one inserted, not the one with the latest date; only one row remains.
            Assert.Equal(1, Count("WMS_HISTORY_LOGIN"));
            Assert.Equal(new[] { "U002", "li", "p2", "李四", "C002", "2024-04-01 08:00:00" },
                new[] { last.UserId, last.UserNo, last.UserPwd, last.UserNick, last.CompanyId, last.LoginDate });
        }

        [Fact]
        public void InsertConfig_keeps_one_config_row_and_GetConfig_reads_it()
        {
            NewStore();
            Assert.True(LitDB.InsertConfig(new WMSConfig { ConfigId = "1", ConfigName = "Printer", ConfigValue = "old" }));
            Assert.True(LitDB.InsertConfig(new WMSConfig { ConfigId = "2", ConfigName = "打印机", ConfigValue = "127.0.0.1" }));

            // The second insert replaces the first, leaving one row that holds the second config's
            // values.
            WMSConfig config = LitDB.GetConfig();
            Assert.Equal(1, Count("WMS_CONFIG"));
            Assert.Equal(new[] { "2", "打印机", "127.0.0.1" }, new[] { config.ConfigId, config.ConfigName, config.ConfigValue });
        }

        [Fact]
        public void WriteLog_stores_the_log_and_it_survives_InItDB()
        {
            NewStore();
            Assert.True(LitDB.WriteLog(new WMSLog { LogId = "L1", LogFlag = "Error", LogQuestion = "库位不存在" }));
            // Running InItDB again must keep the log row.
            LitDB.InItDB();

            using (SQLiteDataReader r = SqliteHelper.ExecuteReader("select LogFlag,LogQuestion from WMS_Log where LogId=@LogId", new[] { new SQLiteParameter("@LogId", "L1") }))
            {
                Assert.True(r.Read());
                Assert.Equal("Error", r["LogFlag"]);
                Assert.Equal("库位不存在", r["LogQuestion"]);
            }
        }

        [Fact]
        public void WriteLog_with_a_repeated_LogId_fails()
        {
            NewStore();
            LitDB.WriteLog(new WMSLog { LogId = "L1", LogFlag = "Error", LogQuestion = "first" });
            // The duplicate key comes back as a SQLiteException rather than a false return, and
            // the first row stays.
            Assert.Throws<SQLiteException>(() => LitDB.WriteLog(new WMSLog { LogId = "L1", LogFlag = "Error", LogQuestion = "second" }));
            Assert.Equal(1, Count("WMS_Log"));
        }

        [Fact]
        public void DesBase64_round_trips_Chinese_text()
        {
            // The text mixes Chinese, Latin letters, digits and spaces. The cipher text must
            // differ from it and decrypt back exactly.
            string secret = EncrypHelper.DesBase64Encrypt("张三 A-01-01 密码123");
            Assert.NotEqual("张三 A-01-01 密码123", secret);
            Assert.Equal("张三 A-01-01 密码123", EncrypHelper.DesBase64Decrypt(secret));
        }

        [Fact]
        public void UnitConvert_truncates_packages_keeps_the_remainder_and_counts_pages()
        {
            // Package counts truncate toward zero: 25 at 12 each gives 2, and -25 gives -2, not
            // -3. The remainder keeps the sign, giving 1 and -1. ConvertToBulkQty(2, 12) is 24, so
            // adding the remainder gives back 25.
            Assert.Equal(2m, UnitConvert.ToPkgCount(25, 12));
            Assert.Equal(-2m, UnitConvert.ToPkgCount(-25, 12));
            Assert.Equal(1m, UnitConvert.ToBulkQty(25, 12));
            Assert.Equal(-1m, UnitConvert.ToBulkQty(-25, 12));
            Assert.Equal(25m, UnitConvert.ConvertToBulkQty(2, 12) + 1);
            // Pages round up: 25 items at 10 a page gives 3, and 20 gives 2. Zero items, or a page
            // size of zero, give 0 rather than an error.
            Assert.Equal(3, UnitConvert.GetPagesCount(25, 10));
            Assert.Equal(2, UnitConvert.GetPagesCount(20, 10));
            Assert.Equal(0, UnitConvert.GetPagesCount(0, 10));
            Assert.Equal(0, UnitConvert.GetPagesCount(25, 0));
        }

        [Fact]
        public void KeyClickVolume_set_then_get_round_trips_through_the_registry()
        {
            // Each value is read back right after it is set. The loop ends on Off, leaving the key
            // click off.
            foreach (KeyClickVolume v in new[] { KeyClickVolume.Off, KeyClickVolume.Soft, KeyClickVolume.Loud, KeyClickVolume.Off })
            {
                Utility.KeyClickVolume = v;
                Assert.Equal(v, Utility.KeyClickVolume);
            }
        }

        [Fact]
        public void PrintBarCode_sends_a_label_with_its_barcode_to_the_printer_the_settings_name()
        {
            // The test's settings name a printer on 127.0.0.1; a printer stand-in listens on their port.
            string outFile = Path.Combine(Path.GetTempPath(), "lanvevio-" + Guid.NewGuid().ToString("N") + ".out");
            PrinterStub printer = new PrinterStub(int.Parse(ConfigurationManager.AppSettings["PrinterPort"]), outFile);
            // Stop in the finally block releases the port even when an assertion fails.
            try
            {
                new WLanPrint().PrintBarCode("BX2026");
                string got = "";
                for (int i = 0; i < 50 && !got.EndsWith("P1\n"); i++)
                {
                    System.Threading.Thread.Sleep(20);
                    got = Encoding.ASCII.GetString(printer.Received());
                }
                // The label must begin and end with these exact bytes, with the barcode text
                // included.
                Assert.StartsWith("\nN\n", got);
                Assert.EndsWith("B50,60,0,3,2,4,50,B,\"BX2026\"\nP1\n", got);
            }
            finally { printer.Stop(); }
        }
    }
}
