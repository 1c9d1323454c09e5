/*
 * Calls the typed dataset's table adapters directly, with no form involved. It covers the
 * check-list queries with "%" in all five arguments, the header lookup by type and storage, the
 * twin check list, and insert, update and delete on item stock.
 */
using Leltar3000.Database;
using Leltar3000.Database.dsLeltarTableAdapters;
using Xunit;

namespace Tests.Leltar
{
    public class TablaAdapterTests
    {
        [Fact]
        public void EllenorzoListakElsoEsIkerSzamlalas()
        {
            Adatok.Leltar();
            ELLENORZOTableAdapter elso = new ELLENORZOTableAdapter();
            dsLeltar.ELLENORZODataTable t = elso.GetData("%", "%", "%", "%", "%");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(6m, t.Rows[1]["MENNY"]);
            Assert.Equal(2, elso.GetDataByCsakAr("%", "%", "%", "%", "%").Rows.Count);
            Assert.Equal(2, elso.GetDataByNoEar("%", "%", "%", "%", "%").Rows.Count);
            // Narrowing the fourth and fifth arguments to "X%" matches no row.
            Assert.Empty(elso.GetData("%", "%", "%", "X%", "X%").Rows);
            Assert.Equal(2, System.Convert.ToInt32(elso.EIFejID("I", "T2")));
            // EIFejID returns null, not zero, when the storage has no header of that type.
            Assert.Null(elso.EIFejID("I", "T1"));

            dsLeltar.ELLENORZO_IKERDataTable iker = new ELLENORZO_IKERTableAdapter().GetData("%", "%", "%", "%", "%");
            Assert.Equal("T2", ((System.Data.DataRow)Assert.Single(iker.Rows))["TARHELY"]);
        }

        [Fact]
        public void KeszletBeszurasModositasTorles()
        {
            Adatok.Leltar();
            CIKK_KESZLETTableAdapter keszlet = new CIKK_KESZLETTableAdapter();
            // Each change call returns the number of affected rows, 1 here, and the inserted row
            // is read back as the fourth row.
            Assert.Equal(1, keszlet.Insert("C4", "R1", null, null, 7, null, null, null));
            dsLeltar.CIKK_KESZLETDataTable t = keszlet.GetData();
            Assert.Equal(4, t.Rows.Count);
            t.Rows[3]["MENNYISEG"] = 9m;
            Assert.Equal(1, keszlet.Update(t));
            Assert.Equal(9m, keszlet.GetData().Rows[3]["MENNYISEG"]);
            // The ID is taken from the table read before the update, so the first row is deleted
            // and three remain.
            Assert.Equal(1, keszlet.Delete(System.Convert.ToInt32(t.Rows[0]["ID"])));
            Assert.Equal(3, keszlet.GetData().Rows.Count);
        }
    }
}
