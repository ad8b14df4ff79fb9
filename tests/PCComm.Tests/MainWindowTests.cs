using System.Linq;
using System.Windows.Forms;
using Xunit;

// The forms share one Windows Forms thread state under Mono: test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCComm.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EveryTabPageOfTheMainWindowIsBuilt()
        {
            using (var form = new frmMain())
            {
                var pages = form.tabProgram.TabPages.Cast<TabPage>().ToList();

                Assert.Equal(new[] { "tabStart", "tabOdczyt", "tabListy", "tabProgramowanie", "tabKonfiguracja", "tabImport", "tabAnalizy", "tabOProgramie" },
                    pages.Select(p => p.Name).ToArray());
                Assert.All(pages, p => Assert.NotEmpty(p.Controls.Cast<Control>()));
                Assert.All(pages, p => Assert.False(string.IsNullOrEmpty(p.Text)));
                Assert.True(form.tabImport.Contains(form.gvPodglad));
                Assert.True(form.tabAnalizy.Contains(form.gvAnaliza));
                Assert.True(form.tabOProgramie.Contains(form.tbOdblokowanieDev));
                Assert.True(form.tabKonfiguracjaKolumny.Contains(form.lbVisibleColumns));
            }
        }
    }
}
