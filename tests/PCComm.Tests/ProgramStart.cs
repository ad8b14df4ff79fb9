using Microsoft.Win32;
using Xunit;

// The forms share one Windows Forms thread state under Mono: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCComm.Tests
{
    /// <summary>Starts the program behind the licence check: the start-up of frmMain_Load runs, frmMain_Shown does not.</summary>
    internal static class ProgramStart
    {
        internal static frmMain Uruchom(string jezyk = "pl")
        {
            var form = new frmMain();
            using (RegistryKey klucz = Registry.CurrentUser.CreateSubKey(form.kluczRejestru)) klucz.SetValue("language", jezyk);
            form.Shown -= form.frmMain_Shown;
            form.Show();
            return form;
        }
    }
}
