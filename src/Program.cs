/*
 * Calls LitDB.InItDB, then LoadSettings, then runs frm_Main until it closes. Settings must load
 * before any form reads GConfig. A missing app setting leaves its GConfig value null, and the user
 * comes from the settings file, not a login.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Core;
using lanvevio.Domain;

namespace lanvevio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LitDB.InItDB();
            LoadSettings();
            Application.Run(new frm_Main());
        }

        /// <summary>
        /// Fills GConfig from the settings file (lanvevio.exe.config).
        /// </summary>
        public static void LoadSettings()
        {
            var s = ConfigurationManager.AppSettings;
            GConfig.ServerUrl = s["ServerUrl"];
            GConfig.CompanyId = s["CompanyId"];
            GConfig.WarehouseId = s["WarehouseId"];
            GConfig.UserInfo = new HistoryLogin { UserId = s["UserId"], UserNo = s["UserNo"], CompanyId = s["CompanyId"] };
        }
    }
}
