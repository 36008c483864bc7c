/*
 * Builds full paths to four .wav prompt sounds that sit beside the running assembly by taking the
 * directory part of the executing assembly's CodeBase and appending a fixed file name; every
 * getter recomputes its path on each read, with nothing cached.
 */
using System.IO;
using System.Reflection;

namespace lanvevio.BL
{
    public class ConfigParams
    {
        /// <summary>
        /// 扫描错误提示音文件
        /// </summary>
        public static string SoundWavForErrorPath
        {
            get
            {
                // For example, a CodeBase ending in \App\app.exe gives \App plus \error.wav, and
                // each getter below follows the same pattern.
                return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\error.wav";
            }
        }
        /// <summary>
        /// 拣货成功提示音
        /// </summary>
        public static string TAKE_SUCCESS
        {
            get
            {
                return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\zccg.wav";
            }
        }
        public static string PGError
        {
            get
            {
                return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\pgError.wav";
            }
        }
        public static string PGOK
        {
            get
            {
                return System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + @"\pgOk.wav";
            }
        }
    }
}
