-- The PDAs' interface database (Firebird): the packages the PDAs close (fej, tetel), the files they
-- send (fileadat), and the item tables handed to them. Columns follow the local tables' order.
CREATE TABLE fej (id BIGINT NOT NULL PRIMARY KEY, tipus VARCHAR(3), bizonylatszam INTEGER, ei VARCHAR(1), gepszam VARCHAR(10),
  dolgozo VARCHAR(30), raktar VARCHAR(10), tarhely VARCHAR(10), nyitas_datuma TIMESTAMP, tetelszam INTEGER, lezarva TIMESTAMP,
  csomagszam VARCHAR(20), partner VARCHAR(30), megrendeles VARCHAR(30), beerkezett TIMESTAMP, ellenorzo_nyomt TIMESTAMP,
  teteles_nyomt TIMESTAMP, pda_kod VARCHAR(10), datum TIMESTAMP, hatarido TIMESTAMP, aruft NUMERIC(18, 2), bruttoft NUMERIC(18, 2),
  kiegyft NUMERIC(18, 2), bizszam VARCHAR(30), filenev VARCHAR(100));
CREATE TABLE tetel (id BIGINT NOT NULL PRIMARY KEY, fej_id INTEGER, cikkszam VARCHAR(30), azon_kod VARCHAR(30), me VARCHAR(10),
  mennyiseg NUMERIC(15, 3), egysegar NUMERIC(18, 2), minrend NUMERIC(15, 3), beszar NUMERIC(18, 2), rogzitve TIMESTAMP);
CREATE TABLE fileadat (id INTEGER NOT NULL PRIMARY KEY, nev VARCHAR(100), adat BLOB SUB_TYPE TEXT);
CREATE TABLE cikk (id BIGINT NOT NULL PRIMARY KEY, nev VARCHAR(100), me VARCHAR(10), afa_szazalek NUMERIC(5, 2), egesz VARCHAR(10),
  szavatossag VARCHAR(10), cikkszam VARCHAR(30), ear_brutto NUMERIC(18, 2), ear_beszer NUMERIC(18, 2), ear_abrutto NUMERIC(18, 2),
  szoveg VARCHAR(100), afa_kod VARCHAR(10), regi_cikkszam VARCHAR(30));
CREATE TABLE cikk_kod (id BIGINT NOT NULL PRIMARY KEY, cikk_id BIGINT, tipus VARCHAR(1), kod VARCHAR(30), szorzo SMALLINT, me VARCHAR(10),
  szallito BIGINT, suly VARCHAR(1));
CREATE TABLE cikk_keszlet (id BIGINT NOT NULL PRIMARY KEY, cikkszam VARCHAR(30) NOT NULL, raktar VARCHAR(10), sars VARCHAR(30),
  lejarat TIMESTAMP, mennyiseg NUMERIC(15, 3), szabadme NUMERIC(15, 3), megrendelve NUMERIC(15, 3), uton NUMERIC(15, 3));
COMMIT;
