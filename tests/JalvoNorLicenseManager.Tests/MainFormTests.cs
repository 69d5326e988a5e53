/*
 * Tests the form's behaviour that needs no server, together with the hardware id, base 36 encoding
 * and the resource strings.
 */
using JalvoNor.Cryptography;
using JalvoNor.LicenseManager;
using JalvoNor.LicenseManager.Properties;
using Xunit;

// The forms share one Mono Windows Forms driver and the activation tests set process variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalvoNorLicenseManager.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ShowsHardwareIdAndEnablesActivateOnlyWithKeyOrDemo()
        {
            using (MainForm form = new MainForm(new string[0]))
            {
                Assert.Equal(Tools.GetHardwareId(), form.txtHardwareId.Text);
                Assert.True(form.txtHardwareId.ReadOnly);
                // False because the constructor ran UpdateActivateButton with an empty key and
                // demo unchecked.
                Assert.False(form.btnActivate.Enabled);

                // Setting Text raises TextChanged at once, so Enabled is up to date on the next
                // line.
                form.txtLicenseKey.Text = "ABCD-1234";
                Assert.True(form.btnActivate.Enabled);
                form.txtLicenseKey.Text = "";
                Assert.False(form.btnActivate.Enabled);
                form.chkDemo.Checked = true;
                Assert.True(form.btnActivate.Enabled);
            }
        }

        [Theory]
        [InlineData("7", 7)]
        [InlineData("demo", (int)ProductNameEnum.CALTacho)]
        public void FirstArgumentIsTheProductIdWhenNumeric(string argument, int productId)
        {
            // "demo" is not numeric, so the form falls back to CALTacho.
            using (MainForm form = new MainForm(new[] { argument }))
                Assert.Equal(productId, form.productId);
        }

        [Fact]
        public void HardwareIdIsFourBase36GroupsOfTheAppNamesHash()
        {
            // Under Mono the WMI reads fail, so only the app name is hashed.
            Assert.Equal("172A11B-DHKJ8T-1TSI9MG-1KL62UX", Tools.GenerateHardwareId("DrabeVik"));
            // Different app names must give different ids.
            Assert.NotEqual(Tools.GenerateHardwareId("DrabeVik"), Tools.GenerateHardwareId("Other"));
        }

        [Theory]
        [InlineData(0UL, "0")]
        [InlineData(35UL, "Z")]
        [InlineData(36UL, "10")]
        [InlineData(4294967295UL, "1Z141Z3")]
        public void EncodesBase36WithoutPadding(ulong value, string encoded)
        {
            // Digits are inserted at the front: 36 gives 36 % 36 = 0, so "0", then 1 % 36 = 1
            // inserted before it gives "10". The do-while runs once for 0 and gives "0".
            Assert.Equal(encoded, EncoderBase36.Encode(value));
        }

        [Fact]
        public void VirtualMachineMessageLoadsFromTheResources()
        {
            // A wrong resource name would throw inside IsVirtualMachine's try and let the program run.
            Assert.Contains("virtual machine", Resources.ERROR_VM);
        }
    }
}
