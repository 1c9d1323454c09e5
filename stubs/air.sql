-- Stand-in content of the shop's ERP database (AIR, Firebird): partners, a plain order table read
-- through the selectable procedure pda_szallrend, and the stock per item and warehouse.
CREATE TABLE prt (kod VARCHAR(20) NOT NULL PRIMARY KEY, nev VARCHAR(100));
CREATE TABLE szallrend (prt_kod VARCHAR(20) NOT NULL, biz_szam VARCHAR(20) NOT NULL, sorszam INTEGER NOT NULL, cikk_kod VARCHAR(30),
  szallcikk_kod VARCHAR(30), mennyiseg NUMERIC(15, 3), visszaig_datum DATE, visszaig_ar NUMERIC(18, 2));
CREATE TABLE keszlet (cikk_kod VARCHAR(30) NOT NULL, raktar_kod VARCHAR(10), mennyiseg NUMERIC(15, 3));
SET TERM ^ ;
CREATE PROCEDURE pda_szallrend (prt_id VARCHAR(20), p_tol DATE, p_ig DATE)
RETURNS (prt_kod VARCHAR(20), biz_szam VARCHAR(20), cikk_kod VARCHAR(30), szallcikk_kod VARCHAR(30), mennyiseg NUMERIC(15, 3),
  visszaig_datum DATE, visszaig_ar NUMERIC(18, 2), sorszam INTEGER)
AS
BEGIN
  FOR SELECT prt_kod, biz_szam, cikk_kod, szallcikk_kod, mennyiseg, visszaig_datum, visszaig_ar, sorszam FROM szallrend
      WHERE (:prt_id IS NULL OR prt_kod = :prt_id) AND visszaig_datum BETWEEN :p_tol AND :p_ig
      INTO :prt_kod, :biz_szam, :cikk_kod, :szallcikk_kod, :mennyiseg, :visszaig_datum, :visszaig_ar, :sorszam
  DO SUSPEND;
END^
SET TERM ; ^
COMMIT;
