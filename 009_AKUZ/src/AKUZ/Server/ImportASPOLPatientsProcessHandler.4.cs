/*
 * Loads the tables of a patient import source into in-memory lookups so that source rows can be
 * matched to patients and their related records. PatientStorage holds the AKUZ.PATIENT records
 * already stored, keyed by a normalized full name plus birthday, and the static getKey builds the
 * same kind of key from source values. Each nested struct's Create runs one SELECT on the
 * connection it is given, trims every value to a string and groups the rows into lists.
 * Patient-level tables are keyed by KOD and visit-detail tables by TALON. A_SPO.Create builds the
 * detail dictionaries first and attaches them to each visit. Each Create calls ExecuteReader, so
 * the connection must already be open.
 */
using PriteTra.Common;
using PriteTra.DataAccess;
using PriteTra.DataAccess.Sql;
using PriteTra.Expression;
using PriteTra.Process;
using AKUZ.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Security;

namespace AKUZ.Server
{
	partial class ImportASPOLPatientsProcessHandler : BaseHandler
	{
		private partial class Import<TCommand, TReader> where TCommand : DbCommand, new() where TReader : DbDataReader
		{

			///--------------------------------------------------------------------------------------------
			/// <summary>
			///		Хранилище пациентов
			/// </summary>
			///--------------------------------------------------------------------------------------------
			private class PatientStorage : Dictionary<String, PATIENT>
			{

				/// <summary>
				/// Builds the key from the patient's stored name attributes, using an empty string
				/// for any empty one, then adds the birthday. For example, " Ivanov ", "Ivan", an
				/// empty father name and a birthday give "IVANOVIVAN" followed by the short date
				/// text.
				/// </summary>
				private string getKey(PATIENT p)
				{
					return (p.LastName.IsEmpty ? String.Empty : p.LastName.Value).ToUpper().Trim()
						+ (p.FirstName.IsEmpty ? String.Empty : p.FirstName.Value).ToUpper().Trim()
						+ (p.FatherName.IsEmpty ? String.Empty : p.FatherName.Value).ToUpper().Trim()
						+ p.Birthday.ToShortDateString();
				}

				/// <summary>
				/// Must produce the same text as the instance overload for the same person, or
				/// source rows will not find their stored patient. Both overloads rely on the
				/// current culture's ToUpper and ToShortDateString. The caller has to pass non-null
				/// strings here, because each one is upper-cased and trimmed directly.
				/// </summary>
				public static string getKey(String fam, String im, String ot, DateTime bd)
				{
					return fam.ToUpper().Trim() + im.ToUpper().Trim() + ot.ToUpper().Trim() + bd.ToShortDateString();
				}

				/// <summary>
				/// Uses the indexer rather than Dictionary.Add, so a second patient with the same
				/// key replaces the first and no duplicate-key exception is raised.
				/// </summary>
				public void Add(PATIENT p)
				{
					this[getKey(p)] = p;
				}

				/// <summary>
				/// Loads the stored patients in one query and indexes them by name and birthday.
				/// The returned attributes include the related collections (contingents, policies,
				/// parents, registrations, jobs, inabilities) and the paths to contingent code,
				/// policy number and SNILS, so that later matching can read them from each PATIENT.
				/// </summary>
				public static PatientStorage Create()
				{

					var result = new PatientStorage();

					// Restricts the query with a criterion on the SpecialCase choice, using the
					// Request value of SpecialCaseEnum.
					var q = new Query("AKUZ.PATIENT",
										new Criterion(PATIENT.sichSpecialCase, new ChoiceOperand((int)PATIENT.SpecialCaseEnum.Request, "AKUZ.PATIENT", "SpecialCase"), true)
									);

					q.ReturnAttributes.Add(PATIENT.siaLastName);
					q.ReturnAttributes.Add(PATIENT.siaFirstName);
					q.ReturnAttributes.Add(PATIENT.siaFatherName);
					q.ReturnAttributes.Add(PATIENT.siaBirthday);
					q.ReturnAttributes.Add(PATIENT.sipAmbulanceCard);
					q.ReturnAttributes.Add(PATIENT.sicPatientContingents);
					q.ReturnAttributes.Add(new Path(PATIENT.sicPatientContingents, PATIENT_CONTINGENT.sipContingent, CONTINGENT.siaCode));
					q.ReturnAttributes.Add(PATIENT.sicPolicys);
					q.ReturnAttributes.Add(new Path(PATIENT.sicPolicys, POLICY.siaNumber));
					q.ReturnAttributes.Add(PATIENT.sicPatientParents); // связка с таблицей представителей
					q.ReturnAttributes.Add(PATIENT.sicRegistrations);
					q.ReturnAttributes.Add(PATIENT.sipAddressReal);
					q.ReturnAttributes.Add(PATIENT.sicPatientJobs);
					q.ReturnAttributes.Add(PATIENT.sicPatientParents);
					q.ReturnAttributes.Add(PATIENT.sicInabilitys);
					q.ReturnAttributes.Add(new Path(PATIENT.sipSNILS, SNILS.siaSnils));

					q.TempTableMode = true;

					// Each returned record goes through Add, so when records share a key the one
					// returned last is kept.
					foreach (PATIENT p in q.Run())
					{
						result.Add(p);
					}

					return result;
				}
			}

