/*
 * Checks two inventory sheets. On the purchase-price sheet, summary rows are flagged with T = 1
 * among the item rows and the value footer follows the storage filter. On the fixed unit-price
 * sheet, rows are ordered by warehouse and then item, with three value footers.
 */
using System;
using System.Collections.Generic;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class LeltarivTests
    {
        [Fact]
        public void BeszerzesiArasTetelekEsOsszesenSorokLablecben()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarivBeszar uc = Kepernyo.Nyit<ucListaLeltarivBeszar>(fo, fo.btnLeltarivBeszar);
                Kepernyo.Indul(uc);
                Assert.Equal(7, uc.c1TrueDBGrid1.RowCount);
                Assert.Equal("NYILV_ERTEK", uc.c1TrueDBGrid1.Columns[10].DataField);
                Assert.Equal(240m, uc.c1TrueDBGrid1[0, "NYILV_ERTEK"]);
                int osszesen = 0;
                // Three of the seven rows carry T = 1, which leaves four item rows.
                for (int i = 0; i < 7; i++) if (Convert.ToInt32(uc.c1TrueDBGrid1[i, "T"]) == 1) osszesen++;
                Assert.Equal(3, osszesen);
                Assert.Equal(uc.WithOutV(620m.ToString("C")), uc.c1TrueDBGrid1.Columns[10].FooterText);

                // Limiting the load to storage T2 cuts the NYILV_ERTEK footer from 620 to 80.
                Kepernyo.Indul(uc, "T2");
                Assert.Equal(uc.WithOutV(80m.ToString("C")), uc.c1TrueDBGrid1.Columns[10].FooterText);
            }
        }

        [Fact]
        public void RogzitettEgysegarasRaktarCikkSorrendbenHaromLablechel()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                ucListaLeltarivEarkulon uc = Kepernyo.Nyit<ucListaLeltarivEarkulon>(fo, fo.btnLeltarivEgysegar);
                Kepernyo.Indul(uc);
                List<string> sorrend = new List<string>();
                for (int i = 0; i < uc.c1TrueDBGrid1.RowCount; i++)
                    sorrend.Add(uc.c1TrueDBGrid1[i, "RAKTAR"] + "/" + uc.c1TrueDBGrid1[i, "SORTCIKKSZAM"] + "/" + uc.c1TrueDBGrid1[i, "T"]);
                // Each warehouse/item group ends with its T = 1 summary row. R1/C1 holds two
                // items, while R1/C2 and R2/C2 hold one each.
                Assert.Equal(new[] { "R1/C1/0", "R1/C1/0", "R1/C1/1", "R1/C2/0", "R1/C2/1", "R2/C2/0", "R2/C2/1" }, sorrend);
                Assert.Equal(uc.WithOutV(1117m.ToString("C")), uc.c1TrueDBGrid1.Columns["ROGZ_ERTEK"].FooterText);
                Assert.Equal(uc.WithOutV(1138m.ToString("C")), uc.c1TrueDBGrid1.Columns["TORZS_ERTEK"].FooterText);
                // The difference footer is the fixed value minus the master value: 1117 − 1138 =
                // −21.
                Assert.Equal(uc.WithOutV((-21m).ToString("C")), uc.c1TrueDBGrid1.Columns["KULONBOZET"].FooterText);
            }
        }
    }
}
