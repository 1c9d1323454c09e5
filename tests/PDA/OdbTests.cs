/*
 * Writes binary ODB files into an export folder, runs the form's data transfer on a fresh database
 * and checks the article, code and stock tables afterwards. Odb builds one file from field types
 * and record values. Fajlok seeds an old article with stock, writes the three files with the
 * chosen record marker for cikktor.odb, and opens the form. With marker 16 the import is expected
 * to succeed and empty the folder. With 17 it is expected to fail and leave the files.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using cParameterek = Leltar3000.cParameterek;
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using PDAInterface;
using Program = PDAInterface.Program;
using Xunit;

namespace Tests.PDA
{
    public class OdbTests
    {
        /// <summary>An ODB file: 22 header bytes, the field count, one byte, the field types, then records
        /// of one byte, the marker (16) and the fields (type 3 = text with a length byte, else 2-byte number).</summary>
        private static void Odb(string fajl, byte[] tipusok, byte jel, params object[][] rekordok)
        {
            // The header is 22 zero bytes. For example, nev.odb with types {3, 2} and record
            // {"Alma", 1} becomes 22 zeros, 2, 0, 3, 2, then 0, 16, 4, the UTF-8 bytes of Alma, 1,
            // 0.
            List<byte> b = new List<byte>(new byte[22]);
            b.Add((byte)tipusok.Length);
            b.Add(0);
            b.AddRange(tipusok);
            foreach (object[] rekord in rekordok)
            {
                b.Add(0);
                b.Add(jel);
                for (int i = 0; i < tipusok.Length; i++)
                {
                    if (tipusok[i] == 3)
                    {
                        byte[] szoveg = Encoding.UTF8.GetBytes((string)rekord[i]);
                        // The length is a single byte, so only texts up to 255 UTF-8 bytes get a
                        // matching length.
                        b.Add((byte)szoveg.Length);
                        b.AddRange(szoveg);
                    }
                    else
                    {
                        // Numbers are written little-endian in two bytes: 1270 becomes 246, then
                        // 4. Bits above the low 16 are dropped.
                        b.Add((byte)((int)rekord[i] & 0xFF));
                        b.Add((byte)((int)rekord[i] >> 8));
                    }
                }
            }
            File.WriteAllBytes(fajl, b.ToArray());
        }

        private static frmInterface Fajlok(byte cikkJel)
        {
            string cs = Adatbazis.Uj();
            Program.prop = new cParameterek(cs);
            Directory.CreateDirectory("export");
            Program.prop.SetParamValue("21", Path.GetFullPath("export"));
            Program.prop.SetParamValue("17", "3");
            // This article is absent from the files and has one stock row, so the assertions can
            // show it is replaced by the import.
            Adatbazis.Vegrehajt("INSERT INTO CIKK (ID, CIKKSZAM, NEV) VALUES (99, 'REGI', 'Régi'); INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES ('REGI', 1);");
            Odb("export/nev.odb", new byte[] { 3, 2 }, 16, new object[] { "Alma", 1 });
            Odb("export/cikktor.odb", new byte[] { 3, 2, 3, 2, 2, 2, 3, 3, 3, 2, 3 }, cikkJel,
                new object[] { "A1", 27, "kg", 1270, 800, 27, "", "", "", 1016, "5" },
                new object[] { "B2", 5, "db", 105, 50, 5, "", "", "", 0, "" });
            Odb("export/vonalkod.odb", new byte[] { 3, 3, 3 }, 16,
                new object[] { "5990001", "A1", "" }, new object[] { "5990002", "B2", "6" }, new object[] { "5990009", "X9", "" });
            frmInterface frm = new frmInterface();
            frm.Show();
            return frm;
        }

        [Fact]
        public void OdbAdatatvetelCikkekKodokKeszlet()
        {
            using (frmInterface frm = Fajlok(16))
            {
                frm.btnAdatatvetel.PerformClick();
                Assert.Equal("Az adatátvétel megtörtént!", frm.Statusz);
                // B2 has no record in nev.odb and is expected to take its article number as its
                // name. REGI with ID 99 is expected to be gone.
                Assert.Equal("1|A1|Alma|kg|27|1270|800|1016|0|0;2|B2|B2|db|5|105|50|0|0|0", Adatbazis.Ertek(
                    "SELECT GROUP_CONCAT(ID || '|' || CIKKSZAM || '|' || NEV || '|' || ME || '|' || AFA_SZAZALEK || '|' || EAR_BRUTTO || '|' || EAR_BESZER || '|' || EAR_ABRUTTO || '|' || EGESZ || '|' || SZAVATOSSAG, ';') FROM (SELECT * FROM CIKK ORDER BY ID)"));
                // Barcodes get type V. An empty last field gives multiplier 1, and "6" gives 6.
                // 5990009, whose X9 is not among the articles, is expected to have no row. Each
                // article number also gets a C row.
                Assert.Equal("V|5990001|1|1;V|5990002|2|6;C|A1|1|1;C|B2|2|1", Adatbazis.Ertek(
                    "SELECT GROUP_CONCAT(TIPUS || '|' || KOD || '|' || CIKK_ID || '|' || SZORZO, ';') FROM (SELECT * FROM CIKK_KOD ORDER BY ID)"));
                Assert.Equal("A1|5", Adatbazis.Ertek("SELECT GROUP_CONCAT(CIKKSZAM || '|' || MENNYISEG) FROM CIKK_KESZLET"));
                Assert.Empty(Directory.GetFiles("export"));

                dsLeltar ds = new dsLeltar();
                new CIKKEKTableAdapter().Fill(ds.CIKKEK);
                Assert.Equal("Alma", ds.CIKKEK.Rows[0]["NEV"]);
            }
        }

        [Fact]
        public void HibasRekordjelnelAFajlokMaradnak()
        {
            using (frmInterface frm = Fajlok(17))
            {
                string uzenet = null;
                // The failing transfer shows a dialog. The handler reads its label and closes it
                // so that PerformClick can return.
                Kepernyo.Valaszol(f => { uzenet = Kepernyo.Cimke(f); f.Close(); }, () => frm.btnAdatatvetel.PerformClick());
                Assert.Equal("Az adatátvétel nem sikerült!", frm.Statusz);
                Assert.Equal(3, Directory.GetFiles("export").Length);
                Assert.Equal(0L, Adatbazis.Ertek("SELECT COUNT(*) FROM CIKK_KESZLET"));
            }
        }
    }
}
