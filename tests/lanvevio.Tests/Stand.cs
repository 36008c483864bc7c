using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using lanvevio.BL;
using lanvevio.Domain;
using WmsStub;

// The tests share GConfig and the open forms, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace lanvevio.Tests
{
    /// <summary>
    /// Starts the server and printer stand-ins once for all tests and points GConfig at them as
    /// Program does from its settings.
    /// </summary>
    public static class Stand
    {
        public static readonly ServerStub Server;
        public static readonly PrinterStub Printer;
        public static readonly int ServerPort = FreePort();

        static Stand()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Server = new ServerStub(ServerPort, Path.Combine(dir, "data.json"));
            Printer = new PrinterStub(0, Path.Combine(dir, "printer-" + Guid.NewGuid().ToString("N") + ".out"));
            Environment.CurrentDirectory = dir;
        }

        /// <summary>
        /// Signs in as the shipped settings do, with the server at the stand-in.
        /// </summary>
        public static void SignIn()
        {
            GConfig.ServerUrl = "http://127.0.0.1:" + ServerPort;
            GConfig.CompanyId = "C001";
            GConfig.WarehouseId = "W001";
            GConfig.UserInfo = new HistoryLogin { UserId = "U001", UserNo = "zhang" };
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Runs action, answering every message box it raises with OK and every modal dialog
        /// with the given handler; returns the texts of the message boxes in order.
        /// </summary>
        public static List<string> Run(Action action, Action<Form> dialog = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Visible || !f.Modal)
                        continue;
                    seen.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(MessageText(f));
                        f.Close();
                    }
                    else if (dialog != null)
                    {
                        dialog(f);
                    }
                }
            };
            t.Start();
            try { action(); }
            finally { t.Stop(); t.Dispose(); }
            Application.DoEvents();
            return messages;
        }

        private static string MessageText(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return f == null ? box.Text : (string)f.GetValue(box);
        }

        /// <summary>
        /// Runs action and returns the requests the server stand-in printed meanwhile for the
        /// given path, each as its JSON.
        /// </summary>
        public static List<string> Sent(string path, Action action)
        {
            TextWriter old = Console.Out;
            StringWriter w = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(w));
            try { action(); }
            finally { Console.SetOut(old); }
            return w.ToString().Split('\n').Where(l => l.StartsWith(path + " ")).Select(l => l.Substring(path.Length + 1).TrimEnd('\r')).ToList();
        }

        /// <summary>
        /// Reads a private field of a form, such as one of its controls.
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Calls a private method of a form, such as a click or key handler.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static).Invoke(o, args);
        }

        /// <summary>
        /// Presses a key on a form with KeyPreview, as the scanner's keyboard does.
        /// </summary>
        public static void Key(Form f, Keys key)
        {
            Call(f, "OnKeyDown", new KeyEventArgs(key));
        }

        public static List<Form> Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Cast<Form>().ToList();
        }
    }
}
