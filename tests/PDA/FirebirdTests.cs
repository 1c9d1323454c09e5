/*
 * Drives the PDA interface window against the Firebird databases AIR and FBInterface and the local
 * inventory database. The stock transfer merges AIR stock into local stock and repacks items,
 * codes and stock into the interface database. Order selection lists today's orders and writes the
 * ticked ones to rendel.txt. An online round moves closed packets and their items into the local
 * tables under new IDs. It also writes the transferred files into folders set by parameters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using PDAInterface;
using Xunit;

namespace Tests.PDA
{
    public class FirebirdTests
    {
        [Fact]
        public void KeszletAtvetelAIRbolEsCsomagolasAzInterfeszbe()
        {
            using (frmInterface frm = Pda.Fo(cInterface.UKR_DB))
            {
                // Local stock starts with an extra REGI row, which the transfer must replace.
                Adatbazis.Vegrehajt("INSERT INTO CIKK (ID, CIKKSZAM, NEV, EAR_BRUTTO) VALUES (1, 'A1', 'Alma', 127); INSERT INTO CIKK_KOD (CIKK_ID, TIPUS, KOD, SZORZO) VALUES (1, 'V', '5990001', 1);"
                    + "INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES ('REGI', 9);");
                // The two AIR rows for A1 in R1, 2 and 1.5, must arrive as a single row of 3.5.
                Pda.Fb("AIR", "DELETE FROM keszlet", "INSERT INTO keszlet VALUES ('A1', 'R1', 2)", "INSERT INTO keszlet VALUES ('A1', 'R1', 1.5)", "INSERT INTO keszlet VALUES ('B2', 'R2', 4)");
                // The interface tables start with a stale item 77, which shows that they are
                // emptied before being refilled.
                Pda.Fb("FBInterface", "DELETE FROM cikk", "DELETE FROM cikk_kod", "DELETE FROM cikk_keszlet", "INSERT INTO cikk (id, nev) VALUES (77, 'régi')");
                frm.btnKeszlet.PerformClick();
                Assert.Equal("A1|R1|3.5;B2|R2|4", Adatbazis.Ertek("SELECT GROUP_CONCAT(CIKKSZAM || '|' || RAKTAR || '|' || MENNYISEG, ';') FROM (SELECT * FROM CIKK_KESZLET ORDER BY CIKKSZAM)"));
                Assert.Equal("Alma", Pda.FbErtek("FBInterface", "SELECT LIST(nev) FROM cikk"));
                Assert.Equal(127m, Pda.FbErtek("FBInterface", "SELECT ear_brutto FROM cikk WHERE id = 1"));
                Assert.Equal("5990001", Pda.FbErtek("FBInterface", "SELECT kod FROM cikk_kod"));
                // The interface stock total is 3.5 + 4 = 7.5.
                Assert.Equal(7.5m, Pda.FbErtek("FBInterface", "SELECT SUM(mennyiseg) FROM cikk_keszlet"));
                Assert.Equal("Az adatok átadása a PDA-knak megtörtént!", frm.Statusz);
            }
        }

        [Fact]
        public void NapiRendelesekKivalasztasaRendelFajlba()
        {
            using (frmInterface frm = Pda.Fo(cInterface.UKR_DB))
            {
                Directory.CreateDirectory("export");
                PDAInterface.Program.prop.SetParamValue("21", Path.GetFullPath("export"));
                // Orders are dated today and yesterday, so only today's order numbers, SZ-1 and
                // SZ-2, should fill the two grid rows.
                string ma = DateTime.Today.ToString("yyyy-MM-dd"), tegnap = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                Pda.Fb("AIR", "DELETE FROM szallrend", "DELETE FROM prt", "INSERT INTO prt VALUES ('P1', 'Első Kft')", "INSERT INTO prt VALUES ('P2', 'Második Bt')",
                    "INSERT INTO szallrend VALUES ('P1', 'SZ-1', 1, 'A1', 'S-A1', 3, '" + ma + "', 12.5)",
                    "INSERT INTO szallrend VALUES ('P1', 'SZ-1', 2, 'B2', 'S-B2', 0, '" + ma + "', 10)",
                    "INSERT INTO szallrend VALUES ('P2', 'SZ-2', 1, 'C3', 'S-C3', 2, '" + ma + "', 7)",
                    "INSERT INTO szallrend VALUES ('P2', 'SZ-3', 1, 'C3', 'S-C3', 5, '" + tegnap + "', 7)");
                int sorok = 0;
                Kepernyo.Valaszol<Rendelesek>(r =>
                {
                    sorok = r.dataGridView1.Rows.Count;
                    Assert.Equal("Első Kft", r.dataGridView1[1, 0].Value);
                    Assert.Equal(1, r.dataGridView1[4, 0].Value);
                    // Ticking the first row selects P1's SZ-1. Only its A1 line with quantity 3 is
                    // expected in the file, with the date in yyyy.MM.dd form. The B2 line with
                    // quantity 0 does not appear.
                    r.dataGridView1[0, 0].Value = true;
                    Kepernyo.Gomb("OK")(r);
                }, () => frm.btnSzallitoi.PerformClick());
                Assert.Equal(2, sorok);
                Assert.Equal(new[] { "P1,SZ-1,A1,S-A1,3," + DateTime.Today.ToString("yyyy.MM.dd") + ",12.5,1" }, File.ReadAllLines("export/rendel.txt"));
                Assert.Equal("Rendelések átvétele megtörtént!", frm.Statusz);
            }
        }

        [Fact]
        public void OnlineLezartCsomagokEsFajlokAtvetele()
        {
            using (frmInterface frm = Pda.Fo(cInterface.ODB))
            {
                // The parameters point to the session, second session and main folders and name
                // the output files for each kind of transferred file.
                foreach (string d in new[] { "sess", "sess23", "main" }) Directory.CreateDirectory(d);
                PDAInterface.Program.prop.SetParamValue("25", Path.GetFullPath("sess"));
                PDAInterface.Program.prop.SetParamValue("23", Path.GetFullPath("sess23"));
                PDAInterface.Program.prop.SetParamValue("243", "egyeb.txt");
                PDAInterface.Program.prop.SetParamValue("233", "ren@B.txt");
                PDAInterface.Program.prop.SetParamValue("29", Path.GetFullPath("main"));
                PDAInterface.Program.prop.SetParamValue("30", "cimke.txt");
                // Local header 41 already exists, so transferred headers are expected to be
                // numbered from 42 and items from 8.
                Adatbazis.Vegrehajt("INSERT INTO FEJ (ID, TIPUS, EI, RAKTAR, TARHELY) VALUES (41, 'LEL', 'E', 'R1', 'T0'); INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, MENNYISEG) VALUES (7, 41, 'A1', 1);");
                Pda.Fb("FBInterface", "DELETE FROM fej", "DELETE FROM tetel", "DELETE FROM fileadat",
                    "INSERT INTO fej (id, tipus, ei, raktar, tarhely, lezarva) VALUES (1, 'LEL', 'E', 'R1', 'T5', CURRENT_TIMESTAMP)",
                    "INSERT INTO fej (id, tipus, ei, raktar, tarhely) VALUES (2, 'LEL', 'E', 'R1', 'T6')",
                    "INSERT INTO fej (id, tipus, ei, raktar, tarhely, lezarva) VALUES (42, 'LEL', 'E', 'R1', 'T7', CURRENT_TIMESTAMP)",
                    "INSERT INTO tetel (id, fej_id, cikkszam, azon_kod, mennyiseg, egysegar) VALUES (1, 1, 'A1', '5990001', 4, 127)",
                    "INSERT INTO tetel (id, fej_id, cikkszam, mennyiseg) VALUES (2, 1, 'B2', 1)",
                    "INSERT INTO tetel (id, fej_id, cikkszam, mennyiseg) VALUES (3, 2, 'B2', 9)",
                    "INSERT INTO tetel (id, fej_id, cikkszam, mennyiseg) VALUES (4, 42, 'C3', 2)",
                    "INSERT INTO fileadat VALUES (1, 'psilel_01.txt', 'sor1')",
                    "INSERT INTO fileadat VALUES (2, 'psicimke_01.txt', 'A1')",
                    "INSERT INTO fileadat VALUES (3, 'ismeretlen.txt', 'x')",
                    "INSERT INTO fileadat VALUES (4, 'psiegyeb_01.txt', 'E1,e')");
                // Only closed packets 1 and 42 move. They become local headers 42 and 43, keeping
                // their storage and E flag, and their three items are renumbered 8 to 10 under the
                // new headers. Open packet 2 and its item stay in the interface database.
                frm.iface.OnlineKor(null);

                Assert.Equal("42|T5|E;43|T7|E", Adatbazis.Ertek("SELECT GROUP_CONCAT(ID || '|' || TARHELY || '|' || EI, ';') FROM (SELECT * FROM FEJ WHERE ID <> 41 ORDER BY ID)"));
                Assert.NotEqual(DBNull.Value, Adatbazis.Ertek("SELECT BEERKEZETT FROM FEJ WHERE ID = 42"));
                Assert.Equal("8|42|A1|4;9|42|B2|1;10|43|C3|2", Adatbazis.Ertek("SELECT GROUP_CONCAT(ID || '|' || FEJ_ID || '|' || CIKKSZAM || '|' || MENNYISEG, ';') FROM (SELECT * FROM TETEL WHERE ID <> 7 ORDER BY ID)"));
                Assert.Equal(2, Convert.ToInt32(Pda.FbErtek("FBInterface", "SELECT LIST(id) FROM fej")));
                Assert.Equal(1, Convert.ToInt32(Pda.FbErtek("FBInterface", "SELECT COUNT(*) FROM tetel")));
                // The file with an unknown name stays in fileadat, and the other three are written
                // out. Copies named with their fileadat ID are expected in input for the lel and
                // cimke files.
                Assert.Equal(3, Convert.ToInt32(Pda.FbErtek("FBInterface", "SELECT LIST(id) FROM fileadat")));
                Assert.Equal("sor1", File.ReadAllText("sess/psilel.txt").Trim());
                Assert.Equal("A1", File.ReadAllText("main/cimke.txt"));
                Assert.Equal("E1,e", File.ReadAllText("sess23/egyeb.txt").Trim());
                Assert.True(File.Exists("input/psilel1.txt") && File.Exists("input/psicimke2.txt"));
                Assert.Equal("3db. online csomag átvéve", frm.Statusz);

                // A file that fails after another was written leaves only itself for the next round.
                Pda.Fb("FBInterface", "INSERT INTO fileadat VALUES (5, 'psilel_02.txt', 'sor2')", "INSERT INTO fileadat VALUES (6, 'psiren_01.txt', 'nincs vessző')");
                // Two rounds run. The second must not write sor2 again. The psiren file, whose
                // text has no comma, stays in fileadat beside the unknown file.
                frm.iface.OnlineKor(null);
                frm.iface.OnlineKor(null);
                Assert.Equal(new[] { "sor1", "sor2" }, File.ReadAllLines("sess/psilel.txt"));
                Assert.Equal("3,6", Pda.FbErtek("FBInterface", "SELECT LIST(id) FROM (SELECT id FROM fileadat ORDER BY id)"));

                dsLeltar ds = new dsLeltar();
                // Packet T5's two items can now be read through the recorded-package adapter.
                new LELCSOM_ROGZSZTableAdapter().Fill(ds.LELCSOM_ROGZSZ, "T5", "%", "%", "%");
                Assert.Equal(2, ds.LELCSOM_ROGZSZ.Rows.Count);
            }
        }
    }
}
