/*
 * Install choices: SQL Server alone, the named database alone, or both.
 */
namespace TelviTo.WinForms.Wizards.DatabaseInstallWizard
{
    public enum WizardOptions
    {
        InstallSqlServerOnly,
        InstallLorsanixDBOnly,
        InstallBoth
    }
}