			/// <summary>
			/// Holds one row of the A_ROD table as trimmed strings. Rows are grouped per KOD.
			/// </summary>
			private struct A_ROD
			{
				public string fam_r;
				public string name_r;
				public string otch_r;
				public string tipd_r;
				public string nomdok_r;
				private A_ROD(string fam_r, string name_r, string otch_r, string tipd_r, string nomdok_r)
				{
					this.fam_r = fam_r;
					this.name_r = name_r;
					this.otch_r = otch_r;
					this.tipd_r = tipd_r;
					this.nomdok_r = nomdok_r;
				}

				/// <summary>
				/// Reads A_ROD through the generic command type and groups the rows into lists
				/// keyed by trimmed KOD, keeping the order in which the reader returns them.
				/// </summary>
				public static IDictionary<String, List<A_ROD>> Create(DbConnection conn)
				{
					var result = new Dictionary<String, List<A_ROD>>();
					var c = new TCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT KOD, FAM_R, NAME_R, OTCH_R, TIPD_R, NOMDOK_R FROM A_ROD",
						Connection = conn
					};
					// Both the command and the reader are disposed when the loop ends.
					using (c)
					using (var rdr = (TReader)c.ExecuteReader())
					while (rdr.Read())
					{
						var kod = rdr[0].ToString().Trim();
						// Rows whose KOD is empty after trimming cannot be linked to a patient, so
						// they are skipped.
						if (kod.Length == 0)
							continue;
						List<A_ROD> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_ROD>();
							result.Add(kod, list);
						}

						// A DBNull column becomes an empty string through ToString, so the fields
						// are never null.
						var fam_r = rdr[1].ToString().Trim();
						var name_r = rdr[2].ToString().Trim();
						var otch_r = rdr[3].ToString().Trim();
						var tipd_r = rdr[4].ToString().Trim();
						var nomdok_r = rdr[5].ToString().Trim();
						list.Add(new A_ROD(fam_r, name_r, otch_r, tipd_r, nomdok_r));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one address row together with the street name looked up by street code.
			/// </summary>
			private struct A_ADR2
			{
				public string kodadr;
				public string kod_ul;
				public string house;
				public string houselet;
				public string block;
				public string flat;
				public string flatlet;
				public string street;
				private A_ADR2(string kodadr, string kod_ul, string house, string houselet, string block, string flat, string flatlet, string street)
				{
					this.kodadr = kodadr;
					this.kod_ul = kod_ul;
					this.house = house;
					this.houselet = houselet;
					this.block = block;
					this.flat = flat;
					this.flatlet = flatlet;
					this.street = street;
				}

				/// <summary>
				/// Groups address rows by trimmed KOD. The street name comes from S_ULIC through a
				/// LEFT JOIN on KOD_UL, so an address whose street code has no match still loads,
				/// with an empty street.
				/// </summary>
				public static IDictionary<String, List<A_ADR2>> Create(DbConnection conn)
				{
					var result = new Dictionary<String, List<A_ADR2>>();

					var c = new TCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT KOD, KODADR, KOD_UL, HOUSE, HOUSELET, BLOCK, FLAT, FLATLET, S.NAME AS STREET FROM A_ADR2 A LEFT JOIN S_ULIC S ON A.KOD_UL = S.CODE",
						Connection = conn
					};
					using (var rdr = (TReader)c.ExecuteReader())
					while (rdr.Read())
					{
						// Rows with an empty KOD are skipped, as in A_ROD.
						var kod = rdr[0].ToString().Trim();
						if (kod.Length == 0)
							continue;
						List<A_ADR2> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_ADR2>();
							result.Add(kod, list);
						}

