/*
 * Sends the T1 price instructions to a Visma database from the list screen's action button and
 * reads back what arrived. It runs once against a running server and once against a port with no
 * listener.
 */
using Leltar3000;
using Xunit;

namespace Tests.Leltar
{
    public class VismaArutasitasTests
    {
        private static string Arutasitas(frmFo fo)
        {
            ucListaRogz uc = Kepernyo.Nyit<ucListaRogz>(fo, fo.btnRogzites);
            Kepernyo.Indul(uc, "T1");
            string uzenet = null;
            // The outer handler answers "Yes" to a question. The inner one records the text of the
            // next form and closes it, and that text is returned.
            Kepernyo.Valaszol(Kepernyo.Gomb("Yes"), () => Kepernyo.Valaszol(f => { uzenet = f.Text; f.Close(); }, () => uc.button3.PerformClick()));
            return uzenet;
        }

        [Fact]
        public void ArutasitasVismaTablabaEgyTranzakcioban()
        {
            Adatok.Leltar();
            using (Visma visma = new Visma())
            using (frmFo fo = Kepernyo.Fo())
            {
                fo.prop.SetParamValue("12", "10");
                fo.prop.SetParamValue("1015", "B07");
                Visma.Parameterek(fo.prop, visma.Port);
                Arutasitas(fo);
                // Three rows in ID order, one per T1 item, all with shop B07 taken from parameter
                // 1015, and C2 appearing twice.
                Assert.Equal("B07|50|1|5990001|C1|120;B07|50|1|5990002|C2|105;B07|50|1|5990002|C2|105", visma.Ertek(
                    "SELECT GROUP_CONCAT(boltid || '|' || tipus || '|' || jelzo || '|' || vonalkod || '|' || cikkszam || '|' || egysegar, ';') FROM (SELECT * FROM TMP_PDA_ARUT ORDER BY ID)"));
            }
        }

        [Fact]
        public void LeallitottSzerverreNemIr()
        {
            Adatok.Leltar();
            using (frmFo fo = Kepernyo.Fo())
            {
                fo.prop.SetParamValue("12", "10");
                Visma.Parameterek(fo.prop, Visma.SzabadPort());
                // With nothing listening on the chosen port, the reported message is "Hiba".
                Assert.Equal("Hiba", Arutasitas(fo));
            }
        }
    }
}
