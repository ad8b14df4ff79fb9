/*
 * Checks start-up in English: the button text, and 55 columns in odczytyTab bound to gvOdczyty. It
 * also checks that a service code sets trybSuperAdmin. The second test shows that a 12-character
 * key, an 18-character hex key and an 18-character non-hex key are all refused, and that
 * activation dated January 2020 ends the program after one timer tick.
 */
using System;
using Xunit;

namespace PCComm.Tests
{
    public class StartupTests
    {
        [Fact]
        public void StartsBehindTheLicenceCheckInTheStoredLanguageAndTakesTheServiceCode()
        {
            using (var form = ProgramStart.Uruchom("en"))
            {
                Assert.Equal("Radio on", form.btOpenPort.Text);
                Assert.Equal(55, form.odczytyTab.Columns.Count);
                Assert.Same(form.odczytyTab, form.gvOdczyty.DataSource);

                form.tbOdblokowanieDev.Text = "7312";
                Assert.True(form.trybSuperAdmin);
                form.Close();
            }
        }

        [Fact]
        public void AWrongKeyIsRefusedAndAnExpiredLicenceEndsTheProgram()
        {
            // A plain frmMain is used here, because the key check and the timer tick need no shown
            // form.
            using (var form = new frmMain())
            {
                form.numerID = "ABCD1234567890";
                Assert.False(form.SprawdzKluczAktywacji("0123456789AB"));
                Assert.False(form.SprawdzKluczAktywacji("0123456789ABCDEF01"));
                Assert.False(form.SprawdzKluczAktywacji("ZZZZZZZZZZZZZZZZZZ"));

                form.aktywacjaRok = 2020;
                form.aktywacjaMiesiac = 1;
                form.timerKontrolujDateAktywacji_Tick(null, EventArgs.Empty);
                Assert.True(form.bezwzglednyKoniecProgramu);
            }
        }
    }
}
