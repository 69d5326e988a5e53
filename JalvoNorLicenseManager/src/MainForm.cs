/*
 * Activates the program from a form that shows the hardware id and sends either a license key or a
 * demo request to the web service. The click handler starts the service call on a worker task and
 * stores it in the activation field, then starts a timer. Each tick either advances the progress
 * bar or, once the task has finished, shows its error or its answer and re-enables the button. The
 * tick reads the task that the click stored, so the timer must only be started after that field is
 * set.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using JalvoNor.LicenseDatamodel;

namespace JalvoNor.LicenseManager
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The license file from the server's answer is saved under this name beside the program.
        /// </summary>
        internal const string LicenseFileName = "License.xml";

        /// <summary>
        /// Set once in the constructor from the first command-line argument; the parsed double is
        /// truncated toward zero by the int cast.
        /// </summary>
        internal readonly int productId;
        /// <summary>
        /// Replaced on every click and read by every timer tick.
        /// </summary>
        private Task<LicenseInfo> activation;

        public MainForm(string[] args)
        {
            Tools.IsVirtualMachine();

            InitializeComponent();

            // A numeric first argument is the product id, otherwise the one product is meant.
            productId = args.Length > 0 && args[0].IsNumeric() ? (int)Double.Parse(args[0]) : (int)ProductNameEnum.CALTacho;
            txtHardwareId.Text = Tools.GetHardwareId();
            // Run once so that the button starts disabled while the key is empty and demo is
            // unchecked.
            UpdateActivateButton(this, EventArgs.Empty);
        }

        /// <summary>
        /// Also wired to TextChanged and CheckedChanged. A key made only of spaces enables the
        /// button, then goes out as an empty key after Trim.
        /// </summary>
        private void UpdateActivateButton(object sender, EventArgs e)
        {
            btnActivate.Enabled = txtLicenseKey.Text.Length > 0 || chkDemo.Checked;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Blocks a second request while one is running; the last tick enables it again.
            btnActivate.Enabled = false;
            lblStatus.Text = String.Empty;
            progressBar.Value = 0;

            // When demo is checked, any typed key is ignored.
            if (chkDemo.Checked)
            {
                DemoActivationinfo demo = new DemoActivationinfo()
                {
                    HardwareId = txtHardwareId.Text,
                    ProductId = productId,
                    ActivationTime = DateTime.Now
                };
                // The proxy call blocks, so it runs off the UI thread; the form only reads the
                // task from the timer.
                activation = Task.Run(() => Tools.LicenseWebservice().ActivateDemo(demo));
            }
            else
            {
                LicenseInfo license = new LicenseInfo()
                {
                    LicenseKey = txtLicenseKey.Text.Trim(),
                    HardwareId = txtHardwareId.Text,
                    ProductId = productId,
                    IpAdress = Tools.GetLocalIp(),
                    Status = ActivationStatus.Unknown
                };
                activation = Task.Run(() => Tools.LicenseWebservice().ActivateLicenseKey(license));
            }

            // The timer moves the bar on the form's own thread until the answer is in.
            timerProgress.Start();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            if (!activation.IsCompleted)
            {
                // The modulo keeps Value between 0 and Maximum, so the bar wraps instead of going
                // out of range: with Maximum 100 and Step 5, 100 becomes 105 % 101 = 4.
                progressBar.Value = (progressBar.Value + progressBar.Step) % (progressBar.Maximum + 1);
                return;
            }

            timerProgress.Stop();
            progressBar.Value = progressBar.Maximum;

            // Exception is an AggregateException; GetBaseException yields the innermost error,
            // such as a failed connection.
            if (activation.IsFaulted)
                lblStatus.Text = activation.Exception.GetBaseException().Message;
            else
                ShowAnswer(activation.Result);

            UpdateActivateButton(this, EventArgs.Empty);
        }

        /// <summary>
        /// Internal so tests can call it directly. Any status without its own text is shown by its
        /// enum name with underscores made spaces, so Demo_Period_exceeded reads "Demo Period
        /// exceeded".
        /// </summary>
        internal void ShowAnswer(LicenseInfo answer)
        {
            switch (answer.Status)
            {
                case ActivationStatus.LicenseKey_not_found:
                    lblStatus.Text = LogTexts.LicenseNotFound;
                    break;
                case ActivationStatus.LicenseKey_not_valid:
                    lblStatus.Text = LogTexts.LicenseNotValid;
                    break;
                case ActivationStatus.LicenseKey_is_valid:
                    lblStatus.Text = LogTexts.LicenseValid;
                    break;
                default:
                    lblStatus.Text = answer.Status.ToString().Replace('_', ' ');
                    break;
            }

            // An existing license file is overwritten; an empty or missing file in the answer
            // leaves it alone.
            if (answer.Licensefile != null && answer.Licensefile.Length > 0)
                File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenseFileName), answer.Licensefile);
        }
    }
}
