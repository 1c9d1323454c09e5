/*
 * Checks the text files that button3 writes from the entry screens. Each test first points the
 * folder and file-name parameters at a subfolder of the working folder. It then lists one storage
 * place and answers the dialogs that follow. The label file gets one item code per listed row, and
 * no file is written when the answer is No. The transfer file gets one semicolon-separated line
 * per row.
 */
using System.IO;
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class ExportFajlTests
    {
        [Fact]
        public void CimkeFajlAListazottCikkszamokkal()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                Directory.CreateDirectory("cimke");
                fo.prop.SetParamValue("29", Path.GetFullPath("cimke"));
                fo.prop.SetParamValue("30", "cimke.txt");
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnCimke);
                Kepernyo.Indul(uc, "T1");
                Kepernyo.Valaszol(Kepernyo.Gomb("No"), () => uc.button3.PerformClick());
                Assert.False(File.Exists("cimke/cimke.txt"));
                Kepernyo.Valaszol(Kepernyo.Gomb("Yes"), () => uc.button3.PerformClick());
                // Storage place T1 holds packages 1 and 3, so the rows are C1 and C2 from package
                // 1 and C2 from package 3, giving three lines.
                Assert.Equal(new[] { "C1", "C2", "C2" }, File.ReadAllLines("cimke/cimke.txt"));
            }
        }

        [Fact]
        public void ArutasitasFajlVonalkoddalEsEgysegarral()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                Directory.CreateDirectory("aru");
                fo.prop.SetParamValue("341", Path.GetFullPath("aru"));
                fo.prop.SetParamValue("342", "arut.txt");
                Adatbazis.Vegrehajt("UPDATE TETEL SET EGYSEGAR = 12.5 WHERE ID = 3");
                ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
                Kepernyo.Indul(uc, "T2");
                Kepernyo.Valaszol(Kepernyo.Gomb("Yes"), () => Kepernyo.Valaszol(Kepernyo.Gomb("OK"), () => uc.button3.PerformClick()));
                // Only package 2 lies in T2, so its single row gives quantity 1, barcode 5990001,
                // C1 and the unit price of 12.5 set above, written with a dot.
                Assert.Equal(new[] { "1;5990001;C1;12.5" }, File.ReadAllLines("aru/arut.txt"));
            }
        }
    }
}
