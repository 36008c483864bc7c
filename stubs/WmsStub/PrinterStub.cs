// Stand-in for the label printer: a TCP listener that appends every byte it receives to a file,
// one connection after another, so pages land in the order they were sent.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WmsStub
{
    public class PrinterStub
    {
        private readonly TcpListener listener;
        private readonly string outFile;
        private readonly object gate = new object();

        public PrinterStub(int port, string outFile)
        {
            this.outFile = outFile;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); } catch (Exception) { return; }
                Receive(c);
            }
        }

        private void Receive(TcpClient c)
        {
            byte[] buf = new byte[4096];
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    lock (gate)
                    {
                        using (FileStream f = new FileStream(outFile, FileMode.Append))
                            f.Write(buf, 0, n);
                    }
                }
            }
        }

        /// <summary>
        /// Everything received so far.
        /// </summary>
        public byte[] Received()
        {
            lock (gate)
                return File.Exists(outFile) ? File.ReadAllBytes(outFile) : new byte[0];
        }

        public void Stop()
        {
            listener.Stop();
        }
    }
}
