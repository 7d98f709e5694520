/*
 * Checks license behaviour: validating an unlicensed copy leaves it invalid, ReadValue returns a
 * stored registry value or the given default, and activation returns the server's refusal as a
 * string.
 */
using Microsoft.Win32;
using Xunit;

public class LicenseTests
{
    [Fact]
    public void StartLeavesAnUnlicensedCopyInvalid()
    {
        LicenseManager.ValidateLicense(true);
        Assert.True(LicenseManager.IsInvalid());
    }

    [Fact]
    public void ReadValueGivesTheStoredValueOrTheDefault()
    {
        string key = @"Software\prog-tests";
        // Writes a real value under the current user's registry so ReadValue has something to
        // find.
        using (RegistryKey subKey = Registry.CurrentUser.CreateSubKey(key)) {
            subKey.SetValue("License", "stored");
        }
        try {
            Assert.Equal("stored", ApplicationStub.ReadValue(key, "License", "none", false));
            // A missing value name and a missing subkey both fall back to the default.
            Assert.Equal("none", ApplicationStub.ReadValue(key, "Missing", "none", false));
            Assert.Equal("none", ApplicationStub.ReadValue(key + @"\Missing", "License", "none", false));
        } finally {
            // Runs even when an assertion fails, so no test key is left behind.
            Registry.CurrentUser.DeleteSubKeyTree(key);
        }
    }

    // Needs the licence-server stand-in running (stubs/ActivationServer, see README).
    [Fact]
    public void ActivateGivesTheServersRefusal()
    {
        LicenseManager.SetProductKey("TEST-KEY");
        Assert.Equal("Invalid", LicenseManager.Activate());
    }
}
