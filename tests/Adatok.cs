namespace Tests
{
    /// <summary>
    /// Rows of one stock-taking: two warehouses, two storage places, three items (C3 only in stock),
    /// VAT codes 27 and 5. Package 1 (T1/R1, first count) holds C1 ×3 at 120 and C2 ×2,
    /// package 2 (T2/R1, second count) C1 ×1 at 127, package 3 (T1/R2, first count) C2 ×4.
    /// </summary>
    public static class Adatok
    {
        public static void Leltar()
        {
            Adatbazis.Uj();
            Adatbazis.Vegrehajt(@"
INSERT INTO RAKTAR (KOD, NEV) VALUES ('R1', 'Bolt'), ('R2', 'Raktár');
INSERT INTO TARHELY (TARHELY, RAKTAR) VALUES ('T1', 'R1'), ('T2', 'R1');
INSERT INTO AFA (KOD, NEV, SZAZALEK) VALUES ('27', 'ÁFA 27%', 27), ('5', 'ÁFA 5%', 5), ('0', 'ÁFA 0%', 0);
INSERT INTO CIKK (ID, CIKKSZAM, NEV, ME, AFA_KOD, AFA_SZAZALEK, EAR_BRUTTO, EAR_BESZER, EAR_ABRUTTO, REGI_CIKKSZAM)
  VALUES (1, 'C1', 'Alma', 'kg', '27', 27, 127, 80, 101.6, 'R-C1'), (2, 'C2', 'Körte', 'db', '5', 5, 105, 50, NULL, 'R-C2'),
         (3, 'C3', 'Szilva', 'db', '27', 27, 10, 6, NULL, NULL);
INSERT INTO CIKK_KESZLET (CIKKSZAM, MENNYISEG) VALUES ('C1', 5), ('C2', 6), ('C3', 4);
INSERT INTO FEJ (ID, TIPUS, EI, RAKTAR, TARHELY) VALUES (1, 'LEL', 'E', 'R1', 'T1'), (2, 'LEL', 'I', 'R1', 'T2'), (3, 'LEL', 'E', 'R2', 'T1');
INSERT INTO TETEL (ID, FEJ_ID, CIKKSZAM, AZON_KOD, ME, MENNYISEG, EGYSEGAR, MINREND, BESZAR) VALUES
  (1, 1, 'C1', '5990001', 'kg', 3, 120, 1, 78), (2, 1, 'C2', '5990002', 'db', 2, 105, 2, NULL),
  (3, 2, 'C1', '5990001', 'kg', 1, 127, 1, 80), (4, 3, 'C2', '5990002', 'db', 4, 105, 2, NULL);");
        }
    }
}
