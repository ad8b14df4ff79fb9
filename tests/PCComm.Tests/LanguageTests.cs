using Xunit;

namespace PCComm.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EdTranslatesByTheChosenLanguageAndFallsBackToEnglish()
        {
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
                Assert.Equal("langNoSuchKey", form.ed("langNoSuchKey"));
            }
        }
    }
}
