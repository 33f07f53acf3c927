/*
 * Loads rows from several tables over an open OleDb connection into in-memory lookups. Each Create
 * method runs one SELECT and trims every column it reads. It adds one struct per row it reads to a
 * list stored under that row's TALON value, or under the patient KOD for AS_PUSL. Rows sharing a
 * key land in the same list, in the reader's row order. The constructors of AS_REC, AS_DINA,
 * AS_PUSL, AS_USL, AS_NETR and A_GRZ left-pad KOD_V with zeros to three characters. DrugKey wraps
 * a DRUG_FORM so forms can be compared by primary key, and an AS_REC row can be tested against a
 * DrugKey field by field.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;

namespace AKUZ.Server
{
    internal partial class ImportASPOLPatientsProcessHandler : BaseHandler
	{
		partial class Import<TCommand, TReader>
            where TCommand : DbCommand, new()
            where TReader : DbDataReader
		{
			private partial struct AS_MKB
			{
				/// <summary>
				/// Groups AS_MKB rows by trimmed TALON. A DBNull column turns into an empty string
				/// after ToString, so rows without a TALON all share the empty key rather than
				/// failing.
				/// </summary>
				public static IDictionary<string, List<AS_MKB>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_MKB>> dict = new Dictionary<string, List<AS_MKB>>();
					// The while loop is the body of the inner using, so the reader is disposed
					// when the loop ends and the dictionary is returned after that. ExecuteReader
					// throws if conn is not open, so the caller must open it first.
					using (OleDbCommand command = new OleDbCommand(@"SELECT TALON, KOD_V, MKB, VID, HARAK, AKTIV, TRAVM, PROF, DN, TMO, MKBVP, STADIA, REZ_DD FROM AS_MKB", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string talon = reader["TALON"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();
						string mkb = reader["MKB"].ToString().Trim();
						string vid = reader["VID"].ToString().Trim();
						string harak = reader["HARAK"].ToString().Trim();
						string aktiv = reader["AKTIV"].ToString().Trim();
						string travm = reader["TRAVM"].ToString().Trim();
						string prof = reader["PROF"].ToString().Trim();
						string dn = reader["DN"].ToString().Trim();
						string tmo = reader["TMO"].ToString().Trim();
						string mkbvp = reader["MKBVP"].ToString().Trim();
						string stadia = reader["STADIA"].ToString().Trim();
						string rezdd = reader["REZ_DD"].ToString().Trim();

						List<AS_MKB> list;

						// The first row for a talon creates its list and registers it. Later rows
						// only append, so Dictionary.Add never sees a duplicate key.
						if (!dict.TryGetValue(talon, out list))
						{
							list = new List<AS_MKB>();
							dict.Add(talon, list);
						}

						list.Add(new AS_MKB(kod_v, mkb, vid, harak, aktiv, travm, prof, dn, tmo, mkbvp, stadia, rezdd));
					}

					return dict;
				}
			}

			/// <summary>
			/// Holds one AS_REC row together with the patient surname, name, patronymic and DROD
			/// columns from A_PAC. Every value is kept as a trimmed string. Only N_DOZA, V_LF and
			/// M_LF are ever parsed, and only inside EqualsToDrugKey.
			/// </summary>
			private struct AS_REC
			{
				public string mkb;
				public string kod_v;
				public string vid;
				public string gr;
				public string seria;
				public string nomer;
				public string prep;
				public string prep9;
				public string c_mnn;
				public string c_trn;
				public string c_lf;
				public string doz_ls;
				public string c_dls;
				public string kv_all;
				public string skid;
				public string datk;
				public string dtd;
				public string signa;
				public string srok;
				public string ud;
				public string v_lf;
				public string c_vlf;
				public string m_lf;
				public string c_mlf;
				public string n_doza;
				public string kodapt;
				public string fam;
				public string im;
				public string ot;
				public string drod;

				private AS_REC(
						string mkb,
						string kod_v,
						string vid,
						string gr,
						string seria,
						string nomer,
						string prep,
						string prep9,
						string c_mnn,
						string c_trn,
						string c_lf,
						string doz_ls,
						string c_dls,
						string kv_all,
						string skid,
						string datk,
						string dtd,
						string signa,
						string srok,
						string ud,
						string v_lf,
						string c_vlf,
						string m_lf,
						string c_mlf,
						string n_doza,
						string kodapt,
						string fam,
						string im,
						string ot,
						string drod)
				{
					this.mkb = mkb;
					this.kod_v = kod_v;
					// Left-pads with zeros up to three characters: "7" becomes "007", "45" becomes
					// "045" and an empty code becomes "000". "1234" is left unchanged because the
					// loop only adds characters and never truncates.
					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}
					this.vid = vid;
					this.gr = gr;
					this.seria = seria;
					this.nomer = nomer;
					this.prep = prep;
					this.prep9 = prep9;
					this.c_mnn = c_mnn;
					this.c_trn = c_trn;
					this.c_lf = c_lf;
					this.doz_ls = doz_ls;
					this.c_dls = c_dls;
					this.kv_all = kv_all;
					this.skid = skid;
					this.datk = datk;
					this.dtd = dtd;
					this.signa = signa;
					this.srok = srok;
					this.ud = ud;
					this.v_lf = v_lf;
					this.c_vlf = c_vlf;
					this.m_lf = m_lf;
					this.c_mlf = c_mlf;
					this.n_doza = n_doza;
					this.kodapt = kodapt;
					this.fam = fam;
					this.im = im;
					this.ot = ot;
					this.drod = drod;
				}

				/// <summary>
				/// The inner join on KOD drops AS_REC rows that have no matching A_PAC patient. The
				/// NAME and OTCH columns are stored in the im and ot fields.
				/// </summary>
				public static IDictionary<string, List<AS_REC>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_REC>> dict = new Dictionary<string, List<AS_REC>>();
					using (OleDbCommand command = new OleDbCommand(@"SELECT TALON, MKB, KOD_V, VID, GR, SERIA, NOMER, PREP, PREP9, C_MNN, C_TRN, C_LF, DOZ_LS, C_DLS, KV_ALL, SKID, DATK, DTD, SIGNA, SROK, UD, V_LF, C_VLF, M_LF, C_MLF, N_DOZA, KODAPT, FAM, NAME, OTCH, DROD FROM AS_REC R INNER JOIN A_PAC P ON R.KOD = P.KOD", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string talon = reader["TALON"].ToString().Trim();
						string mkb = reader["MKB"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();
						string vid = reader["VID"].ToString().Trim();
						string gr = reader["GR"].ToString().Trim();
						string seria = reader["SERIA"].ToString().Trim();
						string nomer = reader["NOMER"].ToString().Trim();
						string prep = reader["PREP"].ToString().Trim();
						string prep9 = reader["PREP9"].ToString().Trim();
						string c_mnn = reader["C_MNN"].ToString().Trim();
						string c_trn = reader["C_TRN"].ToString().Trim();
						string c_lf = reader["C_LF"].ToString().Trim();
						string doz_ls = reader["DOZ_LS"].ToString().Trim();
						string c_dls = reader["C_DLS"].ToString().Trim();
						string kv_all = reader["KV_ALL"].ToString().Trim();
						string skid = reader["SKID"].ToString().Trim();
						string datk = reader["DATK"].ToString().Trim();
						string dtd = reader["DTD"].ToString().Trim();
						string signa = reader["SIGNA"].ToString().Trim();
						string srok = reader["SROK"].ToString().Trim();
						string ud = reader["UD"].ToString().Trim();
						string v_lf = reader["V_LF"].ToString().Trim();
						string c_vlf = reader["C_VLF"].ToString().Trim();
						string m_lf = reader["M_LF"].ToString().Trim();
						string c_mlf = reader["C_MLF"].ToString().Trim();
						string n_doza = reader["N_DOZA"].ToString().Trim();
						string kodapt = reader["KODAPT"].ToString().Trim();
						string fam = reader["FAM"].ToString().Trim();
						string im = reader["NAME"].ToString().Trim();
						string ot = reader["OTCH"].ToString().Trim();
						string drod = reader["DROD"].ToString().Trim();

						List<AS_REC> list;

						if (!dict.TryGetValue(talon, out list))
						{
							list = new List<AS_REC>();
							dict.Add(talon, list);
						}

						// Arguments must follow the constructor's parameter order exactly. Every
						// parameter is a string, so a swapped pair would still compile and
						// silently store the wrong columns.
						list.Add(new AS_REC(
							mkb,
							kod_v,
							vid,
							gr,
							seria,
							nomer,
							prep,
							prep9,
							c_mnn,
							c_trn,
							c_lf,
							doz_ls,
							c_dls,
							kv_all,
							skid,
							datk,
							dtd,
							signa,
							srok,
							ud,
							v_lf,
							c_vlf,
							m_lf,
							c_mlf,
							n_doza,
							kodapt,
							fam,
							im,
							ot,
							drod));
					}

					return dict;
				}

				/// <summary>
				/// Returns null instead of throwing for empty or unparseable text. The lifted ==
				/// comparisons in EqualsToDrugKey are then simply false for such values.
				/// </summary>
				private static decimal? ParseDecimal(string text)
				{
					decimal parsed;
					if (decimal.TryParse(text, out parsed))
						return parsed;
					return null;
				}

				/// <summary>
				/// Returns true only when every form attribute matches and the form is an MNN_FORMS
				/// whose Mnn code equals C_MNN, or a TRN_FORMS whose Trn code equals C_TRN. Any
				/// other DRUG_FORM type yields false even if all attributes agree. Volume, weight
				/// and their unit views are only checked when the key's form sets them, so a form
				/// with no volume accepts any V_LF.
				/// </summary>
				public bool EqualsToDrugKey(DrugKey other)
				{
					if (other == null)
						return false;

					bool bEquals = false;

					// The && chain stops at the first mismatch, so the numbers are parsed only on rows
					// that passed every earlier test. An empty or non-numeric N_DOZA, V_LF or M_LF
					// then does not match. The parse uses the
					// current culture's decimal separator. Dose and DTD are compared without Trim,
					// unlike the code fields.
					if (other.DF != null
						&& other.DF.MedicationForms.Code.Value.ToString() == this.c_lf.Trim() 
						&& other.DF.Dose.Value == this.doz_ls
						&& other.DF.DoseView.Code.Value.ToString() == this.c_dls.Trim()
						&& other.DF.DoseCount.Value.ToString() == this.dtd
						&& other.DF.Doses.Value == ParseDecimal(this.n_doza)
						&& (other.DF.Volume.IsNull || (!other.DF.Volume.IsNull && other.DF.Volume.Value == ParseDecimal(this.v_lf)))
						&& (other.DF.Weigth.IsNull || (!other.DF.Weigth.IsNull && other.DF.Weigth.Value == ParseDecimal(this.m_lf)))
						&& (other.DF.VolumeView == null || (other.DF.VolumeView != null && other.DF.VolumeView.Code.Value.ToString() == this.c_vlf.Trim()))
						&& (other.DF.WeightView == null || (other.DF.WeightView != null && other.DF.WeightView.Code.Value.ToString() == this.c_mlf.Trim())))
					{
						// An MNN_FORMS whose Mnn code differs from C_MNN is not rejected here. It
						// falls through to the TRN_FORMS test, which needs the form to also be a
						// TRN_FORMS.
						if (other.DF is MNN_FORMS && other.DF.Mnn.Code.Value.ToString() == this.c_mnn.Trim())
						{
							bEquals = true;
						}
						else if (other.DF is TRN_FORMS && ((TRN_FORMS)other.DF).Trn.Code.Value.ToString() == this.c_trn.Trim())
						{
							bEquals = true;
						}
					}

					return bEquals;
				}
			}

			/// <summary>
			/// Holds one AS_DINA row: diagnosis code, date, category, group and zero-padded KOD_V,
			/// all as trimmed strings.
			/// </summary>
			private struct AS_DINA
			{
				public string mkb;
				public string datr;
				public string kateg;
				public string d_gr;
				public string kod_v;

				private AS_DINA(string mkb, string datr, string kateg, string d_gr, string kod_v)
				{
					this.mkb = mkb;
					this.datr = datr;
					this.kateg = kateg;
					this.d_gr = d_gr;
					this.kod_v = kod_v;
					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}
				}

				/// <summary>
				/// Keys rows by TALON like the other loaders. It is the only one that tolerates
				/// per-row read errors.
				/// </summary>
				public static IDictionary<string, List<AS_DINA>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_DINA>> dict = new Dictionary<string, List<AS_DINA>>();
					using (OleDbCommand command = new OleDbCommand(@"SELECT TALON, MKB, DATR, KATEG, D_GR, KOD_V FROM AS_DINA", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						// Any exception while reading a row's columns or building its struct is
						// swallowed, and that row is skipped. A failure in reader.Read itself is
						// outside the try, so it still ends the load.
						try
						{
							string talon = reader["TALON"].ToString().Trim();
							string mkb = reader["MKB"].ToString().Trim();
							string datr = reader["DATR"].ToString().Trim();
							string kateg = reader["KATEG"].ToString().Trim();
							string d_gr = reader["D_GR"].ToString().Trim();
							string kod_v = reader["KOD_V"].ToString().Trim();

							List<AS_DINA> list;

							if (!dict.TryGetValue(talon, out list))
							{
								list = new List<AS_DINA>();
								dict.Add(talon, list);
							}

							list.Add(new AS_DINA(mkb, datr, kateg, d_gr, kod_v));
						}
						catch
						{

						}
					}

					return dict;
				}
			}

			/// <summary>
			/// Holds one A_PUSL service row with the patient's name and DROD from A_PAC. The mkb
			/// field carries the NOM_NP column, not a column named MKB.
			/// </summary>
			private struct AS_PUSL
			{
				public string fam;
				public string name;
				public string otch;
				public string drod;
				public string usl;
				public string datr;
				public string kod_v;
				public string mkb;

				private AS_PUSL(string fam, string name, string otch, string drod, string usl, string datr, string kod_v, string mkb)
				{
					this.datr = datr;
					this.kod_v = kod_v;

					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}

					this.usl = usl;

					this.fam = fam;
					this.name = name;
					this.otch = otch;
					this.drod = drod;
					this.mkb = mkb;
				}

				/// <summary>
				/// Keys the dictionary by the patient code KOD rather than by TALON. Only rows
				/// whose USL is one of the listed codes are read, so other services never appear in
				/// the result.
				/// </summary>
				public static IDictionary<string, List<AS_PUSL>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_PUSL>> dict = new Dictionary<string, List<AS_PUSL>>();
					using (OleDbCommand command = new OleDbCommand(@"
SELECT 
    P.KOD KOD, P.USL USL, P.DATR DATR, P.KOD_V KOD_V, PA.FAM FAM, 
    PA.NAME NAME, PA.OTCH OTCH, PA.DROD DROD, P.NOM_NP NOM_NP 
FROM 
    A_PUSL P 
    INNER JOIN A_PAC PA ON PA.KOD = P.KOD
Where 
    P.USL in ('X0001','X0003','X0012','X0013','X0014','X0015','X0016','X0017','X0018','X0019','X0020','X0021','X0022')
", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string kod = reader["KOD"].ToString().Trim();
						string usl = reader["USL"].ToString().Trim();
						string datr = reader["DATR"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();
						string fam = reader["FAM"].ToString().Trim();
						string name = reader["NAME"].ToString().Trim();
						string otch = reader["OTCH"].ToString().Trim();
						string drod = reader["DROD"].ToString().Trim();
						// NOM_NP is read into the variable named mkb, which is passed to the
						// constructor's mkb parameter.
						string mkb = reader["NOM_NP"].ToString().Trim();

						List<AS_PUSL> list;

						if (!dict.TryGetValue(kod, out list))
						{
							list = new List<AS_PUSL>();
							dict.Add(kod, list);
						}

						list.Add(new AS_PUSL(fam, name, otch, drod, usl, datr, kod_v, mkb));
					}

					return dict;
				}
			}

			/// <summary>
			/// Holds one AS_USL row. Quantity and payment columns stay as strings, so any numeric
			/// use must parse them.
			/// </summary>
			private struct AS_USL
			{
				public string datr;
				public string kod_v;
				public string usl;
				public string oper;
				public string oplata;
				public string kol;
				public string vid_o;

				private AS_USL(string datr, string kod_v, string usl, string oper, string oplata, string kol, string vid_o)
				{
					this.datr = datr;
					this.kod_v = kod_v;

					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}

					this.usl = usl;
					this.oper = oper;
					this.oplata = oplata;
					this.kol = kol;
					this.vid_o = vid_o;
				}

				/// <summary>
				/// Groups AS_USL rows by TALON. Lists are built only through the dictionary, so
				/// each talon maps to exactly one list.
				/// </summary>
				public static IDictionary<string, List<AS_USL>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_USL>> dict = new Dictionary<string, List<AS_USL>>();
					using (OleDbCommand command = new OleDbCommand(@"SELECT TALON, DATR, KOD_V, USL, OPER, OPLATA, KOL, VID_O FROM AS_USL", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string talon = reader["TALON"].ToString().Trim();
						string datr = reader["DATR"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();
						string usl = reader["USL"].ToString().Trim();
						string oper = reader["OPER"].ToString().Trim();
						string oplata = reader["OPLATA"].ToString().Trim();
						string kol = reader["KOL"].ToString().Trim();
						string vid_o = reader["VID_O"].ToString().Trim();

						List<AS_USL> list;

						if (!dict.TryGetValue(talon, out list))
						{
							list = new List<AS_USL>();
							dict.Add(talon, list);
						}

						list.Add(new AS_USL(datr, kod_v, usl, oper, oplata, kol, vid_o));
					}

					return dict;
				}
			}

			/// <summary>
			/// Holds one AS_NETR row plus the patient's name, DROD and DATR from A_PAC. talon is
			/// stored both in the struct and as the dictionary key, so a row still carries its
			/// talon after being taken out of its list.
			/// </summary>
			private struct AS_NETR
			{
				public string kod_v;
				public string dat1;
				public string dati;
				public string dato;
				public string dat_ann;
				public string mkb;
				public string prich;
				public string pol;
				public string voz;
				public string fam;
				public string name;
				public string otch;
				public string drod;
				public string talon;
				public string datr;

				/// <summary>
				/// The last parameter, dater, is stored in the datr field. Callers pass the A_PAC
				/// DATR column there.
				/// </summary>
				private AS_NETR(
					string kod_v, 
					string dat1,
					string dati,
					string dato,
					string dat_ann,
					string mkb,
					string prich,
					string pol,
					string voz,
					string fam,
					string name,
					string otch,
					string drod,
					string talon,
					string dater
					)
				{
					this.kod_v = kod_v;
					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}
					this.dat1 = dat1;
					this.dati = dati;
					this.dato = dato;
					this.dat_ann = dat_ann;
					this.mkb = mkb;
					this.prich = prich;
					this.pol = pol;
					this.voz = voz;
					this.fam = fam;
					this.name = name;
					this.otch = otch;
					this.drod = drod;
					this.talon = talon;
					this.datr = dater;
				}

				public static IDictionary<string, List<AS_NETR>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<AS_NETR>> dict = new Dictionary<string, List<AS_NETR>>();
					// The join on KOD drops AS_NETR rows with no A_PAC patient. The DATR column
					// comes from the patient table, not from AS_NETR.
					using (OleDbCommand command = new OleDbCommand(@"
SELECT  N.TALON TALON, 
        N.KOD_V KOD_V, 
        N.DAT1 DAT1, 
        N.DATI DATI, 
        N.DATO DATO, 
        N.DAT_ANN DAT_ANN, 
        N.MKB MKB, 
        N.PRICH PRICH, 
        N.POL POL, 
        N.VOZ VOZ,
        P.FAM FAM, 
        P.NAME NAME, 
        P.OTCH OTCH, 
        P.DROD DROD,
        P.DATR DATR
FROM AS_NETR N
	INNER JOIN A_PAC P on P.KOD=N.KOD
", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string fam = reader["FAM"].ToString().Trim();
						string name = reader["NAME"].ToString().Trim();
						string otch = reader["OTCH"].ToString().Trim();
						string drod = reader["DROD"].ToString().Trim();
						
						string talon = reader["TALON"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();
						string dat1 = reader["DAT1"].ToString().Trim();
						string dati = reader["DATI"].ToString().Trim();
						string dato = reader["DATO"].ToString().Trim();
						string dat_ann = reader["DAT_ANN"].ToString().Trim();
						string mkb = reader["MKB"].ToString().Trim();
						string prich = reader["PRICH"].ToString().Trim();
						string pol = reader["POL"].ToString().Trim();
						string dater = reader["DATR"].ToString().Trim();
						// voz keeps "25" only when reading VOZ throws. No other column in this
						// loop has such a fallback, so a failure on any of them ends the whole
						// load.
						string voz = "25";
						try
						{
							voz = reader["VOZ"].ToString().Trim();
						}
						catch
						{
						}

						List<AS_NETR> list;

						if (!dict.TryGetValue(talon, out list))
						{
							list = new List<AS_NETR>();
							dict.Add(talon, list);
						}

						list.Add(new AS_NETR(kod_v, dat1, dati, dato, dat_ann, mkb, prich, pol, voz, fam, name, otch, drod, talon, dater));
					}

					return dict;
				}
			}

			/// <summary>
			/// Holds one A_GRZ row: DATR, GRUP and KOD_V padded to at least three characters.
			/// </summary>
			private struct A_GRZ
			{
				public string datr;
				public string grup;
				public string kod_v;

				private A_GRZ(string datr, string grup, string kod_v)
				{
					this.datr = datr;
					this.grup = grup;
					this.kod_v = kod_v;
					
					while (this.kod_v.Length < 3)
					{
						this.kod_v = "0" + this.kod_v;
					}
				}

				/// <summary>
				/// Groups A_GRZ rows by TALON in the same way as the other loaders. A talon with no
				/// rows has no entry at all, rather than an empty list.
				/// </summary>
				public static IDictionary<string, List<A_GRZ>> Create(OleDbConnection conn)
				{
					Dictionary<string, List<A_GRZ>> dict = new Dictionary<string, List<A_GRZ>>();
					using (OleDbCommand command = new OleDbCommand(@"SELECT TALON, DATR, GRUP, KOD_V FROM A_GRZ", conn))
					using (OleDbDataReader reader = command.ExecuteReader())

					while (reader.Read())
					{
						string talon = reader["TALON"].ToString().Trim();
						string datr = reader["DATR"].ToString().Trim();
						string grup = reader["GRUP"].ToString().Trim();
						string kod_v = reader["KOD_V"].ToString().Trim();

						List<A_GRZ> list;

						if (!dict.TryGetValue(talon, out list))
						{
							list = new List<A_GRZ>();
							dict.Add(talon, list);
						}

						list.Add(new A_GRZ(datr, grup, kod_v));
					}

					return dict;
				}
			}

			/// <summary>
			/// Wraps a possibly null DRUG_FORM so it can be compared with other keys or with AS_REC
			/// rows through Equals.
			/// </summary>
			private class DrugKey
			{
				private DRUG_FORM df;

				public DRUG_FORM DF
				{
					get { return this.df; }
				}

				public DrugKey(DRUG_FORM df)
				{
					this.df = df;
				}

				/// <summary>
				/// Two DrugKeys are equal only when both forms are non-null and their PrimaryKey
				/// values are equal. A boxed AS_REC argument is handed to its EqualsToDrugKey, so a
				/// key can be tested directly against a loaded row.
				/// </summary>
				public override bool Equals(object obj)
				{
					if (obj is DrugKey)
					{
						// A key with a null form is never equal to another DrugKey, whichever
						// side of the comparison it is on.
						if (df != null && ((DrugKey)obj).DF != null)
						{
							return df.PrimaryKey.Equals(((DrugKey)obj).DF.PrimaryKey);
						}
					}
					else if (obj is AS_REC)
					{
						return ((AS_REC)obj).EqualsToDrugKey(this);
					}
					return false;
				}

				/// <summary>
				/// Hashes the wrapped form object itself, not its PrimaryKey. A null form hashes to
				/// 0.
				/// </summary>
				public override int GetHashCode()
				{
					if (this.df != null)
					{
						return df.GetHashCode();
					}
					return 0;
				}
			}
        }
	}
}
