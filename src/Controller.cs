using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ICC_Device_Locator
{
    /// <summary>
    /// One located controller, and the work functions that ProgressForm runs to reach
    /// controllers. Requests are plain-text UDP datagrams sent to the LocateAddress and
    /// LocatePort settings; a controller answers to the sender.
    /// </summary>
    public class Controller
    {
        /// <summary>
        /// How long replies to a locate request are gathered, in milliseconds.
        /// </summary>
        private const int LocateWindow = 2000;
        /// <summary>
        /// How long a command waits for the controller's reply, in milliseconds.
        /// </summary>
        private const int ReplyTimeout = 3000;

        public string MacAddress { get; private set; }
        public string Mode { get; private set; }
        public List<NetworkSettingsForm.NetworkInterfaceInfo> Interfaces { get; private set; }

        /// <summary>
        /// A locate reply: "CONTROLLER mac mode", then one line per interface:
        /// "name DHCP|STATIC ip mask gateway RO|RW".
        /// </summary>
        private static Controller Parse(string reply)
        {
            string[] lines = reply.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string[] head = lines[0].Split(' ');
            if (head.Length != 3 || head[0] != "CONTROLLER")
                return null;
            Controller controller = new Controller { MacAddress = head[1], Mode = head[2],
                Interfaces = new List<NetworkSettingsForm.NetworkInterfaceInfo>() };
            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split(' ');
                controller.Interfaces.Add(new NetworkSettingsForm.NetworkInterfaceInfo(fields[0], fields[1] == "DHCP",
                    IPAddress.Parse(fields[2]), IPAddress.Parse(fields[3]), IPAddress.Parse(fields[4]), fields[5] == "RO"));
            }
            return controller;
        }

        /// <summary>
        /// Work function: sends one locate request and gathers the replies for LocateWindow.
        /// The controllers found are added to the List&lt;Controller&gt; given as the argument.
        /// </summary>
        public static void Locate(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            List<Controller> found = new List<Controller>();
            worker.ReportProgress(0, "Locating controllers...");
            using (UdpClient client = SendRequest("LOCATE"))
            {
                ReadReplies(client, worker, e, LocateWindow, reply =>
                {
                    Controller controller = Parse(reply);
                    if (controller != null)
                        found.Add(controller);
                    return false;
                });
            }
            if (e.Cancel)
                return;
            ((List<Controller>)e.Argument).AddRange(found);
            e.Result = String.Format("{0} controller(s) found.", found.Count);
        }

        /// <summary>
        /// The command that sets one interface, named by its index in Interfaces, to DHCP or to
        /// static settings.
        /// </summary>
        public static string NetworkSettingsCommand(string macAddress, byte interfaceIndex, bool isDhcp,
            IPAddress ipAddress, IPAddress subnetMask, IPAddress defaultGateway)
        {
            return isDhcp ? String.Format("SET {0} {1} DHCP", macAddress, interfaceIndex)
                : String.Format("SET {0} {1} STATIC {2} {3} {4}", macAddress, interfaceIndex, ipAddress, subnetMask, defaultGateway);
        }

        /// <summary>
        /// Work function: sends the command given as the argument, "COMMAND mac ...", and waits
        /// for the controller's reply, "OK text" or "ERROR text". The text is the result, or
        /// the message of the failure.
        /// </summary>
        public static void SendCommand(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            string command = (string)e.Argument;
            string macAddress = command.Split(' ')[1];
            string reply = null;
            worker.ReportProgress(0, "Waiting for controller " + macAddress + "...");
            using (UdpClient client = SendRequest(command))
            {
                ReadReplies(client, worker, e, ReplyTimeout, text =>
                {
                    reply = text;
                    return true;
                });
            }
            if (e.Cancel)
                return;
            if (reply == null)
                throw new TimeoutException("No reply from controller " + macAddress + ".");
            if (reply.StartsWith("ERROR "))
                throw new InvalidOperationException(reply.Substring(6));
            e.Result = reply.Substring(reply.IndexOf(' ') + 1);
        }

        /// <summary>
        /// Sends one request to the configured address and port, from a new socket that then
        /// receives the replies.
        /// </summary>
        private static UdpClient SendRequest(string request)
        {
            IPEndPoint target = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["LocateAddress"]),
                Int32.Parse(ConfigurationManager.AppSettings["LocatePort"]));
            UdpClient client = new UdpClient(0);
            client.EnableBroadcast = true;
            byte[] data = Encoding.ASCII.GetBytes(request);
            client.Send(data, data.Length, target);
            return client;
        }

        /// <summary>
        /// Hands each reply to handle until it returns true, the time runs out or the worker is
        /// cancelled; progress runs over the time.
        /// </summary>
        private static void ReadReplies(UdpClient client, BackgroundWorker worker, DoWorkEventArgs e, int milliseconds, Func<string, bool> handle)
        {
            Stopwatch clock = Stopwatch.StartNew();
            for (long elapsed = 0; elapsed < milliseconds; elapsed = clock.ElapsedMilliseconds)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                worker.ReportProgress((int)(elapsed * 100 / milliseconds));
                if (client.Client.Poll(100000, SelectMode.SelectRead))
                {
                    IPEndPoint from = null;
                    if (handle(Encoding.ASCII.GetString(client.Receive(ref from))))
                        return;
                }
            }
        }
    }
}
