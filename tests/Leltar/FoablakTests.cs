/*
 * Opens each list screen from the main window's ribbon buttons against a fresh database and checks
 * how the main window changes. Each screen must be the only MDI child while it is open, and
 * closing it must restore the inventory tab and the manipulation group.
 */
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class FoablakTests
    {
        [Fact]
        public void MindenListaKepernyoMegnyilikEsBezarul()
        {
            Adatbazis.Uj();
            using (frmFo fo = new frmFo())
            {
                fo.Show();
                // DoEvents lets the queued window messages run, so the shown form is laid out
                // before the first button is clicked.
                Application.DoEvents();
                foreach (RibbonButton gomb in new[] { fo.btnRogzites, fo.btnCimke, fo.btnLeltarivBeszar, fo.btnLeltarivEgysegar, fo.btnLeltarivMennyiseg, fo.btnLeltarivArral })
                {
                    gomb.PerformClick();
                    Application.DoEvents();
                    Form lista = Assert.Single(fo.MdiChildren);
                    Assert.IsAssignableFrom<ucLista>(lista);
                    Assert.True(fo.tabListakezeles.Visible && fo.tabListakezeles.Selected);
                    Assert.False(fo.tabLeltarkezeles.Visible);
                    Assert.False(fo.grpManipulal.Enabled);
                    Assert.True(fo.btnNyomtat.Visible && fo.btnKimutatatas.Visible && fo.btnExport.Visible);

                    // The same window is reused for every button, so each close must leave no
                    // child behind for the next round.
                    lista.Close();
                    Application.DoEvents();
                    Assert.Empty(fo.MdiChildren);
                    Assert.True(fo.grpManipulal.Enabled);
                    Assert.True(fo.tabLeltarkezeles.Visible);
                    Assert.False(fo.tabListakezeles.Visible);
                }
            }
        }
    }
}
