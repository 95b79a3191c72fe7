/*
 * Exercises Controller's locate and command work functions against a StandIn server, and
 * ProgressForm's handling of a result, an error and a cancel. Run calls a work function directly
 * with a fresh BackgroundWorker, so its Result and any exception reach the test thread. Locate
 * also checks that the summary text matches the count. Tests that change a controller read it back
 * with a second Locate, and the button tests take their command text from each button's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ControllerStandIn;
using Xunit;

// The tests share one stand-in port, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ICC_Device_Locator.Tests
{
    /// <summary>
    /// Each test gets a new stand-in on the port of the tests' App.config, which also points
    /// the program at 127.0.0.1.
    /// </summary>
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Int32.Parse throws if the LocatePort setting is missing or not a number, so construction
        /// fails for every test.
        /// </summary>
        private readonly StandIn standIn = new StandIn(Int32.Parse(ConfigurationManager.AppSettings["LocatePort"]));

        public ControllerTests()
        {
            // xUnit builds a new instance per test, so each test starts from the StandIn's initial
            // controllers. The background thread does not keep the test process alive.
            new Thread(standIn.Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Runs after each test, before the next test's constructor makes a new StandIn on the
            // same port.
            standIn.Dispose();
        }

        /// <summary>
        /// Runs a work function as ProgressForm's worker does, on this thread.
        /// </summary>
        private static DoWorkEventArgs Run(DoWorkEventHandler workFunction, object argument)
        {
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            DoWorkEventArgs e = new DoWorkEventArgs(argument);
            // The handler is called directly, not through RunWorkerAsync, so an exception
            // propagates to the caller, where Assert.Throws catches it. CancellationPending also
            // stays false.
            workFunction(worker, e);
            return e;
        }

        private static List<Controller> Locate()
        {
            List<Controller> found = new List<Controller>();
            // Controller.Locate fills the list passed as the argument and sets Result to a
            // summary.
            object result = Run(Controller.Locate, found).Result;
            // With two controllers found, the expected text is "2 controller(s) found."
            Assert.Equal(String.Format("{0} controller(s) found.", found.Count), result);
            return found;
        }

        [Fact]
        public void LocateFindsBothControllers()
        {
            List<Controller> found = Locate();
            // The sequences are compared element by element, so the order of discovery matters.
            Assert.Equal(new[] { "00:50:C2:4A:10:01", "00:50:C2:4A:10:02" }, found.ConvertAll(c => c.MacAddress));
            foreach (Controller controller in found)
            {
                Assert.Equal("Application", controller.Mode);
                Assert.Equal(2, controller.Interfaces.Count);
                Assert.True(controller.Interfaces[0].DhcpEnabled);
                Assert.False(controller.Interfaces[0].IsReadOnly);
                Assert.Equal("10.0.0.1", controller.Interfaces[1].IpAddress.ToString());
                Assert.Equal("255.255.255.0", controller.Interfaces[1].SubnetMask.ToString());
                Assert.True(controller.Interfaces[1].IsReadOnly);
            }
            Assert.Equal("192.168.1.102", found[1].Interfaces[0].IpAddress.ToString());
        }

        [Fact]
        public void NetworkSettingsReachTheNamedControllerAlone()
        {
            string command = Controller.NetworkSettingsCommand(Locate()[0].MacAddress, 0, false,
                IPAddress.Parse("172.16.5.20"), IPAddress.Parse("255.255.0.0"), IPAddress.Parse("172.16.0.1"));
            // The reply to a network settings command is expected to name the interface it
            // changed.
            Assert.Contains("eth0", (string)Run(Controller.SendCommand, command).Result);
            List<Controller> found = Locate();
            NetworkSettingsForm.NetworkInterfaceInfo changed = found[0].Interfaces[0];
            Assert.False(changed.DhcpEnabled);
            Assert.Equal("172.16.5.20", changed.IpAddress.ToString());
            Assert.Equal("255.255.0.0", changed.SubnetMask.ToString());
            Assert.Equal("172.16.0.1", changed.DefaultGateway.ToString());
            // The second controller keeps its DHCP settings, so only the controller with the given
            // MAC took the command.
            Assert.True(found[1].Interfaces[0].DhcpEnabled);
            Assert.Equal("192.168.1.102", found[1].Interfaces[0].IpAddress.ToString());
        }

        [Fact]
        public void ReadOnlyInterfaceRefusalIsTheFailure()
        {
            // Interface 1 is the read-only one. DHCP is requested, so no addresses are passed.
            string command = Controller.NetworkSettingsCommand(Locate()[0].MacAddress, 1, true, null, null, null);
            // The controller's refusal surfaces from SendCommand as an InvalidOperationException
            // whose message contains the refusal text.
            Exception failure = Assert.Throws<InvalidOperationException>(() => Run(Controller.SendCommand, command));
            Assert.Contains("read-only", failure.Message);
        }

        /// <summary>
        /// Sends the command of a main window button for one controller, as the button does.
        /// </summary>
        private static object Press(string buttonName, string macAddress)
        {
            using (DeviceLocator window = new DeviceLocator())
            {
                // The window is built only to read a button's Tag, which holds the command word.
                // The MAC follows it after one space.
                return Run(Controller.SendCommand, window.Controls[buttonName].Tag + " " + macAddress).Result;
            }
        }

        [Theory]
        [InlineData("startBootloaderButton", "startRecoveryButton", "Bootloader", false)]
        [InlineData("startRecoveryButton", "startBootloaderButton", "Recovery", false)]
        [InlineData("startApplicationButton", "startBootloaderButton", "Application", false)]
        [InlineData("rebootButton", "startRecoveryButton", "Application", false)]
        [InlineData("systemRestoreButton", "startBootloaderButton", "Bootloader", true)]
        public void CommandButtonChangesTheController(string buttonName, string firstButtonName, string mode, bool dhcp)
        {
            string macAddress = Locate()[0].MacAddress;
            Press(firstButtonName, macAddress);
            Run(Controller.SendCommand, Controller.NetworkSettingsCommand(macAddress, 0, false,
                IPAddress.Parse("172.16.5.20"), IPAddress.Parse("255.255.0.0"), IPAddress.Parse("172.16.0.1")));
            Press(buttonName, macAddress);
            Controller controller = Locate()[0];
            Assert.Equal(mode, controller.Mode);
            Assert.Equal(dhcp, controller.Interfaces[0].DhcpEnabled);
            Assert.Equal(dhcp ? "192.168.1.101" : "172.16.5.20", controller.Interfaces[0].IpAddress.ToString());
        }

        [Fact]
        public void CommandForAnUnknownControllerEndsInNoReply()
        {
            // No controller answers for this MAC, so SendCommand gives up with a TimeoutException
            // that names it.
            Exception failure = Assert.Throws<TimeoutException>(() => Press("rebootButton", "00:00:00:00:00:00"));
            Assert.Equal("No reply from controller 00:00:00:00:00:00.", failure.Message);
        }

        [Fact]
        public void ProgressFormEndsOkWithTheResultText()
        {
            // Work that sets Result closes the dialog with OK and shows the result text in the
            // status control.
            using (ProgressForm progress = new ProgressForm("Work", (s, e) => e.Result = "Done.", null))
            {
                Assert.Equal(DialogResult.OK, progress.ShowDialog());
                Assert.Equal("Done.", progress.Controls["status"].Text);
            }
        }

        [Fact]
        public void ProgressFormShowsTheErrorOfWorkThatThrows()
        {
            // An exception from the work closes the dialog with Cancel and shows the exception
            // message as the status.
            using (ProgressForm progress = new ProgressForm("Work", (s, e) => { throw new InvalidOperationException("Broken."); }, null))
            {
                Assert.Equal(DialogResult.Cancel, progress.ShowDialog());
                Assert.Equal("Broken.", progress.Controls["status"].Text);
            }
        }

        [Fact]
        public void ProgressFormCancelStopsTheWorkAndWaitsForIt()
        {
            bool ended = false;
            // Set to null first so the lambda can capture the variable before the form exists.
            ProgressForm progress = null;
            progress = new ProgressForm("Work", (s, e) =>
            {
                // BeginInvoke queues the Cancel click on the UI thread, so the work thread does
                // not wait for it.
                progress.BeginInvoke(new MethodInvoker(((Button)progress.Controls["cancel"]).PerformClick));
                // Polls up to 500 times at 10 ms, about 5 seconds, until cancellation is
                // requested. Copying it into e.Cancel ends the loop and marks the work as
                // cancelled.
                for (int i = 0; i < 500 && !e.Cancel; i++)
                {
                    Thread.Sleep(10);
                    e.Cancel = ((BackgroundWorker)s).CancellationPending;
                }
                // This extra delay after cancelling lets the final assert tell whether the dialog
                // waited for the work.
                Thread.Sleep(500);
                ended = true;
            }, null);
            using (progress)
            {
                Assert.Equal(DialogResult.Cancel, progress.ShowDialog());
            }
            // The dialog closes only once the work has ended.
            Assert.True(ended);
        }
    }
}
