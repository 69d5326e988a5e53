/*
 * Drives MainForm end to end against the test LicenseServer on a fixed loopback port. xUnit
 * creates a new instance per test, so each test gets a fresh server, and Dispose closes it again.
 * The constructor sets the service URL and the IP probe host as process variables before any form
 * is built. Activate clicks the button and pumps window messages until the status label is filled,
 * which lets the form's timer see the finished task.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using JalvoNor.LicenseDatamodel;
using JalvoNor.LicenseManager;
using JalvoNor.LicenseServerStub;
using Xunit;

namespace JalvoNorLicenseManager.Tests
{
    public class ActivationTests : IDisposable
    {
        /// <summary>
        /// Every test opens a listener on this same port, so tests cannot run side by side;
        /// MainFormTests turns off parallel runs for the whole assembly.
        /// </summary>
        private const int Port = 18090;
        /// <summary>
        /// Field initializers run before the constructor body, so the server is already listening
        /// when the variables are set.
        /// </summary>
        private readonly LicenseServer server = new LicenseServer(Port);

        public ActivationTests()
        {
            Environment.SetEnvironmentVariable("LICENSE_WEBSERVICE_URL", "http://127.0.0.1:" + Port + "/LicenseService.svc");
            Environment.SetEnvironmentVariable("LICENSE_IP_PROBE_HOST", "127.0.0.1");
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// The loop can end on non-empty text only because the click clears the label first and the
        /// tick fills it only once the task is done. After 30 seconds the text is returned as it
        /// is, possibly empty, and the assertion fails.
        /// </summary>
        private static string Activate(MainForm form)
        {
            form.Show();
            // PerformClick does nothing on a disabled button, which the keyboard test relies on.
            form.btnActivate.PerformClick();
            Stopwatch watch = Stopwatch.StartNew();
            while (form.lblStatus.Text.Length == 0 && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                // Timer ticks are delivered through this thread's message loop, so without
                // DoEvents the label would never change.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return form.lblStatus.Text;
        }

        [Fact]
        public void LicenseKeyIsSentWithHardwareIdAndRefusalShown()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                form.txtLicenseKey.Text = "ABCD-1234";

                // The server answers every key with LicenseKey_not_found.
                Assert.Equal(LogTexts.LicenseNotFound, Activate(form));
                LicenseInfo sent = Assert.IsType<LicenseInfo>(server.LastRequest);
                Assert.Equal("ABCD-1234", sent.LicenseKey);
                Assert.Equal(Tools.GetHardwareId(), sent.HardwareId);
                // With no arguments the form falls back to CALTacho.
                Assert.Equal((int)ProductNameEnum.CALTacho, sent.ProductId);
            }
        }

        [Fact]
        public void DemoIsSentAndRefusalShown()
        {
            using (MainForm form = new MainForm(new[] { "3" }))
            {
                form.chkDemo.Checked = true;

                // Demo_Period_exceeded has no text of its own, so the form shows the enum name
                // with spaces.
                Assert.Equal("Demo Period exceeded", Activate(form));
                DemoActivationinfo sent = Assert.IsType<DemoActivationinfo>(server.LastRequest);
                Assert.Equal(Tools.GetHardwareId(), sent.HardwareId);
                Assert.Equal(3, sent.ProductId);
            }
        }

        /// <summary>
        /// With no key and demo unchecked the button stays disabled; the loop gives a stray request
        /// two seconds to arrive.
        /// </summary>
        [Fact]
        public void DisabledActivateSendsNothingWhenPressedFromTheKeyboard()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                form.Show();
                form.btnActivate.PerformClick();
                Stopwatch watch = Stopwatch.StartNew();
                while (server.LastRequest == null && watch.Elapsed < TimeSpan.FromSeconds(2))
                    Application.DoEvents();

                Assert.Null(server.LastRequest);
            }
        }

        [Fact]
        public void UnreachableServerShowsTheConnectionError()
        {
            // Closing the listener first makes the connection fail, so the task faults and its
            // message is shown.
            server.Dispose();
            using (MainForm form = new MainForm(new string[0]))
            {
                form.txtLicenseKey.Text = "ABCD-1234";

                Assert.Contains("Connect", Activate(form));
            }
        }

        [Fact]
        public void LicenseFileInTheAnswerIsSavedBesideTheProgram()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MainForm.LicenseFileName);
            using (MainForm form = new MainForm(new string[0]))
            {
                // Calls ShowAnswer directly, so no server is involved.
                form.ShowAnswer(new LicenseInfo() { Status = ActivationStatus.LicenseKey_is_valid, Licensefile = new byte[] { 1, 2, 3 } });

                Assert.Equal(LogTexts.LicenseValid, form.lblStatus.Text);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            }
            // Removes the file written beside the test binaries.
            File.Delete(path);
        }
    }
}
