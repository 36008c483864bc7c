/*
 * Keeps a local SQLite store with three tables: a last-login record, a log, and a configuration
 * record. InItDB creates the tables if they are absent and has to run before the other methods
 * touch them. Every write uses parameterized SQL through SqliteHelper, and InsertLogin and
 * InsertConfig delete all existing rows before inserting, so a successful save leaves one row in
 * that table. GetLastLogin and GetConfig read back only the first row and return an object with
 * default fields when the table is empty.
 */
using lanvevio.Domain;
using System.Data.SQLite;
using System.Linq;
using System.Text;

namespace lanvevio.Core
{
    public class LitDB
    {
       /// <summary>
       /// All three CREATE statements are batched into one string and run in a single call; IF NOT
       /// EXISTS means calling this again leaves existing tables and their rows untouched.
       /// </summary>
       public static void InItDB()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("CREATE TABLE IF NOT EXISTS WMS_HISTORY_LOGIN(");
            sql.AppendLine("uid varchar(32) not null  primary key,");
            sql.AppendLine("userId  varchar(32)   null,--登录人ID");
            sql.AppendLine("userNo   varchar(100)  not null,--登录人编码");
            sql.AppendLine("userPwd   varchar(100)  null,--登录人密码");
            sql.AppendLine("userNick  varchar(100) not null,--用户昵称");
            sql.AppendLine("companyId  varchar(32) not null,--公司ID");
            sql.AppendLine("loginDate  varchar(30) not null --登录时间");
            sql.AppendLine(");");

            sql.AppendLine("CREATE TABLE IF NOT EXISTS WMS_Log(");
            sql.AppendLine("LogId  varchar(32) not null primary key,");
            sql.AppendLine("LogFlag varchar(100)     not null,");
            sql.AppendLine("LogQuestion varchar(2000) );");

            sql.AppendLine("CREATE TABLE IF NOT EXISTS WMS_CONFIG(");
            sql.AppendLine("ConfigId  varchar(32) not null primary key,");
            sql.AppendLine("ConfigName varchar(100) not null,");
            sql.AppendLine("ConfigValue varchar(2000) not null);");


            SqliteHelper.ExecuteNonQuery(sql.ToString());
        }


       public static bool WriteLog(WMSLog log)
        {
            // Returns true when the insert affects at least one row.
            string sql = @" Insert Into  WMS_Log(LogId,LogFlag,LogQuestion)
 values(@LogId,@LogFlag,@LogQuestion)";
            SQLiteParameter[] paras = new SQLiteParameter[] {
                new SQLiteParameter("@LogId",log.LogId),
                 new SQLiteParameter("@LogFlag",log.LogFlag),
                  new SQLiteParameter("@LogQuestion",log.LogQuestion)
            };
            return SqliteHelper.ExecuteNonQuery(SqliteHelper.ConnString, sql, paras) > 0;
        }
        /// <summary>
        /// 写入登录信息
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
       public static bool InsertLogin(HistoryLogin login)
        {
            // The delete and insert run in one command text, so after a successful call the table
            // holds only this login and any earlier one is gone.
            string sql = @" delete  from    WMS_HISTORY_LOGIN;
            Insert INTO WMS_HISTORY_LOGIN(uid,userId,userNo,userPwd,userNick,companyId,loginDate)
            values(@uid,@userId,@userNo,@userPwd,@userNick,@companyId,@loginDate)";
            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@uid",login.uid),
               new SQLiteParameter("@userId",login.UserId),new SQLiteParameter("@userNo",login.UserNo),
              new SQLiteParameter("@userPwd",login.UserPwd),new SQLiteParameter("@userNick",login.UserNick),
              new SQLiteParameter("@companyId",login.CompanyId),new SQLiteParameter("@loginDate",login.LoginDate)
            };
            return SqliteHelper.ExecuteNonQuery(SqliteHelper.ConnString, sql, paras) > 0;
        }
        /// <summary>
        /// 写入配置表
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static bool InsertConfig(WMSConfig config)
        {
            // The delete clears every config row whatever its ConfigName, so saving one setting
            // replaces all others and the table holds a single configuration record.
            string sql = @"delete  from    WMS_CONFIG;        
            Insert  Into  WMS_CONFIG(ConfigId,ConfigName,ConfigValue)
            values(@ConfigId,@ConfigName,@ConfigValue);";
            SQLiteParameter[] paras = new SQLiteParameter[]
            {
                new SQLiteParameter("@ConfigId",config.ConfigId),
               new SQLiteParameter("@ConfigName",config.ConfigName),
              new SQLiteParameter("@ConfigValue",config.ConfigValue)
            };
            return SqliteHelper.ExecuteNonQuery(SqliteHelper.ConnString, sql, paras) > 0;
        }

        public static HistoryLogin GetLastLogin()
        {
            HistoryLogin login = new HistoryLogin();
           // uid is not selected, so the returned object keeps its default uid. loginDate is text,
           // so the descending order compares strings rather than times.
           string  sql = "select  userId,userNo,userPwd,userNick,companyId,loginDate from  WMS_HISTORY_LOGIN Order by  loginDate desc";
            using (SQLiteDataReader sdr = SqliteHelper.ExecuteReader(sql, new SQLiteParameter[0]))
            {
                // Only the first row is read; with no rows, every field keeps the default from the
                // HistoryLogin constructor.
                if (sdr.Read())
                {
                    login.UserId = sdr["userId"].ToString();
                    login.UserNo = sdr["UserNo"].ToString();
                    login.UserPwd = sdr["userPwd"].ToString();
                    login.UserNick = sdr["UserNick"].ToString();
                    login.CompanyId = sdr["CompanyId"].ToString();
                    login.LoginDate = sdr["LoginDate"].ToString();
                }
                sdr.Close();
                sdr.Dispose();

            }
            return login;
        }

        public static WMSConfig GetConfig()
        {
            WMSConfig config = new WMSConfig();

            string sql = "SELECT  ConfigId,ConfigName,ConfigValue FROM WMS_CONFIG";
            using (SQLiteDataReader sdr = SqliteHelper.ExecuteReader(sql, new SQLiteParameter[0]))
            {
                // An empty table yields a WMSConfig whose fields keep their defaults, so callers
                // get an object rather than null.
                if (sdr.Read())
                {
                    config.ConfigId = sdr["ConfigId"].ToString();
                    config.ConfigName = sdr["ConfigName"].ToString();
                    config.ConfigValue = sdr["ConfigValue"].ToString();
                }
                sdr.Close();
                sdr.Dispose();
            }
            return config;
        }
    }
}
