/*
 * Reports the status of the Windows service and its license, and offers buttons to import a
 * license, reinstall the service, open folders and copy the device ID. On load it runs `sc query`
 * and checks that the service binary exists. It then computes the device ID through LibHelper and
 * validates the installed license file against that ID and the pKey setting. The device ID is kept
 * in _DeviceId for the import and copy buttons. Every result is reported by appending a line to
 * textBoxMessage.
 */
using System.Diagnostics;
using CliWrap;
using ServiceDb.LibHelper;

namespace ServiceDbServer.ConfigUtility
{
    public partial class FormMain : Form
    {
        public FormMain()
        {
            // The designer's sizes are scaled for a 9 pt default font; .NET Framework's is 8.25 pt,
            // which shrinks the buttons until their text is not drawn.
            Font = new Font("Segoe UI", 9F);
            InitializeComponent();
            openFileDialogLicense.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        private async void FormMain_LoadAsync(object sender, EventArgs e)
        {
            // With validation turned off, a non-zero exit code does not throw, and the code treats
            // it as the service not being registered.
            CommandResult result = await Cli.Wrap("sc").WithArguments(new[] { "query", Program.ServiceName })
                .WithValidation(CommandResultValidation.None)
                .ExecuteAsync();
            if (result.ExitCode != 0)
            {
                // When the service is absent, this separates "can be installed" from "binary
                // missing", in which case the reinstall button is disabled.
                if (File.Exists(Program.ServiceBinaryPath))
                {
                    textBoxMessage.AppendText("Служба не установлена!" + Environment.NewLine);
                } else
                {
                    textBoxMessage.AppendText("Исполняемый файл не найден, переустановите программу!" + Environment.NewLine);
                    buttonInstallService.Enabled = false; // Can't install service without executable!
                }
            }
            // Check for license
            _DeviceId = await _libHelper.GenerateDeviceIdBase64Async();
            // The boolean result is not used here; only the message it appends matters on load.
            ReadAndValidateLicense(Program.LicenseFilePath, _DeviceId);
        }

        readonly private LibHelper _libHelper = new LibHelper();

        /// <summary>
        /// Holds an empty string until the load handler's await completes, and the import and copy
        /// buttons read it as it is at that moment.
        /// </summary>
        private string _DeviceId = string.Empty;

        /// <summary>
        /// Returns true only if the file exists, can be read and passes validation. Any exception
        /// from reading or validating is caught, reported as a read error and turned into false.
        /// </summary>
        private bool ReadAndValidateLicense(string fileFullName, string devId)
        {
            if (File.Exists(fileFullName))
            {
                try
                {
                    string licenseString = File.ReadAllText(fileFullName);
                    if (_libHelper.ValidateLicense(licenseString, devId, Properties.Settings.Default.pKey))
                    {
                        textBoxMessage.AppendText("Лицензия действительна!" + Environment.NewLine);
                        return true;
                    }
                    textBoxMessage.AppendText("Лицензия недействительна!" + Environment.NewLine);
                }
                catch
                {
                    textBoxMessage.AppendText("Ошибка чтения файла лицензии!" + Environment.NewLine);
                }
            }
            else
            {
                textBoxMessage.AppendText("Файл лицензии отсутствует!" + Environment.NewLine);
            }
            return false;
        }

        private async void buttonOpenLic_Click(object sender, EventArgs e)
        {
            if (openFileDialogLicense.ShowDialog() != DialogResult.OK) return;
            // The chosen file is validated before it is copied, so a license that fails validation
            // never replaces the installed one.
            if (ReadAndValidateLicense(openFileDialogLicense.FileName, _DeviceId)) {
                bool licenseInstalled = false;
                try {
                    // The overwrite flag replaces any existing license file at the installed path.
                    File.Copy(openFileDialogLicense.FileName, Program.LicenseFilePath, true);
                    licenseInstalled = true;
                } catch {
                    textBoxMessage.AppendText("Не удалось скопировать лицензию!" + Environment.NewLine);
                }
                if (licenseInstalled) {
                    textBoxMessage.AppendText("Лицензия установлена!" + Environment.NewLine);
                    // Stop runs unvalidated so that start still runs when stopping fails, for
                    // example because the service was not running.
                    await Cli.Wrap("sc").WithArguments(new[] { "stop", Program.ServiceName })
                        .WithValidation(CommandResultValidation.None)
                        .ExecuteAsync();
                    await Cli.Wrap("sc").WithArguments(new[] { "start", Program.ServiceName })
                        .WithValidation(CommandResultValidation.None)
                        .ExecuteAsync();
                }
            }
        }

        private async void buttonInstallService_Click(object sender, EventArgs e)
        {
            // Stop and delete ignore failures so a missing service does not block reinstallation.
            // Create and start keep CliWrap's default validation, so a non-zero exit makes
            // ExecuteAsync throw.
            await Cli.Wrap("sc").WithArguments(new[] { "stop", Program.ServiceName })
                .WithValidation(CommandResultValidation.None)
                .ExecuteAsync();
            await Cli.Wrap("sc").WithArguments(new[] { "delete", Program.ServiceName })
                .WithValidation(CommandResultValidation.None)
                .ExecuteAsync();
            // binPath= and the path are passed as a single argument, which is the form sc expects.
            await Cli.Wrap("sc").WithArguments(new[] { "create", Program.ServiceName,  $"binPath={Program.ServiceBinaryPath}", "start=auto" })
                .ExecuteAsync();
            await Cli.Wrap("sc").WithArguments(new[] { "start", Program.ServiceName })
                .ExecuteAsync();
        }

        private void buttonOpenDataDir_Click(object sender, EventArgs e)
        {
            Process proc = new()
            {
                StartInfo = new ProcessStartInfo(Program.DataDirectory)
            };
            // With shell execute, the directory path is opened by the shell, which shows the
            // folder rather than starting a program.
            proc.StartInfo.UseShellExecute = true;
            proc.Start();
        }

        private void buttonOpenInstDir_Click(object sender, EventArgs e)
        {
            Process proc = new()
            {
                StartInfo = new ProcessStartInfo(AppContext.BaseDirectory)
            };
            proc.StartInfo.UseShellExecute = true;
            proc.Start();
        }

        private void buttonCopyId_Click(object sender, EventArgs e)
        {
            // Copies whatever _DeviceId holds, which is empty if loading has not finished.
            Clipboard.SetText(_DeviceId);
        }
    }
}
