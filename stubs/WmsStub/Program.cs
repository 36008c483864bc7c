// Starts the stand-ins: the warehouse server and the label printer.
// WmsStub.exe [serverPort=8080] [printerPort=9100] [dataFile=stubs/data.json] [printerOut=printer.out]
using System;
using System.Threading;

namespace WmsStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            int serverPort = args.Length > 0 ? int.Parse(args[0]) : 8080;
            int printerPort = args.Length > 1 ? int.Parse(args[1]) : 9100;
            string dataFile = args.Length > 2 ? args[2] : "stubs/data.json";
            string printerOut = args.Length > 3 ? args[3] : "printer.out";
            new ServerStub(serverPort, dataFile);
            new PrinterStub(printerPort, printerOut);
            Console.WriteLine("server on 127.0.0.1:" + serverPort + ", printer on 127.0.0.1:" + printerPort + " writing " + printerOut);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
