/*
 * Drives the utility's main window inside the test process and checks what it reports at start
 * about the service and licence, the install button, the refusal of a bad licence and the copying
 * of the device id. The constructor points PATH, SC_STATE_DIR and the utility's static paths into
 * a temporary folder of the test's own. Start opens a window and pumps messages until its report
 * is complete.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using UtilityForm = ServiceDbServer.ConfigUtility.FormMain;
using Utility = ServiceDbServer.ConfigUtility.Program;

namespace ServiceDB.Tests
{
    /// <summary>
    /// The utility against the sc stand-in of stubs/sc, with its state, the data folder and the
    /// server's executable in a temporary folder.
    /// </summary>
    public class ConfigUtilityTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own folder, which
        /// Dispose deletes again.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cfgutil-" + Guid.NewGuid().ToString("N"));
        readonly ServiceDb.LibHelper.LibHelper lib = new ServiceDb.LibHelper.LibHelper();

        public ConfigUtilityTests()
        {
            // From the test output folder, five levels up and then into stubs/sc, so the sc found
            // first on PATH is the one in that folder.
            string stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/sc"));
            // PATH belongs to the whole process and this constructor runs for every test, so the
            // prefix check keeps the folder from being added again each time.
            if (!Environment.GetEnvironmentVariable("PATH").StartsWith(stubs))
                Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            // The sc program keeps its service state under this folder, at dir/sc/<service
            // name>/state, which the reinstall test reads.
            Environment.SetEnvironmentVariable("SC_STATE_DIR", Path.Combine(dir, "sc"));
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            // These fields are static, so they stay changed for the whole process; each
            // constructor sets them again for its own folder.
            Utility.DataDirectory = Path.Combine(dir, "data");
            Utility.ServiceBinaryPath = Path.Combine(dir, "ServiceDbServer.exe");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Polls up to 200 times with 50 ms pauses, about ten seconds, and pumps messages so the
        /// window's awaited work can go on; the last assert fails the test on a timeout.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 200 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(done());
        }

        static T Get<T>(object o, string name)
        {
            // For a misspelled name GetField returns null, so the call throws rather than
            // returning a default.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        UtilityForm Start(int lines)
        {
            // As under Application.Run: the window's awaits continue on its own message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            UtilityForm fm = new UtilityForm();
            fm.Show();
            // Each report line ends in a line break, so Lines has one extra empty entry: Start(2)
            // waits for two messages, which makes three entries.
            WaitFor(() => Get<TextBox>(fm, "textBoxMessage").Lines.Length > lines);
            return fm;
        }

        [Fact]
        public void StartShowsServiceAndLicenceState()
        {
            using (UtilityForm fm = Start(2))
            {
                Assert.Equal("Исполняемый файл не найден, переустановите программу!", Get<TextBox>(fm, "textBoxMessage").Lines[0]);
                Assert.Equal("Файл лицензии отсутствует!", Get<TextBox>(fm, "textBoxMessage").Lines[1]);
                Assert.False(Get<Button>(fm, "buttonInstallService").Enabled);
            }
            // An empty file is enough: once the file exists, the missing-executable line gives way
            // to the not-installed line and the install button is enabled.
            File.WriteAllText(Utility.ServiceBinaryPath, "");
            using (UtilityForm fm = Start(2))
            {
                Assert.Equal("Служба не установлена!", Get<TextBox>(fm, "textBoxMessage").Lines[0]);
                Assert.True(Get<Button>(fm, "buttonInstallService").Enabled);
            }
        }

        [Fact]
        public void ReinstallRegistersAndStartsTheService()
        {
            File.WriteAllText(Utility.ServiceBinaryPath, "");
            using (UtilityForm fm = Start(2))
            {
                Get<Button>(fm, "buttonInstallService").PerformClick();
                string state = Path.Combine(dir, "sc", Utility.ServiceName, "state");
                // The click runs asynchronously, so the test waits until the sc state file reads
                // RUNNING.
                WaitFor(() => File.Exists(state) && File.ReadAllText(state).Trim() == "RUNNING");
            }
            using (UtilityForm fm = Start(1))
            {
                // With the service running, the next start reports only the missing licence.
                Assert.Equal(new[] { "Файл лицензии отсутствует!", "" }, Get<TextBox>(fm, "textBoxMessage").Lines);
            }
        }

        [Fact]
        public void LicencesThatAreNoSignatureOfThisDeviceAreRefused()
        {
            string id = lib.GenerateDeviceIdBase64Async().Result;
            string pKey = ServiceDbServer.ConfigUtility.Properties.Settings.Default.pKey;
            // Refused are text that is not Base64, 64 zero bytes, and a three-byte signature
            // checked against a key that is not pKey.
            Assert.False(lib.ValidateLicense("не Base64!", id, pKey));
            Assert.False(lib.ValidateLicense(Convert.ToBase64String(new byte[64]), id, pKey));
            Assert.False(lib.ValidateLicense(Convert.ToBase64String(new byte[] { 1, 2, 3 }), id, "key"));

            using (UtilityForm fm = Start(1))
            {
                string lic = Path.Combine(dir, "made-up.lic");
                File.WriteAllText(lic, "made-up licence");
                MethodInfo check = fm.GetType().GetMethod("ReadAndValidateLicense", BindingFlags.Instance | BindingFlags.NonPublic);
                // The private ReadAndValidateLicense gets a file with text in it instead of a
                // signature: it returns false, writes the invalid-licence line last and copies
                // nothing into the data folder.
                Assert.False((bool)check.Invoke(fm, new object[] { lic, id }));
                Assert.EndsWith("Лицензия недействительна!", Get<TextBox>(fm, "textBoxMessage").Text.Trim());
                Assert.False(File.Exists(Utility.LicenseFilePath));
            }
        }

        [Fact]
        public void CopyIdPutsTheDeviceIdOnTheClipboard()
        {
            string id = lib.GenerateDeviceIdBase64Async().Result;
            // The id must be the same on every call, or the clipboard comparison below could not
            // hold.
            Assert.Equal(id, lib.GenerateDeviceIdBase64Async().Result);
            using (UtilityForm fm = Start(1))
            {
                // _DeviceId is empty until the window has filled it in asynchronously.
                WaitFor(() => Get<string>(fm, "_DeviceId") != "");
                Get<Button>(fm, "buttonCopyId").PerformClick();
                Assert.Equal(id, Clipboard.GetText());
            }
        }
    }
}
