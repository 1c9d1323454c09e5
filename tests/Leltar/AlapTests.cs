/*
 * Drives the stock-taking list screens through the main window, using Adatok's sample data. The
 * first test opens the sheet screen, checks its breadcrumb label, and lists everything to check
 * the status row count. It then toggles the filter bar on and off and checks that a zoom value of
 * 200 doubles the grid font. The second test saves a changed column layout through the grid's
 * context menu and reopens the screen to see the layout restored. It then resets the layout and
 * checks that the layout file is gone and the hidden column shows again.
 */
using System.IO;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class AlapTests
    {
        [Fact]
        public void AllapotsorSzurosorNagyitasMenuutSorszam()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarivBeszar uc = Kepernyo.Nyit<ucListaLeltarivBeszar>(fo, fo.btnLeltarivBeszar);
                Assert.Equal("Leltárkezelés/Leltárív", uc.ribbonLabel1.Text);
                Kepernyo.Indul(uc);
                Assert.Equal("Sorok száma: 7", uc.lblStatusz.Text);

                uc.btnSzures.PerformClick();
                Assert.True(uc.btnSzures.Pressed && uc.c1TrueDBGrid1.FilterBar);
                uc.btnSzures.PerformClick();
                Assert.False(uc.c1TrueDBGrid1.FilterBar);

                float meret = uc.c1TrueDBGrid1.Font.Size;
                uc.ribbonTrackBar1.Value = 200;
                // The final argument compares the two sizes rounded to one decimal place.
                Assert.Equal(meret * 2, uc.c1TrueDBGrid1.Font.Size, 1);
            }
        }

        [Fact]
        public void RacsElrendezesMentesEsAlaphelyzet()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                uc.c1TrueDBGrid1.Splits[0].DisplayColumns["NEV"].Width = 222;
                uc.c1TrueDBGrid1.Splits[0].DisplayColumns["DOLGOZO"].Visible = false;
                uc.c1TrueDBGrid1.ContextMenuStrip.Items[0].PerformClick();
                uc.Close();

                uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Assert.Equal(222, uc.c1TrueDBGrid1.Splits[0].DisplayColumns["NEV"].Width);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["DOLGOZO"].Visible);
                uc.c1TrueDBGrid1.ContextMenuStrip.Items[1].PerformClick();
                // The layout file is named after the screen type and sits in the working folder,
                // which is new for each test.
                Assert.False(File.Exists("Leltar3000.ucListaRogz.xml"));
                uc.Close();

                uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Assert.True(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["DOLGOZO"].Visible);
            }
        }
    }
}
