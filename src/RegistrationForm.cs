using System;
using System.Reflection;
using System.Windows.Forms;

internal sealed partial class RegistrationForm
{
    private static T GetAssemblyAttribute<T>() where T : Attribute
    {
        // This is null when the assembly lacks the attribute, so the getters below would then
        // throw NullReferenceException.
        return (T)Attribute.GetCustomAttribute(typeof(RegistrationForm).Assembly, typeof(T));
    }
    private static string GetProgramVersion()
    {
        return string.Format("{0} {1}", GetAssemblyAttribute<AssemblyTitleAttribute>().Title, typeof(RegistrationForm).Assembly.GetName().Version);
    }
    private static string GetAppDescription()
    {
        return GetAssemblyAttribute<AssemblyDescriptionAttribute>().Description;
    }
    private static string GetLicenseString()
    {
        if (LicenseManager.IsInvalid()) {
            return "Unregistered";
        }
        return "Registered";
    }
    private static string GetAppCopyright()
    {
        return GetAssemblyAttribute<AssemblyCopyrightAttribute>().Copyright;
    }
    private static string GetAppCompanyName()
    {
        return GetAssemblyAttribute<AssemblyCompanyAttribute>().Company;
    }
    private void activateButton_Click(object sender, EventArgs e)
    {
        LicenseManager.SetProductKey(keyBox.Text);
        // The key is set before Activate runs, and its returned text is shown as is.
        MessageBox.Show(LicenseManager.Activate());
    }
}
