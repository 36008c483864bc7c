using System.Net.Sockets;
using System.Text;

namespace lanvevio.Core
{
    /// <summary>
    /// A plain TCP connection to a device such as the label printer.
    /// </summary>
    public class DeviceSocket
    {
        private TcpClient client;

        public void Connect(string host, int port)
        {
            client = new TcpClient(host, port);
        }

        /// <summary>
        /// The printer reads Chinese text in GB2312.
        /// </summary>
        public void Send(string text)
        {
            Send(Encoding.GetEncoding("GB2312").GetBytes(text));
        }

        /// <summary>
        /// Sends bytes already encoded, such as built printer commands.
        /// </summary>
        public void Send(byte[] data)
        {
            client.GetStream().Write(data, 0, data.Length);
        }

        public void Disconnect()
        {
            client.Close();
        }
    }
}
