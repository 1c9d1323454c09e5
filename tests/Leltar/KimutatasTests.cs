/*
 * Checks the report view reached through the main window's report button. Clicking the button once
 * shows panel1 and hides the grid's panel3, and clicking again reverses this. Tests cover number
 * formats set from column tags, VAT rows taken from the VAT table or from the item codes when that
 * table is empty, and header texts. They also cover preview zoom, printing that stamps storage
 * headers, printing the grid without the report, export to a file, and switching between portrait
 * and landscape.
 */
using System.IO;
using System.Windows.Forms;
using Leltar3000;
using Sybase.DataWindow;
using Xunit;

namespace Tests.Leltar
{
    public class KimutatasTests
    {
        [Fact]
        public void KimutatasFormatumokAfaSorokBoltFordulonapNagyitas()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                // These parameter values feed the formats, shop name, closing date and shop code
                // checked below.
                fo.prop.SetParamValue("5002", "3");
                fo.prop.SetParamValue("5023", "2");
                fo.prop.SetParamValue("11", "Minta Bolt");
                fo.prop.SetParamValue("1012", "2026.12.31 0:00:00");
                fo.prop.SetParamValue("1015", "B01");
                ucListaLeltarivBeszar uc = Kepernyo.Nyit<ucListaLeltarivBeszar>(fo, fo.btnLeltarivBeszar);
                DataWindowControl dw = uc.dataWindowControl1;
                Kepernyo.Indul(uc);
                // The tags must be set before the report button is pressed. The quantity column
                // tagged 'me' is expected to get a three-decimal format in both the DataWindow and
                // the grid, and the value column tagged 'fo' a two-decimal one.
                dw.Modify("MENNYISEG.tag='me' NYILV_ERTEK.tag='fo'");
                fo.btnKimutatatas.PerformClick();
                Assert.True(uc.panel1.Visible);
                Assert.False(uc.panel3.Visible);
                Assert.Equal("#,##0.000", dw.Describe("MENNYISEG.format"));
                Assert.Equal("#,##0.000", uc.c1TrueDBGrid1.Columns["MENNYISEG"].NumberFormat);
                Assert.Equal("#,##0.00", dw.Describe("NYILV_ERTEK.format"));
                Assert.Equal("ÁFA 27%", dw.Describe("afak_1.text"));
                Assert.Equal("ÁFA 5%", dw.Describe("afak_2.text"));
                // With only the two rates expected above, the third VAT label stays "?" and the
                // VAT group box is 80 high.
                Assert.Equal("?", dw.Describe("afak_3.text"));
                Assert.Equal("80", dw.Describe("gb_AFA.Height"));
                Assert.Equal("Minta Bolt", dw.Describe("t_bolt.text"));
                Assert.Equal("Fordulónap: 2026.12.31 ", dw.Describe("t_ForduloNap.text"));
                Assert.Equal("B01", dw.Describe("boltkod_t.text"));
                // A single page across means the report fits the page width. One line must begin
                // with storage T1, warehouse R1 and item C1 "Alma".
                Assert.Equal("1", dw.Describe("evaluate('PageCountAcross()', 1)"));
                Assert.Contains(dw.Lines(), l => l.StartsWith("T1\tR1\tC1\tAlma"));

