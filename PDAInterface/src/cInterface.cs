/*
 * Moves data between the back-office databases, the local SQL Server CE store and files exchanged
 * with the handhelds. ODBBeolvas parses three binary ODB exports into the CE tables cikk, cikk_kod
 * and cikk_keszlet. KeszletAtvetel and RendelesAtvetel pull stock and orders from either the
 * Firebird AIR database or vismaclass, depending on atvetel_tipusa, and write text or JSON files.
 * CopyCEtoFB mirrors one CE table into the Firebird interface database. onlineTimerTick goes the
 * other way: it imports closed inventory packages into CE and routes file bodies queued in
 * fileadat to folders named by parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using Newtonsoft.Json;
using FirebirdSql.Data.FirebirdClient;
using PDAInterface.JSONClass;

namespace PDAInterface
{
	using Opus4000DAL.Model;
	using System.ServiceModel;

	public partial class cInterface
	{
		#region Adatátvétel
		#region ODB
		/// <summary>
		/// Reads the ODB exports from the directory in parameter 21 in a fixed order, because each
		/// later file relies on a lookup built from the earlier one: nev.odb fills afak,
		/// cikktor.odb fills cikk and cikk_azonok, and vonalkod.odb uses cikk_azonok. On success it
		/// deletes the three files and returns 1. On any exception it shows a message, traces the
		/// error, returns 0 and leaves the files in place.
		/// </summary>
		private int ODBBeolvas()
		{
			string exportkonyvtar = "";
			string[] cikk_ertekek = new string[11];
			int[] ODB_to_CIKK = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27 };
			Dictionary<string, int> cikk_azonok = new Dictionary<string, int>();
			// ss is the shared read buffer. A string field is at most 255 bytes because its length
			// is a single byte, so 1024 bytes is enough. mezotipusok holds one type byte per field
			// of the file being read.
			byte[] ss = new byte[1024], mezotipusok;
			byte[] b = new byte[1];
			int i;
			// Holds one record's fields as text, so a file may have at most 20 fields.
			string[] torzssor = new string[20];
			Dictionary<int, string> afak = new Dictionary<int, string>();
			Encoding kod;
			#region Kódlap beállítása
			string value = string.Empty;
			// Parameter 17 selects the text encoding of string fields: 1 system default, 2 UTF-16,
			// 3 UTF-8, 4 ASCII, 5 code page 852, anything else the system default. A non-numeric
			// value throws here, outside the try, so the exception leaves the method.
			Program.prop.GetParamValue(17, ref value);
			switch (Convert.ToInt32(value))
			{
				case 1: kod = Encoding.Default; break;
				case 2: kod = Encoding.Unicode; break;
				case 3: kod = Encoding.UTF8; break;
				case 4: kod = Encoding.ASCII; break;
				case 5:
					// Looks for code page 852 among the installed encodings and keeps ASCII when
					// it is not found.
					EncodingInfo[] encodings = Encoding.GetEncodings();
					kod = Encoding.ASCII;
					for (int j = 0; j < encodings.Length; j++)
					{
						if (encodings[j].CodePage == 852)
						{
							kod = encodings[j].GetEncoding();
							break;
						}
					}
					break;
				default: kod = Encoding.Default; break;

			}
			#endregion
			SqlCeCommand cecikk;
			SqlCeCommand cevonalkod;
			CreateCECommand(out cecikk,
				"insert into cikk (id,nev,me,afa_szazalek,egesz,szavatossag,cikkszam,ear_brutto,ear_beszer,ear_abrutto,szoveg)"
				+ " values (@id,@nev,@me,@afa_szazalek,@egesz,@szavatossag,@cikkszam,@ear_brutto,@ear_beszer,@ear_abrutto,@szoveg)");
			CreateCECommand(out cevonalkod, "insert into cikk_kod (cikk_id,tipus,kod,szorzo,me) values (@cikk_id,@tipus,@kod,@szorzo,@me)");
			// Every barcode row inserted through cevonalkod gets tipus "V". Only the other
			// parameters change per row.
			cevonalkod.Parameters[1].Value = "V";
			cikk_ertekek[4] = "0";
			cikk_ertekek[5] = "0";
			Program.prop.GetParamValue(21, ref exportkonyvtar);
			try
			{
				// The layout read here is a skipped 22-byte header, one byte giving the field
				// count, one skipped byte, then one type byte per field. Each record starts with a
				// byte whose absence ends the loop at end of file, followed by a byte that must be
				// 16. A type 3 field is a length byte plus that many encoded bytes; every other
				// type is a two-byte integer.
				using (var br = new BinaryReader(File.Open(exportkonyvtar + "\\nev.odb", FileMode.Open)))
				{
					br.Read(ss, 0, 22);
					br.Read(ss, 0, 1);
					mezotipusok = new byte[ss[0]];
					br.Read(ss, 0, 1);
					br.Read(mezotipusok, 0, mezotipusok.Length);
					while (br.Read(ss, 0, 1) == 1)
					{
						br.Read(ss, 0, 1);
						// A wrong record marker throws, which aborts the whole import through the
						// outer catch.
						if (ss[0] != 16) throw new Exception("Hibás ODB formátum!");
						for (i = 0; i < torzssor.Length; i++)
						{
							torzssor[i] = string.Empty;
						}
						for (i = 0; i < mezotipusok.Length; i++)
						{
							if (mezotipusok[i] == 3)
							{
								br.Read(b, 0, 1);
								if (b[0] > 0)
								{
									br.Read(ss, 0, b[0]);
									torzssor[i] = kod.GetString(ss, 0, b[0]);
								}
							}
							else
							{
								br.Read(ss, 0, 2);
								// The low byte comes first, so bytes 0x2C and 0x01 give 44 + 256 =
								// 300. Values range from 0 to 65535.
								int iencoded = ss[0] + (ss[1] << 8);
								torzssor[i] = iencoded.ToString();
								//decode integer
							}
						}
						// afak maps the integer in field 1 to the text in field 0, and the first
						// record wins when a key repeats. A non-numeric field 1 throws and aborts
						// the import.
						int key = Convert.ToInt32(torzssor[1]);
						if (!afak.ContainsKey(key))
							afak.Add(key, torzssor[0]);
					}
				}
				// Articles get ids 1, 2, 3 and so on in file order. These ids become the id passed
				// to the cikk insert and the cikk_id of the barcode rows.
				int cikk_azon = 1;
				using (var br = new BinaryReader(File.Open(exportkonyvtar + "\\cikktor.odb",
					FileMode.Open)))
				{
					br.Read(ss, 0, 22);
					br.Read(ss, 0, 1);
					mezotipusok = new byte[ss[0]];
					br.Read(ss, 0, 1);
					br.Read(mezotipusok, 0, mezotipusok.Length);
					while (br.Read(ss, 0, 1) == 1)
					{
						br.Read(ss, 0, 1);
						if (ss[0] != 16)
							throw new Exception("Hibás ODB formátum!");
						// Both arrays are cleared for each record, so an empty string field does
						// not carry over the previous record's value.
						for (i = 0; i < torzssor.Length; i++)
							torzssor[i] = string.Empty;
						for (i = 0; i < cikk_ertekek.Length; i++)
							cikk_ertekek[i] = string.Empty;
						cikk_ertekek[4] = "0";
						cikk_ertekek[5] = "0";
						for (i = 0; i < mezotipusok.Length; i++)
						{
							if (mezotipusok[i] == 3)
							{
								br.Read(b, 0, 1);
								if (b[0] > 0)
								{
									br.Read(ss, 0, b[0]);
									torzssor[i] = kod.GetString(ss, 0, b[0]);
								}
							}
							else
							{
								br.Read(ss, 0, 2);
								int iencoded = ss[0] + (ss[1] << 8);
								torzssor[i] = iencoded.ToString();
							}
						}
						cikk_ertekek[0] = cikk_azon.ToString();
						int afaid = Convert.ToInt32(torzssor[1]);
						// The lookup key is the running id cikk_azon. For example, the third
						// article takes afak[3] when that key exists, and its own field 0
						// otherwise.
						if (afak.ContainsKey(cikk_azon))
							cikk_ertekek[1] = afak[cikk_azon];
						else
							cikk_ertekek[1] = torzssor[0];
						cikk_ertekek[2] = torzssor[2];
						cikk_ertekek[3] = torzssor[5];
						cikk_ertekek[6] = torzssor[0];
						cikk_ertekek[7] = torzssor[3];
						cikk_ertekek[8] = torzssor[4];
						cikk_ertekek[9] = torzssor[9];
						cikk_ertekek[10] = torzssor[10];
						// Maps the article number in field 0 to its new id for the barcode pass. A
						// repeated article number makes Add throw, which aborts the import and
						// returns 0.
						cikk_azonok.Add(torzssor[0], cikk_azon);
						cikk_azon++;
						TXTToCE(cikk_ertekek, ODB_to_CIKK, cecikk);
					}
					br.Close();
					using (SqlCeCommand cekeszlet = ceConn.CreateCommand())
					{
						// Stock rows copy cikkszam and szoveg from the articles just inserted, so
						// the value that filled szoveg becomes the quantity. Articles with a null
						// or empty szoveg get no stock row.
						cekeszlet.CommandText =
							"insert into cikk_keszlet (cikkszam,mennyiseg) select cikkszam,szoveg from cikk where cikkszam is not null AND COALESCE(szoveg,'')<>''";
						cekeszlet.ExecuteNonQuery();
					}
				}
				using (var br2 = new BinaryReader(File.Open(exportkonyvtar + "\\vonalkod.odb", FileMode.Open)))
				{
					br2.Read(ss, 0, 22);
					br2.Read(ss, 0, 1);
					mezotipusok = new byte[ss[0]];
					br2.Read(ss, 0, 1);
					br2.Read(mezotipusok, 0, mezotipusok.Length);
					while (br2.Read(ss, 0, 1) == 1)
					{
						br2.Read(ss, 0, 1);
						if (ss[0] != 16)
							throw new Exception("Hibás ODB formátum!");
						for (i = 0; i < torzssor.Length; i++)
							torzssor[i] = string.Empty;
						for (i = 0; i < mezotipusok.Length; i++)
						{
							if (mezotipusok[i] == 3)
							{
								br2.Read(b, 0, 1);
								if (b[0] > 0)
								{
									br2.Read(ss, 0, b[0]);
									torzssor[i] = kod.GetString(ss, 0, b[0]);
								}
							}
							else
							{
								br2.Read(ss, 0, 2);
								int iencoded = ss[0] + (ss[1] << 8);
								torzssor[i] = iencoded.ToString();
							}
						}
						// Field 1 of a barcode record is an article number. Barcodes whose article
						// was not in cikktor.odb are skipped without notice.
						if (cikk_azonok.ContainsKey(torzssor[1]))
						{
							try
							{
								cevonalkod.Parameters[0].Value = cikk_azonok[torzssor[1]];
								cevonalkod.Parameters[2].Value = torzssor[0];
								// An empty field 2 sets the multiplier to "1". An integer field
								// never decodes to an empty string, so this applies only when
								// field 2 is a string field.
								cevonalkod.Parameters[3].Value = torzssor[2] == string.Empty ? "1" : torzssor[2];
								cevonalkod.Parameters[4].Value = "-";
								cevonalkod.ExecuteNonQuery();
							}
							catch (Exception vex)
							{
								// A failing barcode insert is only traced, and the loop moves on
								// to the next record.
								Trace.WriteLine(vex.Message);
							}
						}
					}
				}
				using (SqlCeCommand cekod = ceConn.CreateCommand())
				{
					// Each article with a non-null cikkszam also gets a type 'C' cikk_kod row for
					// its own number, with multiplier 1.
					cekod.CommandText =
						"insert into cikk_kod (tipus,cikk_id,kod,szorzo,me,suly) select 'C',id,cikkszam,1,me,'N' from cikk where cikkszam is not null";
					cekod.ExecuteNonQuery();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Az adatátvétel nem sikerült!");
				Trace.WriteLine(ex.ToString());
				return 0;
			}

			// The files are deleted only after every step has succeeded, because the catch returns
			// before reaching this point.
			File.Delete(exportkonyvtar + "\\cikktor.odb");
			File.Delete(exportkonyvtar + "\\nev.odb");
			File.Delete(exportkonyvtar + "\\vonalkod.odb");
			return 1;
		}
		#endregion
		#endregion

		/// <summary>
		/// For UKR_DB, empties cikk_keszlet and refills it through keszlet while both the AIR and
		/// the CE connections are open, then closes both in finally. Csomagol runs afterwards for
		/// every source type, but not when the UKR_DB branch threw, since no catch stops the
		/// exception.
		/// </summary>
		internal void KeszletAtvetel()
		{
			if (atvetel_tipusa == UKR_DB)
			{
				try
				{
					fbAIRConn.Open();
					ceConn.Open();
					SqlCeCommand custlev = new SqlCeCommand("delete from cikk_keszlet", ceConn);
					custlev.ExecuteNonQuery();
					keszlet(null, null);
				}
				finally
				{
					fbAIRConn.Close();
					ceConn.Close();
				}
			}
			Csomagol();


		}
		/// <summary>
		/// Lets the user pick orders from the source chosen by atvetel_tipusa; any other type does
		/// nothing. szallitoi is passed to vismaclass and the form, and it selects srend.json
		/// instead of vrend.json.
		/// </summary>
		internal void RendelesAtvetel(bool szallitoi)
		{
			if (atvetel_tipusa == VISMA)
			{
				try
				{
					// After OK, each ticked grid row (column 0) is matched back to a header by
					// MEGRENDELES in column 2 and PARTNER in column 5, and that header's items are
					// loaded.
					List<FEJ> fejlist = vismaclass.Rendelesek(szallitoi);
					using (frmRendelesMSSQL frmrendel = new frmRendelesMSSQL(szallitoi, fejlist))
					{
						if (frmrendel.ShowDialog() == DialogResult.OK)
						{
							List<CommClass> fejekList = new List<CommClass>();
							for (int i = 0; i < frmrendel.dataGridView1.Rows.Count; ++i)
							{
								if (Convert.ToBoolean(frmrendel.dataGridView1[0, i].Value))
								{
									// FirstOrDefault returns null when no header matches the grid
									// text, and such rows are skipped.
									FEJ fej = fejlist.Where(x => x.MEGRENDELES == (string)frmrendel.dataGridView1[2, i].Value
											  && x.PARTNER == (string)frmrendel.dataGridView1[5, i].Value).FirstOrDefault();
									if (fej != null)
									{
										fej.CSOMAGSZAM = null;
										CommClass cc = new CommClass();
										cc.fej = fej;
										cc.tetelList = vismaclass.RendelesTetelek(fej);
										fejekList.Add(cc);
										// RendelesStatusz is called for each order while
										// collecting, before the JSON file is written. An
										// exception later in the loop or during the write
										// therefore leaves the earlier calls already made.
										vismaclass.RendelesStatusz(fej.MEGRENDELES, fej.PARTNER, szallitoi, 1);
									}
								}
								// Runs for every grid row, ticked or not, but the count grows only
								// for ticked ones.
								frm.SetText(string.Format("{0} rendelés előkészítve átadásra", fejekList.Count));
							}
							if (fejekList.Count > 0)
							{
								string output = JsonConvert.SerializeObject(fejekList);
								if (!string.IsNullOrEmpty(output))
								{
									// The relative path puts the file in the current working
									// directory, and each run overwrites it. Devices are notified
									// only when frm.adbComm is set.
									using (TextWriter tw = new StreamWriter(szallitoi ? "srend.json" : "vrend.json", false))
									{
										tw.Write(output);
									}
								}
								if (frm.adbComm != null)
									frm.adbComm.SendToAllDevice();
							}
						}
					}
				}
				catch (Exception ex)
				{
					Trace.WriteLine(ex.ToString());
					MessageBox.Show("Ismeretlen hiba miatt\r\nnem sikerült a rendeléseket átvenni!");
				}
			}
			else if (atvetel_tipusa == UKR_DB)
			{
				// Lists rows from the pda_szallrend procedure grouped by partner and document,
				// with their line counts, and lets the user tick documents. Both this query and
				// the detail query pass NULL as @prt_id and today's date as both @p_tol and @p_ig.
				Cursor.Current = Cursors.WaitCursor;
				List<string> SzallSzamList = new List<string>();
				string exportkonyvtar = "";

				Program.prop.GetParamValue(21, ref exportkonyvtar);
				Rendelesek ren = new Rendelesek();
				fbAIRConn.Open();
				frm.SetText("Rendelések átvétele...");
				FbCommand custlev = new FbCommand("select prt_kod,prt.nev,biz_szam,visszaig_datum,count(sorszam) FROM pda_szallrend (@prt_id,@p_tol,@p_ig) JOIN prt ON (prt.kod=prt_kod) WHERE mennyiseg<>0 GROUP BY prt_kod,prt.nev,biz_szam,visszaig_datum ORDER BY visszaig_datum,prt_kod,biz_szam", fbAIRConn);
				custlev.Parameters.Add("@prt_id", DBNull.Value);
				custlev.Parameters.Add("@p_tol", DateTime.Now.Date);
				custlev.Parameters.Add("@p_ig", DateTime.Now.Date);
				FbDataReader datr = custlev.ExecuteReader();
				while (datr.Read())
				{
					// Grid columns are 0 tick box, 1 partner name, 2 biz_szam, 3 date as
					// yyyy.MM.dd, and 4 line count. prt_kod from the reader is not shown.
					int i = ren.dataGridView1.Rows.Add();
					ren.dataGridView1[0, i].Value = false;
					ren.dataGridView1[1, i].Value = datr.GetString(1);
					ren.dataGridView1[2, i].Value = datr.GetString(2);
					ren.dataGridView1[3, i].Value = datr.GetDateTime(3).Date.ToString("yyyy.MM.dd");
					ren.dataGridView1[4, i].Value = datr.GetInt32(4);
				}
				fbAIRConn.Close();
				Cursor.Current = Cursors.Default;
				if (ren.ShowDialog() == DialogResult.OK)
				{
					for (int i = 0; i < ren.dataGridView1.Rows.Count; ++i)
					{
						// Only the biz_szam values of ticked rows are kept, and the detail rows
						// below are filtered against this list.
						if (Convert.ToBoolean(ren.dataGridView1[0, i].Value))
							SzallSzamList.Add(Convert.ToString(ren.dataGridView1[2, i].Value));
					}
					Program.prop.GetParamValue(21, ref exportkonyvtar);
					fbAIRConn.Open();
					frm.SetText("Rendelések átvétele...");
					FbCommand getrend = new FbCommand("select prt_kod,biz_szam,cikk_kod,szallcikk_kod,mennyiseg,visszaig_datum,visszaig_ar,sorszam FROM pda_szallrend (@prt_id,@p_tol,@p_ig) WHERE mennyiseg<>0 ORDER BY biz_szam,sorszam", fbAIRConn);
					getrend.Parameters.Add("@prt_id", DBNull.Value);
					getrend.Parameters.Add("@p_tol", DateTime.Now.Date);
					getrend.Parameters.Add("@p_ig", DateTime.Now.Date);
					FbDataReader rendr = getrend.ExecuteReader();
					// rendel.txt in the export directory is rewritten each time, with one
					// comma-separated line per item: prt_kod, biz_szam, cikk_kod, szallcikk_kod,
					// quantity, date, price and sorszam.
					using (TextWriter sw = new StreamWriter(Path.Combine(exportkonyvtar, "rendel.txt"), false))
					{
						StringBuilder sb = new StringBuilder();
						while (rendr.Read())
						{
							if (!SzallSzamList.Contains(rendr.GetString(1))) continue;
							sb.Length = 0;
							sb.Append(rendr.GetString(0));
							sb.Append(",");
							sb.Append(rendr.GetString(1));
							sb.Append(",");
							sb.Append(rendr.GetString(2));
							sb.Append(",");
							sb.Append(rendr.GetString(3));
							sb.Append(",");
							// Under a culture that writes decimal commas, 12,5 becomes 12.5, which
							// keeps the comma free to act as the field separator.
							sb.Append(rendr.GetDecimal(4).ToString().Replace(',', '.'));
							sb.Append(",");
							sb.Append(rendr.GetDateTime(5).ToString("yyyy.MM.dd"));
							sb.Append(",");
							sb.Append(rendr.GetDecimal(6).ToString().Replace(',', '.'));
							sb.Append(",");
							sb.Append(rendr.GetInt32(7).ToString());
							sw.WriteLine(sb.ToString());
						}
					}
					fbAIRConn.Close();
					rendr.Close();
				}

				// This message is set even when the dialog was cancelled and nothing was written.
				frm.SetText("Rendelések átvétele megtörtént!");
			}

		}

		#region Online változatok
		/// <summary>
		/// Replaces all rows of the Firebird table of the same name with the rows of the local CE
		/// table, in one Firebird transaction: delete everything, insert each CE row, then commit.
		/// The insert parameters come from FbCommandBuilder over select *, and CE values are
		/// assigned to them by position, so both tables need the same columns in the same order. On
		/// error the transaction is rolled back and the exception rethrown. ceConn is used without
		/// being opened here.
		/// </summary>
		private void CopyCEtoFB(string tabla)
		{
			try
			{
				if (fbIfaceConn.State == ConnectionState.Closed)
					fbIfaceConn.Open();
				FbTransaction tr;
				FbDataAdapter adapt = new FbDataAdapter("select * from " + tabla, fbIfaceConn);
				FbCommandBuilder bld = new FbCommandBuilder(adapt);
				FbCommand insertcom = bld.GetInsertCommand();
				SqlCeCommand cecommand = ceConn.CreateCommand();
				cecommand.CommandText = tabla;
				// TableDirect opens the CE table by name without a query.
				cecommand.CommandType = CommandType.TableDirect;
				SqlCeResultSet resultset = cecommand.ExecuteResultSet(ResultSetOptions.Scrollable);
				object[] values = new object[resultset.FieldCount];

				tr = fbIfaceConn.BeginTransaction();
				insertcom.Transaction = tr;

				FbCommand delCommand = fbIfaceConn.CreateCommand();
				delCommand.Transaction = tr;
				delCommand.CommandText = "DELETE FROM " + tabla;
				delCommand.ExecuteNonQuery();
				try
				{
					while (resultset.Read())
					{
						resultset.GetValues(values);
						for (int j = 0; j < values.Length; ++j)
						{
							insertcom.Parameters[j].Value = values[j];
						}
						insertcom.ExecuteNonQuery();
					}
					tr.Commit();
					fbIfaceConn.Close();
				}
				catch (Exception ex)
				{
					tr.Rollback();
					throw ex;
				}
			}
			finally
			{
				if (fbIfaceConn.State == ConnectionState.Open)
					fbIfaceConn.Close();
			}
		}
		/// <summary>
		/// Makes two passes over the Firebird interface database. First, closed inventory headers
		/// (tipus 'LEL' with lezarva set) and their items are copied into the local CE database
		/// under new ids and then deleted from Firebird. Second, fileadat rows whose names start
		/// with a known prefix are written out and routed, and the handled rows are deleted. Every
		/// exception is swallowed, and the connection is closed at the end.
		/// </summary>
		private void onlineTimerTick(object state)
		{
			try
			{
				try
				{
					// delCommand is reused for this count, the deletes and the fileadat read, and
					// its parameters are cleared before each reuse.
					FbCommand delCommand = new FbCommand("SELECT COUNT(*) FROM fej WHERE tipus='LEL' AND lezarva IS NOT NULL", fbIfaceConn);
					if (fbIfaceConn.State != ConnectionState.Open)
						fbIfaceConn.Open();
					if (Convert.ToInt32(delCommand.ExecuteScalar()) > 0)
					{
						// This pass uses its own CE connection from the application config, not
						// ceConn.
						using (SqlCeConnection p_conn = new SqlCeConnection(ConfigurationManager.ConnectionStrings["PDAInterface.Properties.Settings.interfaceConnectionString"].ConnectionString))
						{
							p_conn.Open();
							try
							{
								string sel = "SELECT id,tipus,bizonylatszam,ei,gepszam,dolgozo,raktar,";
								sel += "tarhely,nyitas_datuma,tetelszam,lezarva,csomagszam,partner,megrendeles,";
								sel += "beerkezett,ellenorzo_nyomt,teteles_nyomt,pda_kod,datum,hatarido,";
								sel += "aruft,bruttoft,kiegyft,bizszam,filenev ";

								DataSet mydataset = new DataSet("opus3000DataSet");
								mydataset.Namespace = "http://tempuri.org/opus3000DataSet.xsd";
								// The id=0 queries load the local column layout into FEJ_ATAD and
								// TETEL_ATAD. The header query uses the same column list as the
								// Firebird query, because Merge matches columns by name.
								SqlCeDataAdapter cead_fej = new SqlCeDataAdapter(sel + " FROM FEJ where id=0", p_conn);
								SqlCeCommandBuilder bld_fej = new SqlCeCommandBuilder(cead_fej);
								cead_fej.InsertCommand = bld_fej.GetInsertCommand();
								cead_fej.UpdateCommand = bld_fej.GetUpdateCommand();
								cead_fej.DeleteCommand = bld_fej.GetDeleteCommand();

								SqlCeDataAdapter cead_tetel = new SqlCeDataAdapter("SELECT * FROM TETEL where id=0", p_conn);
								SqlCeCommandBuilder bld_tetel = new SqlCeCommandBuilder(cead_tetel);
								cead_tetel.InsertCommand = bld_tetel.GetInsertCommand();
								cead_tetel.UpdateCommand = bld_tetel.GetUpdateCommand();
								cead_tetel.DeleteCommand = bld_tetel.GetDeleteCommand();

								cead_fej.Fill(mydataset, "FEJ_ATAD");
								cead_tetel.Fill(mydataset, "TETEL_ATAD");

								FbDataAdapter fbad_fej = new FbDataAdapter(sel + " FROM fej WHERE tipus='LEL' AND lezarva IS NOT NULL", fbIfaceConn);
								FbDataAdapter fbad_tetel = new FbDataAdapter("SELECT tetel.* FROM tetel JOIN fej ON (fej.id=tetel.fej_id) WHERE fej.tipus='LEL' AND fej.lezarva IS NOT NULL", fbIfaceConn);
								fbad_fej.Fill(mydataset, "FBFEJ");
								fbad_tetel.Fill(mydataset, "FBTET");

								// Merged Firebird rows arrive Unchanged, so the adapters would
								// skip them until SetAdded below marks them for insert.
								mydataset.Tables["FEJ_ATAD"].Merge(mydataset.Tables["FBFEJ"]);
								mydataset.Tables["TETEL_ATAD"].Merge(mydataset.Tables["FBTET"]);

								// New ids continue after the local maximum. With a local FEJ
								// maximum of 41 and three packages, the headers get 42, 43 and 44,
								// and item ids count up the same way from tetel's maximum plus
								// one.
								SqlCeCommand secom = new SqlCeCommand("SELECT COALESCE(MAX(id),0)+1 FROM FEJ", p_conn);
								int fejid = Convert.ToInt32(secom.ExecuteScalar());
								secom.CommandText = "SELECT COALESCE(MAX(id),0)+1 FROM tetel";
								int tetelid = Convert.ToInt32(secom.ExecuteScalar());
								int fejid_orig;
								foreach (DataRow r in mydataset.Tables["FEJ_ATAD"].Rows)
								{
									r.SetAdded();
									fejid_orig = Convert.ToInt32(r["ID"]);
									r["ID"] = fejid;
									r["BEERKEZETT"] = DateTime.Now;
									// Scans all items for every header, keeping the original
									// FEJ_ID to find the children before it is overwritten. Items
									// already moved to an earlier header are no longer Unchanged.
									foreach (DataRow t in mydataset.Tables["TETEL_ATAD"].Rows)
									{
										if (t.RowState == DataRowState.Unchanged && Convert.ToInt32(t["FEJ_ID"]) == fejid_orig)
										{
											t.SetAdded();
											t["ID"] = tetelid;
											t["FEJ_ID"] = fejid;
											tetelid++;
										}
									}
									fejid++;
								}
								cead_fej.Update(mydataset.Tables["FEJ_ATAD"]);
								cead_tetel.Update(mydataset.Tables["TETEL_ATAD"]);
								// FBFEJ still holds the original Firebird ids, which were
								// overwritten only in FEJ_ATAD, so the deletes hit the imported
								// rows.
								foreach (DataRow r in mydataset.Tables["FBFEJ"].Rows)
								{
									delCommand.Parameters.Clear();
									delCommand.Parameters.Add("@id", r["ID"]);
									delCommand.CommandText = "DELETE FROM fej WHERE id=@id";
									delCommand.ExecuteNonQuery();
									delCommand.CommandText = "DELETE FROM tetel WHERE fej_id=@id";
									delCommand.ExecuteNonQuery();
								}
								delCommand.Parameters.Clear();
								frm.SetText(mydataset.Tables["FBFEJ"].Rows.Count.ToString() + "db. online leltárcsomag átvéve");
							}
							finally
							{
								p_conn.Close();
							}
						}
					}
					// Second pass: in fileadat, column 0 is the row id, column 1 the file name and
					// column 2 the content.
					String session_dir = "";
					String interface_main_dir = "";
					Program.prop.GetParamValue(23, ref session_dir);
					Program.prop.GetParamValue(29, ref interface_main_dir);
					delCommand.CommandText = "SELECT * FROM fileadat";
					FbDataReader rd = delCommand.ExecuteReader();
					// prefixek and config_idx are parallel arrays. A nonzero config_idx entry is
					// the number of the parameter holding the target file name for that prefix;
					// zero means the prefix plus .txt.
					string[] prefixek = new string[] { "psicimke", "psiegyeb", "psilel", "psibev", "psiren", "psi_atel", "psi_atta", "psi_atst", "psi_sele", "psi_kalo", "psi_egyc", "psi_egyn", "psi_atvta", "anonym" };
					int[] config_idx = new int[] { 0, 243, 0, 232, 233, 235, 236, 237, 238, 239, 240, 241,343, 0 };
					List<int> rowid = new List<int>();
					int az = 0;
					try
					{
						while (rd.Read())
						{
							string fajlnev = rd.GetString(1).ToLower();
							// Every prefix is checked for each name, with no break after a match.
							// A name matching no prefix stays in fileadat.
							for (int i = 0; i < prefixek.Length; ++i)
							{
								string prefix = prefixek[i];
								if (fajlnev.StartsWith(prefix))
								{
									// The package counter is a persisted parameter raised before
									// each file. For example, with the counter at 17 and prefix
									// psilel, the body is written to .\input\psilel18.txt under
									// the working directory, replacing any file of that name.
									int csksz = Program.prop.GetParamValue<int>("csomagszam", 0) + 1;
									string s = csksz.ToString();
									Program.prop.SetParamValue<int>("csomagszam", csksz);
									string fname = ".\\input\\" + prefix + s + ".txt";
									if (File.Exists(fname))
										File.Delete(fname);
									using (TextWriter tw = new StreamWriter(fname))
									{
										tw.Write(rd.GetString(2));
									}
									// psicimke files are copied whole into the folder of parameter
									// 29, named by parameter 30 or psicimke.txt when it is empty,
									// replacing the earlier copy.
									if (prefix == "psicimke")
									{
										string exportnev = string.Empty;
										Program.prop.GetParamValue("30", ref exportnev);
										if (exportnev == string.Empty)
											File.Copy(fname, interface_main_dir + "\\" + prefix + ".txt", true);
										else
											File.Copy(fname, interface_main_dir + "\\" + exportnev, true);
									}
									else
									{
										string adat;
										TextWriter tw = null;
										TextReader tr = null;
										// Of the prefixes that reach this point, only psilel falls
										// through to parameter 25.
										if (prefix.StartsWith("psi_") || prefix == "psiren" || prefix == "psibev" || prefix == "anonym" || prefix == "psiegyeb")
											Program.prop.GetParamValue(23, ref session_dir);
										else
											Program.prop.GetParamValue(25, ref session_dir);
										string tname = string.Empty;
										try
										{
											// If the parameter lookup throws, the default name
											// prefix.txt is used.
											if (config_idx[i] != 0)
												Program.prop.GetParamValue(config_idx[i], ref tname);
											else
												tname = prefix + ".txt";
										}
										catch
										{
											tname = prefix + ".txt";
										}
										tr = new StreamReader(fname, Encoding.Default);
										// Without @B (checked case-insensitively), all lines are
										// appended to one file in Encoding.Default.
										if (!tname.ToUpper().Contains("@B"))
										{
											tw = new StreamWriter(session_dir + "\\" + tname, true, Encoding.Default);
											while ((adat = tr.ReadLine()) != null)
											{
												tw.WriteLine(adat);
											}
											tw.Close();
											tw.Dispose();
										}
										else
										{
											while ((adat = tr.ReadLine()) != null)
											{
												var csvCimketabla = adat.Split(',');
												var csomag = prefix.ToUpper() == "PSIEGYEB" ? csvCimketabla[0] : csvCimketabla[1];
												string celnev = tname.Replace("@B", csomag);
												string celfajl = session_dir + "\\" + celnev;
												// A line whose target resolves outside session_dir,
												// for example through "..\" in the column value, is
												// dropped.
												if (!IsInsideFolder(session_dir, celfajl))
													continue;
												tw = new StreamWriter(celfajl, true, Encoding.Default);
												tw.WriteLine(adat);
												tw.Close();
												tw.Dispose();
											}
										}
										tr.Close();
										tr.Dispose();
									}
									// The row id is recorded only after its file was fully
									// handled, so a row that failed stays in fileadat.
									rowid.Add(rd.GetInt32(0));
									++az;
								}
							}
						}
					}
					finally
					{
						// Files already written are removed from fileadat even when a later one
						// fails, so the next tick does not append them again.
						rd.Close();
						foreach (var r in rowid)
						{
							delCommand.Parameters.Clear();
							delCommand.Parameters.Add("@id", r);
							delCommand.CommandText = "DELETE FROM fileadat WHERE id=@id";
							delCommand.ExecuteNonQuery();
						}
					}
					if (az > 0)
						frm.SetText(az.ToString() + "db. online csomag átvéve");
				}
				catch
				{ }
			}
			finally
			{
				if (fbIfaceConn.State == ConnectionState.Open)
					fbIfaceConn.Close();
			}
		}
		/// <summary>
		/// Both paths are made absolute, which resolves ".." segments, and compared
		/// case-insensitively. The appended backslash means that folder C:\a accepts C:\a\x.txt but
		/// not C:\ab\x.txt.
		/// </summary>
		private static bool IsInsideFolder(string folder, string path)
		{
			string basePath = Path.GetFullPath(folder + "\\");
			string fullPath = Path.GetFullPath(path);
			return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
		}
		#endregion
	}
}