						var kodadr = rdr[1].ToString().Trim();
						var kod_ul = rdr[2].ToString().Trim();
						var house = rdr[3].ToString().Trim();
						var houselet = rdr[4].ToString().Trim();
						var block = rdr[5].ToString().Trim();
						var flat = rdr[6].ToString().Trim();
						var flatlet = rdr[7].ToString().Trim();
						var street = rdr[8].ToString().Trim();
						list.Add(new A_ADR2(kodadr, kod_ul, house, houselet, block, flat, flatlet, street));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one insurance row. After Create, each field carries the column of the same
			/// name.
			/// </summary>
			private struct A_STRAH
			{
				public string name;
				public string ter;
				public string polis;
				public string smo;
				public string date_b;
				public string date_e;
				private A_STRAH(string name, string ter, string polis, string smo, string date_b, string date_e)
				{
					this.name = name;
					this.ter = ter;
					this.polis = polis;
					this.smo = smo;
					this.date_b = date_b;
					this.date_e = date_e;
				}
				/// <summary>
				/// Reads only the insurance rows whose SMO value is 51, 52, 53 or 99, and groups
				/// them by KOD.
				/// </summary>
				public static IDictionary<String, List<A_STRAH>> Create(DbConnection serverConn)
				{
					var result = new Dictionary<String, List<A_STRAH>>();

					var c = new TCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT KOD, NAME, TER, POLIS, SMO, DATE_B, DATE_E FROM A_STRAH WHERE SMO='51' OR SMO='52' OR SMO='53' OR SMO='99'",
						Connection = serverConn
					};

					using (var rdr = (TReader)c.ExecuteReader())
					while (rdr.Read())
					{
						// The local names are one column behind the SELECT list. Index 3 here is
						// POLIS, and the locals date_b, date_e and date_eo hold SMO, DATE_B and
						// DATE_E.
						var smo = rdr[3].ToString().Trim();
						var kod = rdr[0].ToString().Trim();
						// Skips rows where the POLIS column or KOD is empty after trimming.
						if (smo.Length == 0 || kod.Length == 0)
							continue;

						var name = rdr[1].ToString().Trim();
						var ter = rdr[2].ToString().Trim();
						var date_b = rdr[4].ToString().Trim();
						// DATE_B and DATE_E are kept untrimmed, unlike the other columns.
						var date_e = rdr[5].ToString();
						var date_eo = rdr[6].ToString();

						List<A_STRAH> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_STRAH>();
							result.Add(kod, list);
						}
						// The constructor's fourth to sixth parameters are smo, date_b and date_e,
						// so the shifted locals place POLIS, SMO, DATE_B and DATE_E in their
						// same-named fields.
						list.Add(new A_STRAH(name, ter, smo, date_b, date_e, date_eo));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one a_inv row. The code in kod_v is normalized to at least three characters.
			/// </summary>
			private struct A_INV
			{
				public string vid;
				public string proc;
				public string stat;
				public string kod_v;
				public string grup;
				public string mkb;
				public string datn;
				public string datk;
				/// <summary>
				/// Parameters are taken in SELECT order rather than in field order. Create passes
				/// them in this order.
				/// </summary>
				private A_INV(string grup, string mkb, string datn, string datk, string vid, string proc, string stat, string kod_v)
				{
					this.grup = grup;
					this.mkb = mkb;
					this.datn = datn;
					this.datk = datk;
					this.vid = vid;
					this.proc = proc;
					this.stat = stat;
					this.kod_v = kod_v;
					// Left-pads with zeros until the code is at least three characters long. For
					// example, "7" becomes "007" and "12" becomes "012", while "1234" stays as it
					// is. An empty code becomes "000".
					while (this.kod_v.Length < 3)
						this.kod_v = "0" + this.kod_v;
				}
				/// <summary>
				/// Uses OleDb directly, not the generic command type. Unlike A_ROD and A_ADR2, rows
				/// are not skipped when KOD is empty, so those rows collect under the empty-string
				/// key.
				/// </summary>
				public static IDictionary<String, List<A_INV>> Create(OleDbConnection conn)
				{
					var result = new Dictionary<String, List<A_INV>>();

					var cmd = new OleDbCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT kod, grup, mkb, datn, datk, vid, proc, stat, kod_v from a_inv",
						Connection = conn
					};
					using (cmd)
					using (var rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						var kod = rdr[0].ToString().Trim();
						var grup = rdr[1].ToString().Trim();
						var mkb = rdr[2].ToString().Trim();
						var datn = rdr[3].ToString().Trim();
						var datk = rdr[4].ToString().Trim();
						var vid = rdr[5].ToString().Trim();
						var proc = rdr[6].ToString().Trim();
						var stat = rdr[7].ToString().Trim();
						var kod_v = rdr[8].ToString().Trim();
						List<A_INV> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_INV>();
							result.Add(kod, list);
						}
						list.Add(new A_INV(grup, mkb, datn, datk, vid, proc, stat, kod_v));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one a_nog row as trimmed strings.
			/// </summary>
			private struct A_NOG
			{
				public string vno;
				public string kno;
				public string stt;
				public string prog;
				private A_NOG(string vno, string kno, string stt, string prog)
				{
					this.vno = vno;
					this.kno = kno;
					this.stt = stt;
					this.prog = prog;
				}

