using PCComm;
using Xunit;

namespace PCComm.Tests
{
    public class ProgrammingPacketTests
    {
        [Fact]
        public void PacketCarriesHourRangeAndInterval()
        {
            using (var form = new frmMain())
            {
                form.comm = new CommunicationManager();
                form.nudInterwal.Value = 300;
                // battery forecast: 2.6 Ah at about 0.21 Ah a year lasts 12 full years and 3 started months
                Assert.Equal(form.ed("langLata") + "12\n" + form.ed("langMiesiace") + "3", form.labPrognoza.Text);
                form.aktualizujPakietProgramowania();
                // TX1 (designer default): 0x78, 7 date, 4 reading, conf0, conf1, 2 months, hours, interval
                byte[] p = form.comm.pakietProgramowania;
                Assert.Equal(0x49, p[16]); // hours 8-18 (designer default): 8/2 = 4, 18/2 = 9
                Assert.Equal(new byte[] { 0x01, 0x2C }, new[] { p[17], p[18] }); // 300 s, high byte first

                // TX3 (5-byte reading, 29 bytes), then TX2.1: the leak alarm stays chosen and 28 bytes go out
                form.chRFMTX3.Checked = true;
                form.aktualizujPakietProgramowania();
                Assert.Equal(29, form.comm.dlugoscPakietuProgramowania);
                form.chRFMTX2_1.Checked = true;
                form.aktualizujPakietProgramowania();
                Assert.Equal("12h", form.cbAlarmWycieku.Text);
                Assert.Equal(0x0F, p[14] & 0x3F); // conf2 high byte: months 8-11 all, leak alarm index 0 (not -1 << 12)
                Assert.Equal(28, form.comm.dlugoscPakietuProgramowania);
            }
        }
    }
}
