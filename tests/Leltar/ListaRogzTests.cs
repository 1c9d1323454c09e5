/*
 * Checks the recorded-items list. It covers which header IDs appear under storage, warehouse, item
 * and checkbox filters, and what the status line and action button show. It also checks the old
 * item-number column, which depends on parameter 1022, and the label mode opened from the label
 * button, which hides the unit-price and minimum-order columns.
 */
using System.Collections.Generic;
using System.Data;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class ListaRogzTests
    {
        /// <summary>
        /// Reads the ID column of every grid row in display order.
        /// </summary>
        private static List<int> Idk(ucListaRogz uc)
        {
            List<int> idk = new List<int>();
            for (int i = 0; i < uc.c1TrueDBGrid1.RowCount; i++) idk.Add(System.Convert.ToInt32(uc.c1TrueDBGrid1[i, "ID"]));
            return idk;
        }

        [Fact]
        public void TetelekRogzitesSorrendjebenSzurokkel()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                // A click on the first entry of the open list selects index 0.
                uc.cbTarhely.SelectedIndex = 0;
                Assert.Equal("T1", uc.cbTarhely.Text);
                // button2 loads with the storage picked in the combo and gives the same rows as
                // Indul with "T1".
                uc.button2.PerformClick();
                Assert.Equal(new[] { 1, 2, 4 }, Idk(uc));

                Kepernyo.Indul(uc);
                Assert.Equal(new[] { 1, 2, 3, 4 }, Idk(uc));
                Assert.Equal("Sorok száma: 4", uc.lblStatusz.Text);
                Assert.Equal("5990002", uc.c1TrueDBGrid1[1, "VONALKOD"]);
                // With rows present, the action button reads "Árutasítás" and is 100 wide. With no
                // rows it is expected to shrink to width 0.
                Assert.Equal("Árutasítás", uc.button3.Text);
                Assert.Equal(100, uc.button3.Width);

                Kepernyo.Indul(uc, "T1");
                Assert.Equal(new[] { 1, 2, 4 }, Idk(uc));
                // Adding warehouse R1 to storage T1 narrows the result further, to IDs 1 and 2.
                Kepernyo.Indul(uc, "T1", "R1");
                Assert.Equal(new[] { 1, 2 }, Idk(uc));

                uc.Cikk.Text = "C2";
                Kepernyo.Indul(uc);
                Assert.Equal(new[] { 2, 4 }, Idk(uc));
                // The item filter is cleared right away, so later loads are not narrowed to C2.
                uc.Cikk.Text = "";

                // Unchecking cbIker drops ID 3. Unchecking cbElso as well leaves no rows, and the
                // status line then reads zero.
                uc.cbIker.Checked = false;
                Kepernyo.Indul(uc);
                Assert.Equal(new[] { 1, 2, 4 }, Idk(uc));
                uc.cbElso.Checked = false;
                Kepernyo.Indul(uc);
                Assert.Empty(Idk(uc));
                Assert.Equal("Sorok száma: 0", uc.lblStatusz.Text);
                Assert.Equal(0, uc.button3.Width);
            }
        }

        [Fact]
        public void RegiCikkszamCsakAz1022esParameterrel()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible);
                // The column is set up when the screen opens. The parameter therefore only takes
                // effect on a new screen opened after the old one is closed.
                uc.Close();
                fo.prop.SetParamValue("1022", "1");
                uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Assert.True(uc.bRegiCikkszam);
                Assert.True(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["Régi cikkszám"].Visible);
                Kepernyo.Indul(uc);
                Assert.Equal("R-C1", uc.c1TrueDBGrid1[0, "Régi cikkszám"]);
            }
        }

        [Fact]
        public void CimkeModbanAzEgysegarEsAMinrendRejtve()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnCimke);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR"].Visible);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["MINREND"].Visible);
                Kepernyo.Indul(uc);
                // In label mode the same button reads "Címke" and keeps the 100 width.
                Assert.Equal("Címke", uc.button3.Text);
                Assert.Equal(100, uc.button3.Width);
            }
        }
    }
}
