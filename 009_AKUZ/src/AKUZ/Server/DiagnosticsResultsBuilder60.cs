/*
 * Turns one DIAGNOSTICS_RESULTS object into a SCHET_SLUCH_60 case, with its oncology child records
 * and its service lines. The outer builder overrides SchetBuilder60 hooks: the entity name, the
 * event, post and date paths, and a RequiredAttributes list naming every path that FillSluch and
 * fillOnkUsl read. FillSluch copies the case fields and builds a SCHET_ONK_SL tree when an
 * oncology case is present. It then passes the service lines to SchetBuilder.FillUsl. FillUsl uses
 * the nested DiagnosticsResultsUslBuilder60 held in _pdBuilder, whose FillCustom and
 * CollectRequiredAttributes supply the per-service values and their paths.
 */
namespace AKUZ.Server {
	using PriteTra.Common;
	using PriteTra.Expression;
	using VCLib.Diagnostics;
	using AKUZ.Entities;
	using PriteTra.Common.Fields;

	using System.Text;



	internal class DiagnosticsResultsBuilder60 : SchetBuilder60 {
		/// <summary>
		/// Service-line builder created once per outer builder. It is used both for attribute
		/// collection and for filling usl rows.
		/// </summary>
		DiagnosticsResultsUslBuilder60 _pdBuilder;
		public DiagnosticsResultsBuilder60() {
			// The nested builder receives this outer builder as its ISchetBuilder.
			_pdBuilder = new DiagnosticsResultsUslBuilder60(this);
		}

		public override string Entity {
			get {
				return DIAGNOSTICS_RESULTS._Entity;
			}
		}

		public override Path EventPath {
			get {
				return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
			}
		}

		public override Path PostPath {
			get {
				return new Path(MEDICAL_RECORD.sipPost);
			}
		}

		public override Path DatePath {
			get {
				return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			}
		}

		/// <summary>
		/// Creates the case in the same Apartment as the zap and adds it to sz.SchetSluchs before
		/// returning it, so the caller gets a case that is already attached to its zap.
		/// </summary>
		public override AKUZ.Entities.SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz) {
			SCHET_SLUCH_60 ss = (SCHET_SLUCH_60)sz.Apartment.GetInstance(SCHET_SLUCH_60._Entity, true);
			sz.SchetSluchs.Add(ss);
			return ss;
		}

		/// <summary>
		/// Starts from the base collection and appends the paths FillSluch and fillOnkUsl
		/// dereference, including every oncology reference and child collection. The nested builder
		/// adds its paths last. The division Code and CodeMz paths and Quantity are added here and
		/// again by _pdBuilder.
		/// </summary>
		public override PathsCollection RequiredAttributes {
			get {
				PathsCollection pc = base.RequiredAttributes;
				pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
				_pdBuilder.CollectRequiredAttributes(pc);
				return pc;
			}
		}

