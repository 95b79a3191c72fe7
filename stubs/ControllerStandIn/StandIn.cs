// Stands in for the controllers, which are devices and can't be had here. It listens on
// 127.0.0.1 only, plays two controllers and answers the program's plain-text UDP requests
// from its own state, printing a line for each request it handles.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ControllerStandIn
{
    /// <summary>
    /// Main binds a loopback socket, and Serve receives one datagram at a time until Dispose closes
    /// the socket, which ends the loop through the caught exception. Handle answers LOCATE with one
    /// CONTROLLER reply per device. Any other request goes, by the MAC in its second word, to
    /// CarryOut, whose OK or ERROR text is sent back to the sender. Each Device keeps its mode and
    /// interface lines in memory only, and RESTORE copies the factory array back.
    /// </summary>
    public class StandIn : IDisposable
    {
        /// <summary>
        /// One controller; each interface is its locate line:
        /// "name DHCP|STATIC ip mask gateway RO|RW".
        /// </summary>
        private class Device
        {
            public string Mac;
            public string Mode = "Application";
            public string[] Interfaces;
            public string[] FactoryInterfaces;
        }

        private readonly UdpClient socket;
        private readonly List<Device> devices = new List<Device>();

        public StandIn(int port)
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            devices.Add(NewDevice("00:50:C2:4A:10:01", "192.168.1.101"));
            devices.Add(NewDevice("00:50:C2:4A:10:02", "192.168.1.102"));
        }

        /// <summary>
        /// A writable interface that starts on DHCP and a read-only one with fixed settings.
        /// </summary>
        private static Device NewDevice(string mac, string leasedAddress)
        {
            string[] interfaces = { "eth0 DHCP " + leasedAddress + " 255.255.255.0 192.168.1.1 RW",
                "eth1 STATIC 10.0.0.1 255.255.255.0 0.0.0.0 RO" };
            return new Device { Mac = mac, Interfaces = (string[])interfaces.Clone(), FactoryInterfaces = interfaces };
        }

        /// <summary>
        /// Handles requests until the stand-in is disposed.
        /// </summary>
        public void Serve()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] data;
                try
                {
                    data = socket.Receive(ref from);
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Handle(Encoding.ASCII.GetString(data), from);
            }
        }

        private void Handle(string request, IPEndPoint from)
        {
            if (request == "LOCATE")
            {
                foreach (Device device in devices)
                    Reply(from, "CONTROLLER " + device.Mac + " " + device.Mode + "\n" + String.Join("\n", device.Interfaces));
                Console.WriteLine("LOCATE from {0}: answered for {1} controllers", from, devices.Count);
                return;
            }
            // Commands name the controller by its MAC address; other controllers stay silent.
            string[] words = request.Split(' ');
            Device target = words.Length > 1 ? devices.Find(device => device.Mac == words[1]) : null;
            if (target == null)
            {
                Console.WriteLine("{0}: no such controller, not answered", request);
                return;
            }
            string answer = CarryOut(target, words);
            Console.WriteLine("{0}: {1}", request, answer);
            Reply(from, answer);
        }

        private static string CarryOut(Device device, string[] words)
        {
            switch (words[0])
            {
                case "SET":
                    // SET mac index DHCP, or SET mac index STATIC ip mask gateway
                    int index;
                    if (words.Length < 4 || !Int32.TryParse(words[2], out index) || index < 0 || index >= device.Interfaces.Length)
                        return "ERROR Controller " + device.Mac + " has no such interface.";
                    string[] fields = device.Interfaces[index].Split(' ');
                    if (fields[5] == "RO")
                        return "ERROR Interface " + fields[0] + " of controller " + device.Mac + " is read-only.";
                    fields[1] = words[3];
                    if (words[3] == "STATIC")
                        Array.Copy(words, 4, fields, 2, 3);
                    device.Interfaces[index] = String.Join(" ", fields);
                    return "OK Interface " + fields[0] + " set to " + String.Join(" ", fields, 1, 4) + ".";
                case "REBOOT":
                    device.Mode = "Application";
                    return "OK Controller restarted in Application mode; saved settings kept.";
                case "START_APPLICATION":
                    device.Mode = "Application";
                    return "OK Application started.";
                case "START_BOOTLOADER":
                    device.Mode = "Bootloader";
                    return "OK Bootloader started.";
                case "START_RECOVERY":
                    device.Mode = "Recovery";
                    return "OK Recovery mode started.";
                case "RESTORE":
                    device.Interfaces = (string[])device.FactoryInterfaces.Clone();
                    return "OK Factory default network settings restored.";
                default:
                    return "ERROR Unknown command " + words[0] + ".";
            }
        }

        private void Reply(IPEndPoint to, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            socket.Send(data, data.Length, to);
        }

        public void Dispose()
        {
            socket.Close();
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? Int32.Parse(args[0]) : 50505;
            Console.WriteLine("Controller stand-in listening on 127.0.0.1:{0}", port);
            new StandIn(port).Serve();
        }
    }
}
