using System;
using System.Windows.Forms;

public sealed partial class ApplicationStub
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment for its dialogs and the clipboard.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        LicenseManager.ValidateLicense(true);
        if (LicenseManager.IsInvalid()) {
            LicenseManager.ShowRegistration();
        }
        Application.Run(new MainForm());
    }

    public static string ReadValue(string key, string name, string defaultValue, bool localMachine)
    {
        Microsoft.Win32.RegistryKey root = localMachine ? Microsoft.Win32.Registry.LocalMachine : Microsoft.Win32.Registry.CurrentUser;
        // A missing subkey or missing value yields defaultValue; other value kinds are converted
        // to text.
        using (Microsoft.Win32.RegistryKey subKey = root.OpenSubKey(key)) {
            if (subKey == null) {
                return defaultValue;
            }
            return System.Convert.ToString(subKey.GetValue(name, defaultValue));
        }
    }
}