		/// <summary>
		/// Only calls the base implementation; it adds no zap fields for this entity.
		/// </summary>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo) {
			base.FillZap(errBilder, sz, policy, bo);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap) {
			var ss = sluch;
			var res = (DIAGNOSTICS_RESULTS)bo;
			var e = res.AmbulanceEvent;
			// VIDPOM and IDSP are fixed constants for every case this builder produces.
			ss.VIDPOM.Value = 1;
			ss.IDSP.Value = 28;
			ss.ED_COL.Value = res.Quantity.Value;
			ss.NHISTORY.Value = e.AmbulanceCard.Number.Value;
			// Start and end dates are both the posting date, so every case covers a single day.
			ss.DATE_1.Value = res.PostingDate.Value;
			ss.DATE_2.Value = res.PostingDate.Value;
			// DET is 1 when the birth date plus 18 years is still after DATE_1. If the 18th
			// birthday falls the day after DATE_1, DET is 1; if DATE_1 is the birthday itself, the
			// comparison is not greater, so DET is 0. This reads ss.SchetZap, so the case must
			// already be linked to its zap.
			if(ss.SchetZap.DR.Value.AddYears(18) > ss.DATE_1.Value)	ss.DET.Value = 1;	else	ss.DET.Value = 0;
			ss.DS1.Value = res.Mkb.Value;
			// When no V006 reference is set, USL_OK falls back to 3.
			ss.USL_OK.Value = res.V006MedicalTerms == null ? 3 : res.V006MedicalTerms.IDUMP.Value;
			// RSLT and ISHOD both fall back to 304 when their reference is absent.
			ss.RSLT.Value = res.V009Result == null ? 304 : res.V009Result.IDRMP.Value;
			ss.ISHOD.Value = res.V012Outcome == null ? 304 : res.V012Outcome.IDIZ.Value;
			// The oncology subtree is built only when a treatment case exists. Otherwise
			// SchetOnkSls is never assigned here.
			if (res.OnkTreatmentCase != null) {
				SCHET_ONK_SL oncl = (SCHET_ONK_SL)ss.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
				// The N018 reason takes precedence over the N000 value for DS1_T. If neither is
				// set, DS1_T stays unset.
				if(res.OnkTreatmentCase.N018OnkReas !=  null) {
					oncl.DS1_T.Value = res.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				} else if(res.OnkTreatmentCase.N000Ds1T !=  null) {
					oncl.DS1_T.Value = res.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				}
				if(res.OnkTreatmentCase.N002OnkStad != null) {
					oncl.STAD.Value = res.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				}
				if(res.OnkTreatmentCase.N003OnkT != null) {
					oncl.ONK_T.Value = res.OnkTreatmentCase.N003OnkT.ID_T.Value;
				}
				if(res.OnkTreatmentCase.N004OnkN != null) {
					oncl.ONK_N.Value = res.OnkTreatmentCase.N004OnkN.ID_N.Value;
				}
				if(res.OnkTreatmentCase.N005OnkM != null) {
					oncl.ONK_M.Value = res.OnkTreatmentCase.N005OnkM.ID_M.Value;
				}
				// MTSTZ is written as 1 only when the flag is set and true. A false or null flag
				// leaves the field unset rather than writing 0.
				if(!res.OnkTreatmentCase.MTSTZ.IsNull && res.OnkTreatmentCase.MTSTZ.Value) {
					oncl.MTSTZ.Value = 1;
				}
				// Each numeric value is copied only when the source is not null, so absent values
				// stay unset on oncl.
				if(!res.OnkTreatmentCase.SOD.IsNull) {
					oncl.SOD.Value = res.OnkTreatmentCase.SOD.Value;
				}
				if(!res.OnkTreatmentCase.K_FR.IsNull) {
					oncl.K_FR.Value = res.OnkTreatmentCase.K_FR.Value;
				}
				if(!res.OnkTreatmentCase.Weight.IsNull) {
					oncl.WEI.Value = res.OnkTreatmentCase.Weight.Value;
				}
				if(!res.OnkTreatmentCase.Height.IsNull) {
					oncl.HEI.Value = res.OnkTreatmentCase.Height.Value;
				}
				if(!res.OnkTreatmentCase.BSA.IsNull) {
					oncl.BSA.Value = res.OnkTreatmentCase.BSA.Value;
				}
				// Produces one SCHET_B_DIAG per B_DIAG. A DIAG_TIP of 1 selects the N007/N008
				// pair, and any other value selects the N010/N011 pair, for both the code and the
				// result.
				foreach (BaseObject item in res.OnkTreatmentCase.BDiags) {
					B_DIAG bdiag = (B_DIAG)item;
					SCHET_B_DIAG sbd = (SCHET_B_DIAG)ss.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
					sbd.DIAG_CODE.Value = bdiag.DIAG_TIP.Value == 1 ? 
						bdiag.N007OnkMrf.ID_Mrf.Value :
						bdiag.N010OnkIgh.ID_Igh.Value;
					// The guard checks the result reference that DIAG_TIP picks, the same one the
					// branch reads.
					if (bdiag.DIAG_TIP.Value == 1 ? bdiag.N008OnkMrfRt != null : bdiag.N011OnkIghRt != null) {
						// DIAG_RSLT is written only when the selected result reference exists.
						// DIAG_CODE above is read without such a check.
						sbd.DIAG_RSLT.Value = bdiag.DIAG_TIP.Value == 1 ?
							bdiag.N008OnkMrfRt.ID_R_M.Value :
							bdiag.N011OnkIghRt.ID_R_I.Value;
					}
					sbd.DIAG_TIP.Value = bdiag.DIAG_TIP.Value;
					// DIAG_DATE is copied only when present, while REC_RSLT is copied as is.
					if (!bdiag.DIAG_DATE.IsNull) {
						sbd.DIAG_DATE.Value = bdiag.DIAG_DATE.Value;
					}
					sbd.REC_RSLT.Value = bdiag.REC_RSLT.Value;
					oncl.SchetBDiags.Add(sbd);
				}
				// Produces one SCHET_B_PROT per B_PROT, copying the protocol id and its date.
				foreach (BaseObject item in res.OnkTreatmentCase.BProts) {
					B_PROT bprot = (B_PROT)item;
					SCHET_B_PROT sbp = (SCHET_B_PROT)ss.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
					sbp.PROT.Value = bprot.N001OnkPrOt.ID_PrOt.Value;
					sbp.D_PROT.Value = bprot.D_PROT.Value;
					oncl.SchetBProts.Add(sbp);
				}
				// Service rows are created through AddNewChild on the collection, unlike the diag
				// and prot rows above, which are created by GetInstance and then added explicitly.
				foreach (ONKO_SERVICE os in res.OnkTreatmentCase.OnkoServices) {
					SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)oncl.SchetOnkUsls.AddNewChild();
					fillOnkUsl(schetOnkUsl, os);
				}
				// The oncology record is attached to the case only after all its children are
				// filled.
				ss.SchetOnkSls = oncl;
			}
			// Runs after DET is set, because the nested FillCustom copies sluch.DET onto every
			// service line.
			SchetBuilder.FillUsl(sluch, SCHET_USL_60._Entity, res, _pdBuilder);
			// PODR takes the division's CodeMz, not its Code, although both are listed as
			// required.
			ss.PODR.Value = res.Post.Division.CodeMz.Value;
			ss.Event.Value = res.MedicalRecordID.Value;
			ss.EntityIndex.Value = res.DataIndex;
		}

		/// <summary>
		/// Copies one ONKO_SERVICE into a SCHET_ONK_USL. Each reference id is copied only when its
		/// reference is set, and each nullable value only when it is not null.
		/// </summary>
		private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os) {
			if (!os.PR_CONS.IsNull) {
				schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
			}
			if (os.N013OnkLech != null) {
				schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
			}
			if (os.N014OnkHir != null) {
				schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
			}
			if (os.N015OnkLekL != null) {
				schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
			}
			if (os.N016OnkLekV != null) {
				schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
			}
			if (os.N017OnkLuch != null) {
				schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
			}
			if (!os.SOD.IsNull) {
				schetOnkUsl.SOD.Value = os.SOD.Value;
			}
			if (!os.LUCH_SNS.IsNull) {
				schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;
			}
			// PPTR becomes 1 only when the flag is true. Otherwise it stays unset.
			if(os.PPTR.Value) {
				schetOnkUsl.PPTR.Value = 1;
			}
			// Each LEK_PR becomes one SCHET_LEK_PR row. REGNUM prefers the N020 id over the V011
			// registration number and stays unset when neither is present.
			foreach (LEK_PR item in os.LekPrs) {
				SCHET_LEK_PR slp = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
				if (item.N020OnkLekp != null) {
					slp.REGNUM.Value = item.N020OnkLekp.ID_LEKP.Value;
				} else if (item.V011Drug != null) {
					slp.REGNUM.Value = item.V011Drug.S_NUM_REG.Value;
				}
				if (item.V024DoprKr != null) {
					slp.CODE_SH.Value = item.V024DoprKr.IDDKK.Value;
				}
				// Builds DATE_INJ by writing each injection date as yyyy-MM-dd followed by a
				// semicolon. Two dates give two items, and the string ends with ';'. With no
				// links, DATE_INJ is set to an empty string.
				StringBuilder sb = new StringBuilder();
				foreach (BaseObject li in item.LekPrDateInjLinks) {
					LEK_PR_DATE_INJ_LINK lpdil = (LEK_PR_DATE_INJ_LINK)li;
					sb.AppendFormat("{0:yyyy-MM-dd};", lpdil.DATE_INJ.Value);
				}
				slp.DATE_INJ.Value = sb.ToString();
			}
		}

		/// <summary>
		/// Supplies the paths and per-line values that SchetBuilder.FillUsl needs for this entity.
		/// </summary>
		class DiagnosticsResultsUslBuilder60 : SchetUslBuilder {
			internal DiagnosticsResultsUslBuilder60(ISchetBuilder schetBuilder) : base(schetBuilder) { }
			public override Path LpuPath {
				get {
					return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
				}
			}

			public override Path DivisionPath {
				get {
					return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
				}
			}

			public override Path PostPath {
				get {
					return new Path(MEDICAL_RECORD.sipPost);
				}
			}

			/// <summary>
			/// Date in and date out both resolve to the posting date, matching DATE_1 and DATE_2 on
			/// the case.
			/// </summary>
			public override ILexem DateInPath {
				get {
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DateOutPath {
				get {
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DsPath {
				get {
					return new Path(DIAGNOSTICS_RESULTS.siaMkb);
				}
			}

			/// <summary>
			/// The service code path points at the research's Code, while FillCustom writes
			/// EconomicCode into CODE_USL.
			/// </summary>
			public override ILexem CodeUslPath {
				get {
					return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode);
				}
			}

			/// <summary>
			/// Calls the base fill first, then overwrites DET, KOL_USL, PODR, VID_VME and CODE_USL
			/// with values from the diagnostics result. DET is taken from the case rather than
			/// recomputed, so the case value must already be set.
			/// </summary>
			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder) {
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS res = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL sbu = su;
				sbu.DET.Value = sluch.DET.Value;
				sbu.KOL_USL.Value = res.Quantity.Value;
				sbu.PODR.Value = res.Post.Division.CodeMz.Value;
				sbu.VID_VME.Value = res.Research.Code.Value;
				sbu.CODE_USL.Value = res.Research.EconomicCode.Value;
			}

			/// <summary>
			/// Adds the paths FillCustom reads on top of the base set. The outer RequiredAttributes
			/// calls this after adding its own paths.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc) {
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}
		}
	}
}