				/// <summary>
				/// Groups a_nog rows by trimmed KOD. An empty KOD is kept as its own key.
				/// </summary>
				public static IDictionary<String, List<A_NOG>> Create(OleDbConnection conn)
				{
					var result = new Dictionary<String, List<A_NOG>>();
					var cmd = new OleDbCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT kod, vno, kno, stt, prog from a_nog",
						Connection = conn
					};
					using (var rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						var kod = rdr[0].ToString().Trim();
						var vno = rdr[1].ToString().Trim();
						var kno = rdr[2].ToString().Trim();
						var stt = rdr[3].ToString().Trim();
						var prog = rdr[4].ToString().Trim();
						List<A_NOG> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_NOG>();
							result.Add(kod, list);
						}
						list.Add(new A_NOG(vno, kno, stt, prog));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one A_LGOT row as trimmed strings.
			/// </summary>
			private struct A_LGOT
			{
				public string per_l;
				public string punkt;
				public string gr;
				public string ndok;
				public string mkb;
				private A_LGOT(string per_l, string punkt, string gr, string ndok, string mkb)
				{
					this.per_l = per_l;
					this.punkt = punkt;
					this.gr = gr;
					this.ndok = ndok;
					this.mkb = mkb;
				}
				/// <summary>
				/// Groups A_LGOT rows by trimmed KOD without filtering, so rows with an empty KOD
				/// share the empty-string key.
				/// </summary>
				public static IDictionary<String, List<A_LGOT>> Create(OleDbConnection conn)
				{
					var result = new Dictionary<String, List<A_LGOT>>();

					var cmd = new OleDbCommand()
					{
						CommandType = CommandType.Text,
						CommandText = "SELECT kod, per_l, punkt, gr, ndok, mkb from A_LGOT",
						Connection = conn
					};
					using (OleDbDataReader rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						var kod = rdr[0].ToString().Trim();
						var per_l = rdr[1].ToString().Trim();
						var punkt = rdr[2].ToString().Trim();
						var gr = rdr[3].ToString().Trim();
						var ndok = rdr[4].ToString().Trim();
						var mkb = rdr[5].ToString().Trim();
						List<A_LGOT> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_LGOT>();
							result.Add(kod, list);
						}
						list.Add(new A_LGOT(per_l, punkt, gr, ndok, mkb));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one A_SPO visit and the detail rows linked to it through its TALON.
			/// </summary>
			private struct A_SPO
			{
				public string talon;
				public string kod_v;
				public string datn;
				public string datk;
				public string cel;
				public string ishod;
				public string grup;
				public string vid_o;
				public string dat_np;
				public string nom_np;
				public string lpu_in;
				/// <summary>
				/// Each detail list is null when its table has no rows for this TALON. Visits that
				/// share a TALON reference the same list instances.
				/// </summary>
				public List<AS_POS> as_pos_list;
				public List<AS_MKB> as_mkb_list;
				public List<AS_REC> as_rec_list;
				public List<AS_DINA> as_dina_list;
				public List<AS_USL> as_usl_list;
				public List<AS_NETR> as_netr_list;
				public List<A_GRZ> a_grz_list;

				/// <summary>
				/// Picks the visit's main diagnosis. The first entry with vid "1" wins; otherwise
				/// the first entry is used. For example, entries with vid "2" and then "1" return
				/// the second.
				/// </summary>
				public AS_MKB GetMainMkb()
				{
					if (as_mkb_list != null && as_mkb_list.Count >= 1)
					{
						foreach (AS_MKB item in as_mkb_list)
						{
							if (item.vid == "1")
								return item;
						}
						return as_mkb_list[0];
					}
					// A visit with no diagnosis list, or with an empty one, raises an exception,
					// so callers must expect it.
					throw new Exception("Нет диагноза");
				}
				private A_SPO(string talon, string kod_v, string datn, string datk, string cel, string ishod, string grup, string vid_o, string dat_np, string nom_np, string lpu_in, List<AS_POS> as_pos_list, List<AS_MKB> as_mkb_list, List<AS_REC> as_rec_list, List<AS_DINA> as_dina_list, List<AS_USL> as_usl_list, List<AS_NETR> as_netr_list, List<A_GRZ> a_grz_list)
				{
					this.talon = talon;
					this.kod_v = kod_v;
					this.datn = datn;
					this.datk = datk;
					this.cel = cel;
					this.ishod = ishod;
					this.grup = grup;
					this.vid_o = vid_o;
					this.dat_np = dat_np;
					this.nom_np = nom_np;
					this.lpu_in = lpu_in;
					this.as_pos_list = as_pos_list;
					this.as_mkb_list = as_mkb_list;
					this.as_rec_list = as_rec_list;
					this.as_dina_list = as_dina_list;
					this.as_usl_list = as_usl_list;
					this.as_netr_list = as_netr_list;
					this.a_grz_list = a_grz_list;
				}

				/// <summary>
				/// Builds every detail dictionary before reading A_SPO. All seven are fully loaded
				/// into memory and then looked up by TALON for each visit.
				/// </summary>
				public static IDictionary<String, List<A_SPO>> Create(OleDbConnection conn)
				{
					var as_pos_dict = AS_POS.Create(conn);
					var as_mkb_dict = AS_MKB.Create(conn);
					var as_rec_dict = AS_REC.Create(conn);
					var as_dina_dict = AS_DINA.Create(conn);
					var as_usl_dict = AS_USL.Create(conn);
					var as_netr_dict = AS_NETR.Create(conn);
					var a_grz_dict = A_GRZ.Create(conn);
					var result = new Dictionary<String, List<A_SPO>>();
					var cmd = new OleDbCommand(@"SELECT KOD, TALON, KOD_V, DATN, DATK, CEL, ISHOD, GRUP, VID_O, DAT_NP, NOM_NP, LPU_IN FROM A_SPO", conn);
					using (cmd)
					using (var rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						// Columns are read by name here and in AS_POS, not by position, so their
						// order in the SELECT does not matter.
						var kod = rdr["KOD"].ToString().Trim();
						var talon = rdr["TALON"].ToString().Trim();
						var kod_v = rdr["KOD_V"].ToString().Trim();
						var datn = rdr["DATN"].ToString().Trim();
						var datk = rdr["DATK"].ToString().Trim();
						var cel = rdr["CEL"].ToString().Trim();
						var ishod = rdr["ISHOD"].ToString().Trim();
						var grup = rdr["GRUP"].ToString().Trim();
						var vid_o = rdr["VID_O"].ToString().Trim();
						var dat_np = rdr["DAT_NP"].ToString().Trim();
						var nom_np = rdr["NOM_NP"].ToString().Trim();
						var lpu_in = rdr["LPU_IN"].ToString().Trim();

						List<AS_POS> as_pos_list = null;
						// When the TALON is missing, TryGetValue sets the out value to null, and
						// that null is stored in the visit.
						as_pos_dict.TryGetValue(talon, out as_pos_list);
						List<AS_MKB> as_mkb_list = null;
						as_mkb_dict.TryGetValue(talon, out as_mkb_list);
						List<AS_REC> as_rec_list = null;
						as_rec_dict.TryGetValue(talon, out as_rec_list);
						List<AS_DINA> as_dina_list = null;
						as_dina_dict.TryGetValue(talon, out as_dina_list);
						List<AS_USL> as_usl_list = null;
						as_usl_dict.TryGetValue(talon, out as_usl_list);
						List<AS_NETR> as_netr_list = null;
						as_netr_dict.TryGetValue(talon, out as_netr_list);
						List<A_GRZ> a_grz_list = null;
						a_grz_dict.TryGetValue(talon, out a_grz_list);
						// Visits are grouped by KOD, while their details were matched through
						// TALON.
						List<A_SPO> list;
						if (!result.TryGetValue(kod, out list))
						{
							list = new List<A_SPO>();
							result.Add(kod, list);
						}
						list.Add(new A_SPO(talon, kod_v, datn, datk, cel, ishod, grup, vid_o, dat_np, nom_np, lpu_in, as_pos_list, as_mkb_list, as_rec_list, as_dina_list, as_usl_list, as_netr_list, a_grz_list));
					}
					return result;
				}
			}

			/// <summary>
			/// Holds one AS_POS row. kod_v is zero-padded to at least three characters, as in
			/// A_INV.
			/// </summary>
			private struct AS_POS
			{
				public string datr;
				public string kod_v;
				public string cel;
				public string vid;
				public string gde;
				public string perv;
				public string datk;
				public string oplata;
				public string vid_o;
				public string res_g;
				private AS_POS(string datr, string kod_v, string cel, string vid, string gde, string perv, string datk, string oplata, string vid_o, string res_g)
				{
					this.datr = datr;
					this.kod_v = kod_v;
					// Padding runs before the other fields are set. For example, "5" is stored as
					// "005".
					while (this.kod_v.Length < 3)
						this.kod_v = "0" + this.kod_v;
					this.cel = cel;
					this.vid = vid;
					this.gde = gde;
					this.perv = perv;
					this.datk = datk;
					this.oplata = oplata;
					this.vid_o = vid_o;
					this.res_g = res_g;
				}

				/// <summary>
				/// Groups AS_POS rows by trimmed TALON with no check for empty values. A_SPO.Create
				/// uses this dictionary to attach the rows to visits.
				/// </summary>
				public static Dictionary<String, List<AS_POS>> Create(OleDbConnection conn)
				{
					var result = new Dictionary<String, List<AS_POS>>();
					var cmd = new OleDbCommand(@"SELECT TALON, DATR, KOD_V, CEL, VID, GDE, PERV, DATK, OPLATA, VID_O, RES_G FROM AS_POS", conn);
					using (cmd)
					using (var rdr = cmd.ExecuteReader())
					while (rdr.Read())
					{
						var talon = rdr["TALON"].ToString().Trim();
						var datr = rdr["DATR"].ToString().Trim();
						var kod_v = rdr["KOD_V"].ToString().Trim();
						var cel = rdr["CEL"].ToString().Trim();
						var vid = rdr["VID"].ToString().Trim();
						var gde = rdr["GDE"].ToString().Trim();
						var datk = rdr["DATK"].ToString().Trim();
						var oplata = rdr["OPLATA"].ToString().Trim();
						var vid_o = rdr["VID_O"].ToString().Trim();
						var res_g = rdr["RES_G"].ToString().Trim();
						var perv = rdr["PERV"].ToString().Trim();
						List<AS_POS> list;
						if (!result.TryGetValue(talon, out list))
						{
							list = new List<AS_POS>();
							result.Add(talon, list);
						}
						list.Add(new AS_POS(datr, kod_v, cel, vid, gde, perv, datk, oplata, vid_o, res_g));
					}
					return result;
				}
			}

			private partial struct AS_MKB
			{
				public string kod_v;
				public string mkb;
				public string vid;
				public string harak;
				public string aktiv;
				public string travm;
				public string prof;
				public string dn;
				public string tmo;
				public string mkbvp;
				public string stadia;
				public string rez_dd;
				/// <summary>
				/// Pads kod_v to at least three characters with leading zeros, in the same way as
				/// AS_POS and A_INV. The other values are stored unchanged.
				/// </summary>
				private AS_MKB(string kod_v, string mkb, string vid, string harak, string aktiv, string travm, string prof, string dn, string tmo, string mkbvp, string stadia, string rez_dd)
				{
					this.kod_v = kod_v;
					while (this.kod_v.Length < 3)
						this.kod_v = "0" + this.kod_v;
					this.mkb = mkb;
					this.vid = vid;
					this.harak = harak;
					this.aktiv = aktiv;
					this.travm = travm;
					this.prof = prof;
					this.dn = dn;
					this.tmo = tmo;
					this.mkbvp = mkbvp;
					this.stadia = stadia;
					this.rez_dd = rez_dd;
				}
			}
		}
	}
}
