/*
 * Drives the two-price inventory sheet opened with the ribbon's price button, choosing two price
 * types in its combo boxes before loading. Tests check row counts, the grid caption, column
 * visibility and footer totals for a price pair. They also cover the password prompt for one price
 * type, the refusal of two identical types, and saving, restoring and deleting the chosen pair.
 * Row colours are read by calling the grid's private row-style handler directly.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class KetarasTests
    {
        /// <summary>
        /// Builds row-style event arguments with a white background and passes them to the screen's
        /// private FetchRowStyle handler through reflection. It returns the colour the handler
        /// left, so white means the row was not recoloured. If the handler is renamed, GetMethod
        /// returns null and the Invoke call throws.
        /// </summary>
        private static Color Sorszin(ucKetarasLeltariv uc, int sor)
        {
            FetchRowStyleEventArgs e = new FetchRowStyleEventArgs(sor, new Style { BackColor = Color.White });
            typeof(ucKetarasLeltariv).GetMethod("c1TrueDBGrid1_FetchRowStyle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(uc, new object[] { uc.c1TrueDBGrid1, e });
            return e.CellStyle.BackColor;
        }

        /// <summary>
        /// Sets both price-type combos right after opening and before any load, so the next
        /// Kepernyo.Indul uses this pair.
        /// </summary>
        private static ucKetarasLeltariv Nyit(frmFo fo, string ar1, string ar2)
        {
            ucKetarasLeltariv uc = Kepernyo.Nyit<ucKetarasLeltariv>(fo, fo.btnLeltarivArral);
            uc.cbEar1.SelectedValue = ar1;
            uc.cbEar2.SelectedValue = ar2;
            return uc;
        }

        [Fact]
        public void KetArtipusKetLablecHianyzoArKhaki()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucKetarasLeltariv uc = Nyit(fo, "BRUTTO", "EGYSEGAR");
                Kepernyo.Indul(uc);
                Assert.Equal(7, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal("Leltárív bruttó egységárral és rögzített egységárral", uc.c1TrueDBGrid1.Text);
                Assert.True(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["EGYSEGAR_ERTEK"].Visible);
                Assert.False(uc.c1TrueDBGrid1.Splits[0].DisplayColumns["NETTO_ERTEK"].Visible);
                // Expected footers go through the screen's own WithOutV, so they are formatted the
                // same way as the grid's footers.
                Assert.Equal(uc.WithOutV(1138m.ToString("C")), uc.c1TrueDBGrid1.Columns["BRUTTO_ERTEK"].FooterText);
                Assert.Equal(uc.WithOutV(1117m.ToString("C")), uc.c1TrueDBGrid1.Columns["EGYSEGAR_ERTEK"].FooterText);
                Assert.Equal(100m, uc.c1TrueDBGrid1[0, "NETTO_AR"]);
                Assert.Equal(Color.White, Sorszin(uc, 0));

                // Only the first type changes before reloading. Row 0 (C1) stays white, row 2 (C2)
                // turns khaki, and the ABRUTTO_ERTEK footer is expected to be 1036.4.
                uc.cbEar1.SelectedValue = "AKC_BR";
                Kepernyo.Indul(uc);
                Assert.Equal("C1", uc.c1TrueDBGrid1[0, "CIKKSZAM"]);
                Assert.Equal(Color.White, Sorszin(uc, 0));
                Assert.Equal("C2", uc.c1TrueDBGrid1[2, "CIKKSZAM"]);
                Assert.Equal(Color.Khaki, Sorszin(uc, 2));
                Assert.Equal(uc.WithOutV((406.4m + 630m).ToString("C")), uc.c1TrueDBGrid1.Columns["ABRUTTO_ERTEK"].FooterText);
            }
        }

        [Fact]
        public void BeszerzesiArJelszoNelkulNemToltodik()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                // With the "beszarjelszo" parameter set, loading asks for a password. A wrong
                // answer and a cancel both leave the grid empty. Only the matching text loads all
                // seven rows, with a 620 total.
                fo.prop.SetParamValue("beszarjelszo", "titok");
                ucKetarasLeltariv uc = Nyit(fo, "NYILV", "BRUTTO");
                Kepernyo.Valaszol(f => { Kepernyo.Szoveg(f, "rossz"); Kepernyo.Gomb("Rendben")(f); }, () => Kepernyo.Indul(uc));
                Assert.Equal(0, uc.c1TrueDBGrid1.RowCount);
                Kepernyo.Valaszol(f => Kepernyo.Gomb("Mégse")(f), () => Kepernyo.Indul(uc));
                Assert.Equal(0, uc.c1TrueDBGrid1.RowCount);
                Kepernyo.Valaszol(f => { Kepernyo.Szoveg(f, "titok"); Kepernyo.Gomb("Rendben")(f); }, () => Kepernyo.Indul(uc));
                Assert.Equal(7, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal(uc.WithOutV(620m.ToString("C")), uc.c1TrueDBGrid1.Columns["NYILV_ERTEK"].FooterText);
            }
        }

        [Fact]
        public void UgyanazAzArtipusKetszerNemToltodik()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucKetarasLeltariv uc = Nyit(fo, "BRUTTO", "BRUTTO");
                string kerdes = null;
                // The dialog's message is captured before it is confirmed, and nothing is loaded
                // afterwards.
                Kepernyo.Valaszol(f => { kerdes = Kepernyo.Cimke(f); Kepernyo.Gomb("Rendben")(f); }, () => Kepernyo.Indul(uc));
                Assert.Equal("Kérem kiválasztani két különbőző ártípust", kerdes);
                Assert.Equal(0, uc.c1TrueDBGrid1.RowCount);
            }
        }

        [Fact]
        public void ArparMentveVisszatoltveTorolve()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucKetarasLeltariv uc = Nyit(fo, "NETTO", "EGYSEGAR");
                // Menu item 0 writes the pair as comma-separated text to a .par file and also
                // writes an .xml file. Both files are named after the control's full type name and
                // sit in the working directory. Reopening the screen restores the pair from them.
                uc.c1TrueDBGrid1.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("NETTO,EGYSEGAR", File.ReadAllText("Leltar3000.ucKetarasLeltariv.par").Trim());
                Assert.True(File.Exists("Leltar3000.ucKetarasLeltariv.xml"));
                uc.Close();

                uc = Kepernyo.Nyit<ucKetarasLeltariv>(fo, fo.btnLeltarivArral);
                Assert.Equal("NETTO", uc.cbEar1.SelectedValue);
                Assert.Equal("EGYSEGAR", uc.cbEar2.SelectedValue);
                // Menu item 1 deletes both files, so the next opening falls back to NYILV as the
                // first type.
                uc.c1TrueDBGrid1.ContextMenuStrip.Items[1].PerformClick();
                Assert.False(File.Exists("Leltar3000.ucKetarasLeltariv.par"));
                Assert.False(File.Exists("Leltar3000.ucKetarasLeltariv.xml"));
                uc.Close();

                uc = Kepernyo.Nyit<ucKetarasLeltariv>(fo, fo.btnLeltarivArral);
                Assert.Equal("NYILV", uc.cbEar1.SelectedValue);
            }
        }
    }
}
