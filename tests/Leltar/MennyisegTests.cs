/*
 * Checks the inventory-quantity screen. The visible value columns and footers follow the price
 * type chosen in cbEar1, and the DW_ price and value columns change with it. The radio buttons in
 * panel4 filter the rows to shortage, surplus, difference or all, and the footer total follows the
 * visible rows.
 */
using System.Windows.Forms;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class MennyisegTests
    {
        /// <summary>
        /// Finds a radio button in panel4 by its exact caption. If none matches, it throws
        /// ArgumentException carrying that caption.
        /// </summary>
        private static RadioButton Radio(ucLista uc, string szoveg)
        {
            foreach (Control c in uc.panel4.Controls) if (c is RadioButton && c.Text == szoveg) return (RadioButton)c;
            throw new System.ArgumentException(szoveg);
        }

        [Fact]
        public void ArAlapOszlopokDwArakEsLablec()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarmennyiseg uc = Kepernyo.Nyit<ucListaLeltarmennyiseg>(fo, fo.btnLeltarivMennyiseg);
                Kepernyo.Indul(uc);
                Assert.Equal(3, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal(4m, uc.c1TrueDBGrid1[2, "KESZLET"]);
                Assert.True(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["NYILV_ERTEK"].Visible);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["BRUTTO_ERTEK"].Visible);
                Assert.Equal(80m, uc.c1TrueDBGrid1[0, "DW_BRUTTO_AR"]);
                Assert.Equal(uc.WithOutV(620m.ToString("C")), uc.c1TrueDBGrid1.Columns["NYILV_ERTEK"].FooterText);

                // The grid follows the combo change on its own, without Indul. DoEvents lets the
                // queued change handling run before the checks.
                uc.cbEar1.SelectedValue = "BRUTTO";
                Application.DoEvents();
                Assert.True(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["BRUTTO_ERTEK"].Visible);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["NYILV_AR"].Visible);
                Assert.Equal(508m, uc.c1TrueDBGrid1[0, "DW_BRUTTO_ERTEK"]);
                Assert.Equal(uc.WithOutV(1138m.ToString("C")), uc.c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].FooterText);

                uc.cbEar1.SelectedValue = "AKC_BR";
                Application.DoEvents();
                // With AKC_BR, row 0's DW_BRUTTO_AR becomes 101.6 and the ABRUTTO_ERTEK footer
                // becomes 1036.4. This is the same total the two-price sheet shows for this type.
                Assert.Equal(101.6m, uc.c1TrueDBGrid1[0, "DW_BRUTTO_AR"]);
                Assert.Equal(105m, uc.c1TrueDBGrid1[1, "DW_BRUTTO_AR"]);
                Assert.Equal(uc.WithOutV(1036.4m.ToString("C")), uc.c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].FooterText);
            }
        }

        [Fact]
        public void HianyTobbletKulonbsegSzures()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarmennyiseg uc = Kepernyo.Nyit<ucListaLeltarmennyiseg>(fo, fo.btnLeltarivMennyiseg);
                Kepernyo.Indul(uc);
                // Each radio change filters at once. There are two shortage rows worth 320 and no
                // surplus rows, so the difference view matches the shortage view. "Mind" brings
                // back three rows and 620.
                Radio(uc, "Csak hiány").Checked = true;
                Assert.Equal(2, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal(uc.WithOutV(320m.ToString("C")), uc.c1TrueDBGrid1.Columns["NYILV_ERTEK"].FooterText);
                Radio(uc, "Különbség").Checked = true;
                Assert.Equal(2, uc.c1TrueDBGrid1.RowCount);
                Radio(uc, "Csak többlet").Checked = true;
                Assert.Equal(0, uc.c1TrueDBGrid1.RowCount);
                Radio(uc, "Mind").Checked = true;
                Assert.Equal(3, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal(uc.WithOutV(620m.ToString("C")), uc.c1TrueDBGrid1.Columns["NYILV_ERTEK"].FooterText);
            }
        }
    }
}
