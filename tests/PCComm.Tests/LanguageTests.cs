/*
 * Checks translation. ed looks a key up in the table of the chosen language; languages without a
 * table fall back to English, and unknown keys come back as they are. PrzetlumaczKontrolki applies
 * the table to captions. The second test walks every control of a form started in English and
 * fails on any text found only in the Polish table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PCComm.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EdTranslatesByTheChosenLanguageAndFallsBackToEnglish()
        {
            // The form is built directly, not through ProgramStart, so comm is assigned by hand
            // before ed is used.
            using (var form = new frmMain())
            {
                form.comm = new CommunicationManager();

                form.comm.wybranyJezyk = (int)Language.Polish;
                Assert.Equal("Uwaga", form.ed("langUwaga"));
                form.PrzetlumaczKontrolki();
                Assert.Equal("Włącz radio", form.btOpenPort.Text);

                form.comm.wybranyJezyk = (int)Language.English;
                Assert.Equal("Warning", form.ed("langUwaga"));
                form.PrzetlumaczKontrolki();
                Assert.Equal("Radio on", form.btOpenPort.Text);

                // Italian has no table of its own.
                form.comm.wybranyJezyk = (int)Language.Italian;
                Assert.Equal("Warning", form.ed("langUwaga"));
                // A key found in no table is returned unchanged.
                Assert.Equal("langNoSuchKey", form.ed("langNoSuchKey"));
            }
        }

        [Fact]
        public void EnglishLeavesNoPolishCaptionOfTheTables()
        {
            // jezykPL and jezykEN are private static dictionaries, read here by reflection.
            var tabela = (Func<string, Dictionary<string, string>>)(nazwa => (Dictionary<string, string>)typeof(frmMain).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            // Texts that also appear in the English table, such as shared abbreviations, are
            // removed so they cannot trip the check.
            var polskie = new HashSet<string>(tabela("jezykPL").Values.Except(tabela("jezykEN").Values));
            using (var form = ProgramStart.Uruchom("en"))
            {
                var napisy = new List<string>();
                Action<Control> zbierz = null;
                // Recurses through child controls and also collects DataGridView column headers,
                // which are not controls.
                zbierz = kontrolka =>
                {
                    foreach (Control dziecko in kontrolka.Controls)
                    {
                        napisy.Add(dziecko.Text);
                        if (dziecko is DataGridView)
                            napisy.AddRange(((DataGridView)dziecko).Columns.Cast<DataGridViewColumn>().Select(k => k.HeaderText));
                        zbierz(dziecko);
                    }
                };
                zbierz(form);
                Assert.Contains("Open list", napisy);
                Assert.Contains("Meter No.", napisy);
                // Fails if any collected text is in the Polish-only set.
                Assert.DoesNotContain(napisy, polskie.Contains);
            }
        }
    }
}
