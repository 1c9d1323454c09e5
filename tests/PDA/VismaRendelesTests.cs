/*
 * Fills the server's order tables and opens the form with its parameters pointed at that server.
 * Pressing btnSzallitoi is expected to list two orders. Sending the ticked one should mark it with
 * status 1, write it to srend.json and count one send on adbComm.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using PDAInterface;
using Xunit;

namespace Tests.PDA
{
    public class VismaRendelesTests
    {
        [Fact]
        public void KijeloltRendelesekStatusszalJsonFajlbaEsAKeszulekekre()
        {
            Adatbazis.Uj();
            using (Visma visma = new Visma())
            {
                // Of the four headers, M3 already has 1 in its last value, and M4 has V where the
                // others have S. The grid is expected to show two rows. M2's items are inserted
                // out of line order.
                visma.Vegrehajt("INSERT INTO RENDELES_FEJ VALUES ('M1', 'P1', 'S', '2026-12-01 00:00:00', '2026-12-20 00:00:00', 0), ('M2', 'P2', 'S', '2026-12-02 00:00:00', NULL, 0), "
                    + "('M3', 'P1', 'S', '2026-11-01 00:00:00', NULL, 1), ('M4', 'P3', 'V', '2026-12-01 00:00:00', NULL, 0);"
                    + "INSERT INTO RENDELES_TETEL VALUES ('M2', 'P2', 2, 'B2', 'db', 4, 105), ('M2', 'P2', 1, 'A1', 'kg', 2.5, 127.5), ('M1', 'P1', 1, 'C3', 'db', 1, 10);");
                PDAInterface.Program.prop = new Leltar3000.cParameterek(Leltar3000.Properties.Settings.Default.opus3000ConnectionString);
                PDAInterface.Program.prop.SetParamValue("12", cInterface.VISMA);
                PDAInterface.Program.prop.SetParamValue("adb", "1");
                Visma.Parameterek(PDAInterface.Program.prop, visma.Port);
                using (frmInterface frm = new frmInterface())
                {
                    frm.Show();
                    int sorok = 0;
                    Kepernyo.Valaszol<frmRendelesMSSQL>(r =>
                    {
                        sorok = r.dataGridView1.Rows.Count;
                        Assert.Equal("M2", r.dataGridView1[2, 1].Value);
                        Assert.Equal("P2", r.dataGridView1[5, 1].Value);
                        // Ticks the first cell of the second row, which holds M2, then presses OK
                        // on the dialog.
                        r.dataGridView1[0, 1].Value = true;
                        Kepernyo.Gomb("OK")(r);
                    }, () => frm.btnSzallitoi.PerformClick());
                    Assert.Equal(2, sorok);
                    // M3 is left out of this check because it began with status 1. Only M2 is
                    // expected to change.
                    Assert.Equal("M2", visma.Ertek("SELECT GROUP_CONCAT(MEGRENDELES) FROM RENDELES_FEJ WHERE STATUSZ = 1 AND MEGRENDELES <> 'M3'"));
                    JArray json = JArray.Parse(File.ReadAllText("srend.json"));
                    JObject rendeles = (JObject)Assert.Single(json);
                    Assert.Equal("P2", (string)rendeles["fej"]["PARTNER"]);
                    // Items are expected as A1 then B2, following line numbers 1 and 2 rather than
                    // insertion order.
                    Assert.Equal(new[] { "A1", "B2" }, new[] { (string)rendeles["tetelList"][0]["CIKKSZAM"], (string)rendeles["tetelList"][1]["CIKKSZAM"] });
                    Assert.Equal(2.5m, (decimal)rendeles["tetelList"][0]["MENNYISEG"]);
                    Assert.Equal(1, frm.adbComm.Kuldesek);
                    Assert.Equal("1 rendelés előkészítve átadásra", frm.Statusz);
                }
            }
        }
    }
}
