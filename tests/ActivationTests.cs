/*
 * Tests the activation check, the registry store it reads and the product activation dialog. Each
 * test uses a per-user registry subkey that the constructor empties first, so no stored value
 * passes from one test to the next. A license key is ComputeHash over the ROC number, company
 * name, this machine's disk id, agent code and serial run together, with SystemID. From that the
 * tests build keys that either fail for a foreign disk or pass the key check and fail at a made-up
 * activation code. The dialog tests fill boxes by name, click buttons and read back the joined
 * license boxes.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using SolvoRio.Library.Security;
using SolvoRio.Library_Resources;
using SolvoRio.Library_Resources.StandardForm;
using Xunit;

namespace Security.Tests
{
    /// <summary>Activation refuses throughout: no test makes or stores a valid activation code.</summary>
    public class ActivationTests
    {
        /// <summary>
        /// Passed as the system id to ComputeHash, CheckActivation and VerifyActivationCode alike,
        /// so the keys built here are hashed with the same id the check is given.
        /// </summary>
        private const string SystemID = "TEST-SYSTEM";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It points the
        /// static RegistryInfo at a test subkey under HKEY_CURRENT_USER and deletes that subkey, so
        /// each test starts with nothing stored.
        /// </summary>
        public ActivationTests()
        {
            RegistryInfo.BaseRegistryKey = Registry.CurrentUser;
            RegistryInfo.SubKey = @"SOFTWARE\SECURITY TESTS";
            RegistryInfo.DeleteSubKeyTree();
        }

        /// <summary>
        /// Asserts that the check refuses and returns the message it handed back through the ref
        /// argument, which starts empty.
        /// </summary>
        private static string Refusal()
        {
            string message = "";
            Assert.False(Activation.CheckActivation(SystemID, ref message));
            return message;
        }

        /// <summary>
        /// Writes the six values the activation check is given. The serial is the four dialog
        /// serial boxes run together (1A2B + C3D4E5F6 + 0A0B + FFFF), the same value the dialog
        /// tests type.
        /// </summary>
        private static void StoreDetails(string licenseKey, string activationCode)
        {
            RegistryInfo.Write("ROC No", "ROC12345");
            RegistryInfo.Write("Company Name", "ACME TRADING");
            RegistryInfo.Write("Agent Code", "ONLINE01");
            RegistryInfo.Write("Serial", "1A2BC3D4E5F60A0BFFFF");
            RegistryInfo.Write("License Key", licenseKey);
            RegistryInfo.Write("Activation Code", activationCode);
        }

        [Fact]
        public void CheckActivation_RefusesWithNothingStored()
        {
            Assert.Equal("Please Activate Your Product.", Refusal());
        }

        [Fact]
        public void CheckActivation_RefusesALicenseKeyOfOtherDetails()
        {
            // The key is hashed over the stored details in the order ROC number, company, disk id,
            // agent code, serial, but with ANOTHERDISK where this machine's disk id belongs. So
            // the message names the license key, not the activation code.
            StoreDetails(Activation.ComputeHash("ROC12345ACME TRADINGANOTHERDISKONLINE011A2BC3D4E5F60A0BFFFF", SystemID, ""), "0123456789ABCDEF0123456789ABCDEF");
            Assert.Equal("Invalid License Key", Refusal());
        }

        [Fact]
        public void CheckActivation_RefusesAMadeUpActivationCodeForThisMachinesKey()
        {
            // Built from this machine's disk id, this key passes the key check, and the refusal
            // moves on to the activation code.
            string key = Activation.ComputeHash("ROC12345ACME TRADING" + MachineInfo.GetHDID() + "ONLINE011A2BC3D4E5F60A0BFFFF", SystemID, "");
            StoreDetails(key, "0123456789ABCDEF0123456789ABCDEF");
            Assert.Equal("Activation Key not match.", Refusal());
            // A code that is not hex gives false instead of an exception.
            Assert.False(Activation.VerifyActivationCode(key, SystemID, "", "NOT HEX"));
        }

        /// <summary>
        /// Read gives null for a missing name and matches names without regard to case ("serial"
        /// finds "Serial"). The counts follow each write and delete, and DeleteSubKeyTree leaves no
        /// values.
        /// </summary>
        [Fact]
        public void RegistryInfo_WritesReadsCountsAndDeletes()
        {
            Assert.Null(RegistryInfo.Read("Serial"));
            Assert.True(RegistryInfo.Write("Serial", "S-1"));
            Assert.True(RegistryInfo.Write("License Key", "K-1"));
            Assert.Equal("S-1", RegistryInfo.Read("serial"));
            Assert.Equal(2, RegistryInfo.ValueCount());
            Assert.Equal(0, RegistryInfo.SubKeyCount());
            Assert.True(RegistryInfo.DeleteKey("Serial"));
            Assert.Null(RegistryInfo.Read("Serial"));
            Assert.Equal(1, RegistryInfo.ValueCount());
            Assert.True(RegistryInfo.DeleteSubKeyTree());
            Assert.Equal(0, RegistryInfo.ValueCount());
        }

        [Fact]
        public void MachineInfo_GivesThisMachinesIdsTheSameOnEveryCall()
        {
            // Both ids stay fixed across calls: the CPU id is 16 hex digits and the disk id 8. The
            // MachineInfo in SolvoRio.RA_Security gives the same values.
            string cpu = MachineInfo.GetCPUID();
            Assert.Matches(new Regex("^[0-9A-F]{16}$"), cpu);
            Assert.Equal(cpu, MachineInfo.GetCPUID());
            Assert.Equal(cpu, SolvoRio.RA_Security.MachineInfo.GetCPUID());
            string disk = MachineInfo.GetHDID();
            Assert.Matches(new Regex("^[0-9A-F]{8}$"), disk);
            Assert.Equal(disk, SolvoRio.RA_Security.MachineInfo.GetHDID());
        }

        private static ProductActivation OpenDialog()
        {
            // Stores the company profile the dialog shows and sets user type 3. The constructor
            // reports through ready whether the dialog can be used, and that must be true. The
            // dialog is shown so its controls can be found and clicked.
            Profiles.Store("ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD");
            UserLogin_Value.User_Type = "3";
            bool ready = false;
            ProductActivation dialog = new ProductActivation(ref ready);
            Assert.True(ready);
            Screen.Show(dialog);
            return dialog;
        }

        /// <summary>
        /// Fills numbered boxes: txtActivation with six parts fills txtActivation1 to
        /// txtActivation6. The serial's first box has no number, so txtSerialNo with four parts
        /// fills txtSerialNo, txtSerialNo2, txtSerialNo3 and txtSerialNo4.
        /// </summary>
        private static void Type(Form dialog, string prefix, params string[] parts)
        {
            for (int i = 0; i < parts.Length; i++)
            {
                Screen.Find<Control>(dialog, prefix + (i == 0 && prefix == "txtSerialNo" ? "" : (i + 1).ToString())).Text = parts[i];
            }
        }

        /// <summary>
        /// Reads boxes 1 to 6 of the prefix and runs their texts together, giving the whole key as
        /// one string.
        /// </summary>
        private static string Joined(Form dialog, string prefix)
        {
            return string.Concat(Enumerable.Range(1, 6).Select(i => Screen.Find<TextBox>(dialog, prefix + i).Text));
        }

        [Fact]
        public void ProductActivation_ShowsTheProfileAndGeneratesThisMachinesLicenseKey()
        {
            using (ProductActivation dialog = OpenDialog())
            {
                Assert.Equal("ROC12345", Screen.Find<TextEdit>(dialog, "TxtROCNo").Text);
                Assert.Equal("ACME TRADING", Screen.Find<TextEdit>(dialog, "TxtCompanyName").Text);
                Assert.Equal("ONLINE01", Screen.Find<TextEdit>(dialog, "TxtOnlineID").Text);

                Type(dialog, "txtSerialNo", "1A2B", "C3D4E5F6", "0A0B", "FFFF");
                Screen.Find<Button>(dialog, "butLicenseKey").PerformClick();

                // The dialog must show the same hash the tests build for this machine, from the
                // typed serial and the stored profile's ROC number, company and online id.
                string expected = Activation.ComputeHash("ROC12345ACME TRADING" + MachineInfo.GetHDID() + "ONLINE011A2BC3D4E5F60A0BFFFF", SystemID, "");
                Assert.Equal(expected, Joined(dialog, "txtLicense"));
            }
        }

        [Fact]
        public void ProductActivation_EmptySerialBoxAsksForAllTheInformation()
        {
            using (ProductActivation dialog = OpenDialog())
            {
                // The blank third serial box stops key generation: the one message shown is the
                // fill-in prompt, and the license boxes stay empty.
                Type(dialog, "txtSerialNo", "1A2B", "C3D4E5F6", "", "FFFF");
                Assert.Equal(new[] { "Generate License Key: Please fill in all the information." },
                             Dialogs.Ok(() => Screen.Find<Button>(dialog, "butLicenseKey").PerformClick()));
                Assert.Equal("", Joined(dialog, "txtLicense"));
            }
        }

        [Fact]
        public void ProductActivation_RefusesAMadeUpActivationCodeAndStoresNothing()
        {
            using (ProductActivation dialog = OpenDialog())
            {
                Type(dialog, "txtSerialNo", "1A2B", "C3D4E5F6", "0A0B", "FFFF");
                Screen.Find<Button>(dialog, "butLicenseKey").PerformClick();
                // The six boxes hold 6, 6, 6, 6, 6 and 2 characters, 32 hex digits in all, the
                // same made-up code as the other tests.
                Type(dialog, "txtActivation", "012345", "6789AB", "CDEF01", "234567", "89ABCD", "EF");
                Assert.Equal(new[] { "Verify Activation: Invalid Activation Code" },
                             Dialogs.Ok(() => Screen.Find<Button>(dialog, "butActivate").PerformClick()));
                // No value is written under the test subkey after the refusal.
                Assert.Equal(0, RegistryInfo.ValueCount());
            }
        }
    }
}
