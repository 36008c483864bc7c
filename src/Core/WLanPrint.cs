using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;


namespace lanvevio.Core
{
    /// <summary>
    /// 标签打印机打印类
    /// </summary>
    public class WLanPrint
    {
        public void PrintBarCode(string barcode)
        {
            byte[] data;
            // The printer's address comes from the settings (PrinterIp, PrinterPort); these values
            // are used when a setting is absent.
            string ip = ConfigurationManager.AppSettings["PrinterIp"] ?? "192.168.1.81";
            int port = int.Parse(ConfigurationManager.AppSettings["PrinterPort"] ?? "9100");
            IPAddress serverIP = System.Net.IPAddress.Parse(ip);
            IPEndPoint point = new IPEndPoint(serverIP, port);

            data = IntermecPrintCommands(barcode);
            DeviceSocket ds = new DeviceSocket();
            ds.Connect(ip, port);
            ds.Send(data);
            ds.Disconnect();
        }
        /// <summary>
        /// 异步发送回调函数
        /// </summary>
        /// <param name="ar">IAsyncResult</param>

        public void OnSend(System.IAsyncResult ar)
        {
        }
        public void OnReceive(System.IAsyncResult ar)
        {
        }

        /// <summary>
        /// 生成Intermec标签打印机指令字节数据；
        /// 使用参考《EasyCoder Pl的用户指南附录A.pdf》
        /// </summary>
        public byte[] IntermecPrintCommands(string barcode)
        {
            // The commands go out as one ordered stream: the buffer clear comes first and P1 last,
            // so every field above is in the buffer when printing starts.
            StringBuilder sb = new StringBuilder();
            sb.Append("\nN\n"); // 清除图像缓冲器方式指令，不要去掉
            sb.Append("A200,100,2,4,1,1,N,\"Example 1\"\n");

            sb.Append("A250,150,2,4,1,1,N,\"Example 2\"\n");
            sb.Append("A200,200,2,8,2,2,N,\"中文测试\"\n");

            // The text lines are fixed sample text; the barcode is the one given.
            sb.Append("B50,60,0,3,2,4,50,B,\"" + barcode + "\"\n");  // 定义条码符号
            sb.Append("P1\n"); // 打印1份
            // Encoding.Default follows the device's code page. The Chinese text line only encodes
            // correctly when that code page supports it.
            return Encoding.Default.GetBytes(sb.ToString ());
            
        }
    }
}