                // Moving the ribbon trackbar sets the DataWindow's preview zoom to the same value.
                uc.ribbonTrackBar1.Value = 150;
                Assert.Equal(150, dw.PrintProperties.PreviewZoom);
                fo.btnKimutatatas.PerformClick();
                Assert.False(uc.panel1.Visible);
                Assert.True(uc.panel3.Visible);
            }
        }

        [Fact]
        public void AfaSorokAzAruKodjabolHaAzAfaTablaUres()
        {
            Adatok.Leltar();
            // With AFA emptied, the VAT labels show the bare codes "27" and "5" instead of texts
            // like "ÁFA 27%". Each VAT total sums torzs_ertek over the rows whose afakod matches
            // its code.
            Adatbazis.Vegrehajt("DELETE FROM AFA");
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarivEarkulon uc = Kepernyo.Nyit<ucListaLeltarivEarkulon>(fo, fo.btnLeltarivEgysegar);
                Kepernyo.Indul(uc);
                fo.btnKimutatatas.PerformClick();
                Assert.Equal("27", uc.dataWindowControl1.Describe("afak_1.text"));
                Assert.Equal("5", uc.dataWindowControl1.Describe("afak_2.text"));
                Assert.Equal("sum(if(afakod =\"5\",torzs_ertek,0) for all)", uc.dataWindowControl1.Describe("compute_tafak_2.expression"));
            }
        }

        [Fact]
        public void NyomtatasATarhelyFejeitBelyegzi()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Kepernyo.Indul(uc);
                fo.btnKimutatatas.PerformClick();
                // Printing the first, unfiltered load stamps TETELES_NYOMT on no FEJ row.
                fo.btnNyomtat.PerformClick();
                Assert.Equal(0L, Adatbazis.Ertek("SELECT COUNT(*) FROM FEJ WHERE TETELES_NYOMT IS NOT NULL"));

                // The report is switched off before the filters change and on again after loading
                // T1, so it reflects the new rows. Printing then stamps headers 1 and 3.
                fo.btnKimutatatas.PerformClick();
                uc.cbIker.Checked = false;
                Kepernyo.Indul(uc, "T1");
                fo.btnKimutatatas.PerformClick();
                Assert.Equal("Leltárcsomag rögzített egységárral", uc.dataWindowControl1.Describe("t_1.text"));
                fo.btnNyomtat.PerformClick();
                Assert.Equal("1,3", Adatbazis.Ertek("SELECT GROUP_CONCAT(ID) FROM FEJ WHERE TETELES_NYOMT IS NOT NULL"));
            }
        }

        [Fact]
        public void RacsNyomtatasaElonezetben()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Kepernyo.Indul(uc, "T2");
                string[] sorok = null;
                // With no report shown, Print opens frmPrint on the grid. It is expected to hold
                // three lines: the title first and the T2 row third.
                Kepernyo.Valaszol<frmPrint>(f => { sorok = f.Lines().ToArray(); f.Close(); }, () => fo.btnNyomtat.PerformClick());
                Assert.Equal("Lista rögzítés szerint", sorok[0]);
                Assert.Equal(3, sorok.Length);
                Assert.StartsWith("T2\tR1\tI", sorok[2]);
            }
        }

        [Fact]
        public void ExportFajlbaEsAlloFekvo()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarivBeszar uc = Kepernyo.Nyit<ucListaLeltarivBeszar>(fo, fo.btnLeltarivBeszar);
                Kepernyo.Indul(uc);
                fo.btnKimutatatas.PerformClick();
                string fajl = Path.GetFullPath("lista.txt");
                // The save dialog is answered by typing the full path into its first editable
                // combo box and pressing Save.
                Kepernyo.Valaszol<Form>(d =>
                {
                    foreach (Control c in Kepernyo.Mind(d)) if (c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) { c.Text = fajl; break; }
                    Kepernyo.Gomb("Save")(d);
                }, () => fo.btnExport.PerformClick());
                Assert.Contains("T2\tR1\tC1\tAlma\tkg\t27\t1", File.ReadAllText(fajl));

                DataWindowControl dw = uc.dataWindowControl1;
                // allo holds the starting zoom. The first toggle must give orientation 1 and a
                // larger zoom. The second must return orientation 2 and exactly the starting zoom.
                int allo = int.Parse(dw.Describe("DataWindow.Zoom"));
                fo.btnAllofekvo.PerformClick();
                Assert.Equal("1", dw.Describe("DataWindow.Print.Orientation"));
                Assert.True(int.Parse(dw.Describe("DataWindow.Zoom")) > allo);
                fo.btnAllofekvo.PerformClick();
                Assert.Equal("2", dw.Describe("DataWindow.Print.Orientation"));
                Assert.Equal(allo, int.Parse(dw.Describe("DataWindow.Zoom")));
            }
        }
    }
}
