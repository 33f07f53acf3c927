/*
 * Turns DIAGNOSTICS_RESULTS objects into SCHET_SLUCH_92 case records, with oncology sub-records
 * and service rows. CreateNewSluch makes a case and attaches it to its SCHET_ZAP, then FillSluch
 * copies the source values into it. FillSluch hands each service row to SchetBuilder.FillUsl
 * together with the nested DiagnosticsResultsUslBuilder92, which supplies the row's source paths
 * and adds row fields in FillCustom. RequiredAttributes joins this builder's attribute paths with
 * the nested builder's, so any new attribute read in either fill method needs a matching path in
 * one of the two lists.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	internal class DiagnosticsResultsBuilder92 : SchetBuilder92
	{
		/// <summary>
		/// Built in the constructor with this builder as its owner; FillSluch passes it to every
		/// FillUsl call, and RequiredAttributes appends its paths.
		/// </summary>
		DiagnosticsResultsUslBuilder92 _pdBuilder;

		public override string Entity
		{
			get
			{
				return "AKUZ.DIAGNOSTICS_RESULTS";
			}
		}

		public override Path EventPath
		{
			get
			{
				return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
			}
		}

		public override Path PostPath
		{
			get
			{
				return new Path(MEDICAL_RECORD.sipPost);
			}
		}

		/// <summary>
		/// Points at the same posting date that the nested builder returns for DateInPath and
		/// DateOutPath; FillSluch also uses it for both DATE_1 and DATE_2.
		/// </summary>
		public override Path DatePath
		{
			get
			{
				return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
			}
		}

		public DiagnosticsResultsBuilder92()
			: base()
		{
			_pdBuilder = new DiagnosticsResultsUslBuilder92(this);
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// The cast needs the apartment to return a SCHET_SLUCH_92 for this name; adding it to
			// sz.SchetSluchs before returning means the caller gets a case already attached to its
			// record.
			SCHET_SLUCH_92 result = (SCHET_SLUCH_92)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_92", true);
			sz.SchetSluchs.Add(result);
			return result;
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Starts from the base list and appends every path that FillSluch reads, including
				// the oncology child collections and the drug injection links.
				PathsCollection result = base.RequiredAttributes;
				result.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				result.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				result.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
				result.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN000Ds1T, N000_DS1_T.siaID_DS1_T));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN002OnkStad, N002_OnkStad.siaID_St));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN003OnkT, N003_OnkT.siaID_T));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN004OnkN, N004_OnkN.siaID_N));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN005OnkM, N005_OnkM.siaID_M));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sipN018OnkReas, N018_OnkReas.siaID_REAS));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaHeight));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaK_FR));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMKB));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaMTSTZ));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaSOD));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaWeight));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.siaBSA));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaDIAG_DATE));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.siaREC_RSLT));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sichDIAG_TIP));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN007OnkMrf, N007_OnkMrf.siaID_Mrf));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN010OnkIgh, N010_OnkIgh.siaID_Igh));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBDiags, B_DIAG.sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.sipN001OnkPrOt, N001_OnkPrOt.siaID_PrOt));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicBProts, B_PROT.siaD_PROT));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaLUCH_SNS));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaPPTR));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.siaSOD));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sichPR_CONS));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipLEK_SHEM));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN013OnkLech, N013_OnkLech.siaID_TLech));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN014OnkHir, N014_OnkHir.siaID_THir));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN015OnkLekL, N015_OnkLek_L.siaID_TLek_L));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN016OnkLekV, N016_OnkLek_V.siaID_TLek_V));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sipN017OnkLuch, N017_OnkLuch.siaID_TLuch));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				result.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));
				result.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
				result.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
				result.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));
				// The StepAs step limits this path to X_RAY_DIAGNOSTICS objects, whose research
				// economic codes FillSluch reads when it builds one service row per research.
				result.Add(new Path(new StepAs("AKUZ.X_RAY_DIAGNOSTICS"), X_RAY_DIAGNOSTICS.sicXRayResearchess, X_RAY_RESEARCHES.sipResearch, MEDICAL_SERVICE.siaEconomicCode));
				// The nested builder adds the paths its FillCustom reads, such as the division
				// CodeMz and Quantity.
				_pdBuilder.CollectRequiredAttributes(result);
				return result;
			}
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// Adds nothing to the base behaviour.
			base.FillZap(errBilder, sz, policy, bo);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			// Both casts assume the case came from CreateNewSluch and the object is a
			// DIAGNOSTICS_RESULTS.
			SCHET_SLUCH_92 sluch92 = (SCHET_SLUCH_92)sluch;
			DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
			AMBULANCE_EVENT ae = dr.AmbulanceEvent;
			// VIDPOM and IDSP get fixed values regardless of the source object.
			sluch92.VIDPOM.Value = 1;
			sluch92.IDSP.Value = 28;
			sluch92.ED_COL.Value = dr.Quantity.Value;
			sluch92.NHISTORY.Value = ae.AmbulanceCard.Number.Value;
			// Both dates come from the single posting date, so the case starts and ends on the
			// same day.
			sluch92.DATE_1.Value = dr.PostingDate.Value;
			sluch92.DATE_2.Value = dr.PostingDate.Value;
			// DET is 1 only when SchetZap.DR plus 18 years falls strictly after DATE_1; a DR
			// exactly 18 years before DATE_1 gives equal dates, so DET is 0. This must run before
			// FillUsl, because FillCustom copies sluch.DET onto each row.
			if (sluch92.SchetZap.DR.Value.AddYears(18) > sluch92.DATE_1.Value)
				sluch92.DET.Value = 1;
			else
				sluch92.DET.Value = 0;
			sluch92.DS1.Value = dr.Mkb.Value;
			// Each of these three references falls back to a fixed default when it is null: 3 for
			// USL_OK and 304 for both RSLT and ISHOD.
			if (dr.V006MedicalTerms == null)
				sluch92.USL_OK.Value = 3;
			else
				sluch92.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
			if (dr.V009Result == null)
				sluch92.RSLT.Value = 304;
			else
				sluch92.RSLT.Value = dr.V009Result.IDRMP.Value;
			if (dr.V012Outcome == null)
				sluch92.ISHOD.Value = 304;
			else
				sluch92.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
			if (dr.OnkTreatmentCase != null)
			{
				// The oncology record is built only when a treatment case exists, and it is
				// assigned to SchetOnkSls only after all its children are filled.
				SCHET_ONK_SL schetOnkSl = (SCHET_ONK_SL)sluch92.Apartment.GetInstance("AKUZ.SCHET_ONK_SL", true);
				// N018OnkReas takes precedence over N000Ds1T; if both are null, DS1_T is left
				// unset.
				if (dr.OnkTreatmentCase.N018OnkReas != null)
					schetOnkSl.DS1_T.Value = dr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				else if (dr.OnkTreatmentCase.N000Ds1T != null)
					schetOnkSl.DS1_T.Value = dr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				if (dr.OnkTreatmentCase.N002OnkStad != null)
					schetOnkSl.STAD.Value = dr.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				if (dr.OnkTreatmentCase.N003OnkT != null)
					schetOnkSl.ONK_T.Value = dr.OnkTreatmentCase.N003OnkT.ID_T.Value;
				if (dr.OnkTreatmentCase.N004OnkN != null)
					schetOnkSl.ONK_N.Value = dr.OnkTreatmentCase.N004OnkN.ID_N.Value;
				if (dr.OnkTreatmentCase.N005OnkM != null)
					schetOnkSl.ONK_M.Value = dr.OnkTreatmentCase.N005OnkM.ID_M.Value;
				// MTSTZ becomes 1 only when it is set and true; a false or null value leaves the
				// target unset.
				if (!dr.OnkTreatmentCase.MTSTZ.IsNull && dr.OnkTreatmentCase.MTSTZ.Value)
					schetOnkSl.MTSTZ.Value = 1;
				// Optional numeric values are copied only when present, so absent ones stay null
				// in the target.
				if (!dr.OnkTreatmentCase.SOD.IsNull)
					schetOnkSl.SOD.Value = dr.OnkTreatmentCase.SOD.Value;
				if (!dr.OnkTreatmentCase.K_FR.IsNull)
					schetOnkSl.K_FR.Value = dr.OnkTreatmentCase.K_FR.Value;
				if (!dr.OnkTreatmentCase.Weight.IsNull)
					schetOnkSl.WEI.Value = dr.OnkTreatmentCase.Weight.Value;
				if (!dr.OnkTreatmentCase.Height.IsNull)
					schetOnkSl.HEI.Value = dr.OnkTreatmentCase.Height.Value;
				if (!dr.OnkTreatmentCase.BSA.IsNull)
					schetOnkSl.BSA.Value = dr.OnkTreatmentCase.BSA.Value;
				// Each B_DIAG becomes its own SCHET_B_DIAG under the oncology record.
				foreach (BaseObject item in dr.OnkTreatmentCase.BDiags)
				{
					B_DIAG etBDiag = (B_DIAG)item;
					SCHET_B_DIAG schetBDiag = (SCHET_B_DIAG)sluch92.Apartment.GetInstance("AKUZ.SCHET_B_DIAG", true);
					// A DIAG_TIP of 1 takes the code from N007OnkMrf; any other value, for example
					// 2, takes it from N010OnkIgh.
					schetBDiag.DIAG_CODE.Value = etBDiag.DIAG_TIP.Value == 1 ? etBDiag.N007OnkMrf.ID_Mrf.Value : etBDiag.N010OnkIgh.ID_Igh.Value;
					// The result is written only when the reference matching DIAG_TIP is set; the
					// branch then reads that same reference.
					if (etBDiag.DIAG_TIP.Value == 1 ? etBDiag.N008OnkMrfRt != null : etBDiag.N011OnkIghRt != null) 
						schetBDiag.DIAG_RSLT.Value = etBDiag.DIAG_TIP.Value == 1 ? etBDiag.N008OnkMrfRt.ID_R_M.Value : etBDiag.N011OnkIghRt.ID_R_I.Value;
					schetBDiag.DIAG_TIP.Value = etBDiag.DIAG_TIP.Value;
					// DIAG_DATE is copied only when set, while DIAG_TIP and REC_RSLT are copied
					// unconditionally.
					if (!etBDiag.DIAG_DATE.IsNull) 
						schetBDiag.DIAG_DATE.Value = etBDiag.DIAG_DATE.Value;
					schetBDiag.REC_RSLT.Value = etBDiag.REC_RSLT.Value;
					schetOnkSl.SchetBDiags.Add(schetBDiag);
				}
				// Each B_PROT becomes a SCHET_B_PROT holding the protocol code and its date.
				foreach (BaseObject item in dr.OnkTreatmentCase.BProts)
				{
					B_PROT etBprot = (B_PROT)item;
					SCHET_B_PROT schetBProt = (SCHET_B_PROT)sluch92.Apartment.GetInstance("AKUZ.SCHET_B_PROT", true);
					schetBProt.PROT.Value = etBprot.N001OnkPrOt.ID_PrOt.Value;
					schetBProt.D_PROT.Value = etBprot.D_PROT.Value;
					schetOnkSl.SchetBProts.Add(schetBProt);
				}
				// Oncology service rows are created through AddNewChild on the collection, and
				// fillOnkUsl fills each one.
				foreach (ONKO_SERVICE item in dr.OnkTreatmentCase.OnkoServices)
				{
					SCHET_ONK_USL schetOnkUsl = (SCHET_ONK_USL)schetOnkSl.SchetOnkUsls.AddNewChild();
					fillOnkUsl(schetOnkUsl, item);
				}
				sluch92.SchetOnkSls = schetOnkSl;
			}

			// An X_RAY_DIAGNOSTICS with at least one research gets one service row per research.
			// Any other object, or an X-ray without researches, gets a single row built from the
			// object itself.
			X_RAY_DIAGNOSTICS xrd = dr as X_RAY_DIAGNOSTICS;
			if (xrd != null && xrd.XRayResearchess.Count > 0)
			{
				foreach(X_RAY_RESEARCHES rr in xrd.XRayResearchess)
				{
					// ServiceId, CODE_USL and KOL_USL are set after FillUsl returns, so they
					// replace whatever FillUsl left in those fields. Three researches therefore
					// give three rows, each with KOL_USL 1 and its own research's economic code.
					SCHET_USL su = SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", dr, _pdBuilder);
					su.ServiceId.Value = rr.XRayResearchesID.Value;
					su.CODE_USL.Value = rr.Research.EconomicCode.Value;
					su.KOL_USL.Value = 1;
				}
			}
			else
			{
				SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_92", dr, _pdBuilder);
			}

			// Uses the same division CodeMz that FillCustom writes into each row's PODR.
			sluch92.PODR.Value = dr.Post.Division.CodeMz.Value;

			// Event and EntityIndex record the source MedicalRecordID and DataIndex on the case.
			sluch92.Event.Value = dr.MedicalRecordID.Value;
			sluch92.EntityIndex.Value = dr.DataIndex;
		}

		/// <summary>
		/// Copies the optional treatment-type codes only when their references are set. PPTR
		/// becomes 1 only when its value is true.
		/// </summary>
		private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
		{
			if (!os.PR_CONS.IsNull) 
				schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
			if (os.N013OnkLech != null)
				schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
			if (os.N014OnkHir != null)
				schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
			if (os.N015OnkLekL != null)
				schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
			if (os.N016OnkLekV != null)
				schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
			if (os.N017OnkLuch != null)
				schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
			if (os.PPTR.Value) 
				schetOnkUsl.PPTR.Value = 1;
			foreach(LEK_PR lp in os.LekPrs)
			{
				var schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
				// The N020OnkLekp code takes precedence over the V011Drug registration number;
				// with neither set, REGNUM stays unset.
				if (lp.N020OnkLekp != null)
					schetLekPr.REGNUM.Value = lp.N020OnkLekp.ID_LEKP.Value;
				else if (lp.V011Drug != null)
					schetLekPr.REGNUM.Value = lp.V011Drug.S_NUM_REG.Value;
				if (lp.V024DoprKr != null)
					schetLekPr.CODE_SH.Value = lp.V024DoprKr.IDDKK.Value;
				// Each injection date is written as year-month-day followed by a semicolon,
				// including after the last one; a drug with no links gets an empty string.
				StringBuilder datesInjB = new StringBuilder();
				foreach(LEK_PR_DATE_INJ_LINK link in lp.LekPrDateInjLinks)
					datesInjB.AppendFormat("{0:yyyy-MM-dd};", link.DATE_INJ.Value);
				schetLekPr.DATE_INJ.Value = datesInjB.ToString();
			}
		}

		/// <summary>
		/// Supplies the source paths for service rows built from a DIAGNOSTICS_RESULTS, and fills
		/// the row fields that depend on the enclosing case.
		/// </summary>
		private class DiagnosticsResultsUslBuilder92 : SchetUslBuilder
		{
			internal DiagnosticsResultsUslBuilder92(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{

			}

			public override Path LpuPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu);
				}
			}

			public override Path DivisionPath
			{
				get
				{
					return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision);
				}
			}

			public override Path PostPath
			{
				get
				{
					return new Path(MEDICAL_RECORD.sipPost);
				}
			}

			public override ILexem DateInPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DateOutPath
			{
				get
				{
					return new Path(AMBULANCE_CARD_RECORD.siaPostingDate);
				}
			}

			public override ILexem DsPath
			{
				get
				{
					return new Path(DIAGNOSTICS_RESULTS.siaMkb);
				}
			}

			/// <summary>
			/// For X-ray rows, FillSluch later overwrites CODE_USL with each research's own
			/// economic code.
			/// </summary>
			public override ILexem CodeUslPath
			{
				get
				{
					return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode);
				}
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				// Runs the base fill first and then sets DET, KOL_USL and PODR on the row. DET
				// comes from the case, so it must already be set before FillUsl is called.
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL_92 su92 = (SCHET_USL_92)su;
				su92.DET.Value = sluch.DET.Value;
				su92.KOL_USL.Value = dr.Quantity.Value;
				su92.PODR.Value = dr.Post.Division.CodeMz.Value;
			}

			/// <summary>
			/// Adds the paths that FillCustom reads to whatever the base collects.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}
		}

	}
}
