/*
 * Converts each DIAGNOSTICS_RESULTS record into a SCHET_SLUCH_03 case under an account entry, with
 * an oncology block and service rows hung beneath it. RequiredAttributes lists the attribute paths
 * that FillSluch reads, and the nested service builder adds the paths its FillCustom uses.
 * FillSluch copies the case fields and builds SCHET_ONK_SL with its diagnostic, protocol and
 * onco-service children, using fillOnkUsl for each service. It then hands service creation to
 * SchetBuilder.FillUsl with the same _pdBuilder. Missing reference data for care terms, result or
 * outcome is appended to the shared error StringBuilder rather than stopping the fill.
 */
using System.Text;
using PriteTra.Expression;
using PriteTra.Common;
using AKUZ.Entities;

namespace AKUZ.Server
{
	/// <summary>
	/// Ввыгрузчик M017 СлучайДиагностикиРезультаты
	/// </summary>
	class DiagnosticsResultsBuilder03: SchetBuilder03
	{
		/// <summary>
		/// A single instance serves both required-attribute collection and service filling, so the
		/// paths it declares and the fields it fills stay consistent.
		/// </summary>
		private DiagnosticsResultsUslBuilder03 _pdBuilder;

		public override string Entity { get { return AKUZ.Entities.DIAGNOSTICS_RESULTS._Entity; } }
		/// <summary>
		/// EventPath, PostPath and DatePath tell the base builder how to reach the event, the post
		/// and the date, starting from a diagnostics result record.
		/// </summary>
		public override Path EventPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); } }
		public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
		public override Path DatePath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }

		public DiagnosticsResultsBuilder03()
		{
			// Passing this gives the service builder a reference back to the case builder that
			// owns it.
			_pdBuilder = new DiagnosticsResultsUslBuilder03(this);
		}

		/// <summary>
		/// Создаёт нового потомка, у которого известен набор предков. Внутри ответственен за добавление в кеш построителя новых сущностей
		/// и добавление потомка к предку
		/// </summary>
		/// <param name="sz">предок</param>
		/// <returns>потомок в памяти</returns>
		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// The instance is created as SCHET_SLUCH_03, so the cast to that type in FillSluch
			// holds for cases made here.
			SCHET_SLUCH_03 sluch = ((SCHET_SLUCH_03)sz.Apartment.GetInstance(SCHET_SLUCH_03._Entity, true));
			sz.SchetSluchs.Add(sluch);
			return sluch;
		}

		// Собираем требования
		public override PathsCollection RequiredAttributes
		{
			get
			{
				// Paths are appended to the base collection, so the base requirements are kept.
				PathsCollection pc = base.RequiredAttributes;
				pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaNumber));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				
				// Для законченно случая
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
				
				// Both the morphology pair (N007/N008) and the IGH pair (N010/N011) are requested,
				// because DIAG_TIP picks between them only at fill time.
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
				
				// Drug paths go two collections deep, through LekPrs to the injection-date links
				// that fillOnkUsl joins into one string.
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sicLekPrDateInjLinks, LEK_PR_DATE_INJ_LINK.siaDATE_INJ));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV011Drug, V011_DRUG.siaS_NUM_REG));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipN020OnkLekp, N020_OnkLekp.siaID_LEKP));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices, ONKO_SERVICE.sicLekPrs, LEK_PR.sipV024DoprKr, V024_DoprKr.siaIDDKK));

				// Для записи диагностики результатов
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaMkb));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV006MedicalTerms));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV009Result));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipV012Outcome));

				// Для услуги
				_pdBuilder.CollectRequiredAttributes(pc);

				return pc;
			}
		}

		/// <summary>
		/// Пользовательское филлирование файла
		/// </summary>
		/// <param name="sz"></param>
		/// <param name="policy"></param>
		/// <param name="bo"></param>
		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);
		}

		/// <summary>
		/// Пользовательское филлирование файла
		/// </summary>
		/// <param name="sluch"></param>
		/// <param name="bo"></param>
		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			SCHET_SLUCH_03 ss = (SCHET_SLUCH_03)sluch;
			DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
			AMBULANCE_EVENT ev = dr.AmbulanceEvent;
			// VIDPOM and IDSP get the same constants for every case built here.
			ss.VIDPOM.Value = 1;
			ss.IDSP.Value = 28;
			ss.ED_COL.Value = dr.Quantity.Value;
			ss.NHISTORY.Value = ev.AmbulanceCard.Number.Value;
			// Both dates come from the single posting date, so each case spans one day.
			ss.DATE_1.Value = dr.PostingDate.Value;
			ss.DATE_2.Value = dr.PostingDate.Value;
			// The birth date is read from the parent SCHET_ZAP, so the case must already be linked
			// to it. Because the test is >=, a patient whose eighteenth birthday falls on the
			// posting date still gets DET 1, and one posted a day later gets 0.
			if (ss.SchetZap.DR.Value.AddYears(18) >= ss.DATE_1.Value)
			{
				ss.DET.Value = 1;
			}
			else
			{
				ss.DET.Value = 0;
			}
			ss.DS1.Value = dr.Mkb.Value;
			// A missing reference adds a message and leaves USL_OK unset. Filling continues, so
			// one call can report all three gaps at once.
			if (dr.V006MedicalTerms == null)
			{
				errBilder.AppendLine("Не указано условие оказания медицинской помощи.");
			}
			else
			{
				ss.USL_OK.Value = dr.V006MedicalTerms.IDUMP.Value;
			}
			if (dr.V009Result == null)
			{
				errBilder.AppendLine("Не указан результат обращения.");
			}
			else
			{
				ss.RSLT.Value = dr.V009Result.IDRMP.Value;
			}				
			if (dr.V012Outcome == null)
			{
				errBilder.AppendLine("Не указан исход заболевания.");
			}
			else
			{
				ss.ISHOD.Value = dr.V012Outcome.IDIZ.Value;
			}

			// The oncology block is built only when the record links to a treatment case;
			// otherwise SchetOnkSls is not assigned here.
			if (dr.OnkTreatmentCase != null)
			{
				// The block is created on its own and attached to the case only after all its
				// children are filled.
				SCHET_ONK_SL so = (SCHET_ONK_SL)ss.Apartment.GetInstance(SCHET_ONK_SL._Entity, true);
				// N018 reason takes precedence over N000. With both set, DS1_T gets ID_REAS; with
				// neither set, DS1_T stays empty.
				if (dr.OnkTreatmentCase.N018OnkReas != null)
				{
					so.DS1_T.Value = dr.OnkTreatmentCase.N018OnkReas.ID_REAS.Value;
				}
				else
				if (dr.OnkTreatmentCase.N000Ds1T != null)
				{
					so.DS1_T.Value = dr.OnkTreatmentCase.N000Ds1T.ID_DS1_T.Value;
				}
				if (dr.OnkTreatmentCase.N002OnkStad != null)
				{
					so.STAD.Value = dr.OnkTreatmentCase.N002OnkStad.ID_St.Value;
				}
				if (dr.OnkTreatmentCase.N003OnkT != null)
				{
					so.ONK_T.Value = dr.OnkTreatmentCase.N003OnkT.ID_T.Value;
				}
				if (dr.OnkTreatmentCase.N004OnkN != null)
				{
					so.ONK_N.Value = dr.OnkTreatmentCase.N004OnkN.ID_N.Value;
				}
				if (dr.OnkTreatmentCase.N005OnkM != null)
				{
					so.ONK_M.Value = dr.OnkTreatmentCase.N005OnkM.ID_M.Value;
				}
				// MTSTZ becomes 1 only for a true value; false or null leave it unset.
				if (!dr.OnkTreatmentCase.MTSTZ.IsNull && dr.OnkTreatmentCase.MTSTZ.Value)
				{
					so.MTSTZ.Value = 1;
				}
				// Each optional numeric value is copied only when present, so absent values stay
				// null in the output.
				if (!dr.OnkTreatmentCase.SOD.IsNull)
				{
					so.SOD.Value = dr.OnkTreatmentCase.SOD.Value;
				}
				if (!dr.OnkTreatmentCase.K_FR.IsNull)
				{
					so.K_FR.Value = dr.OnkTreatmentCase.K_FR.Value;
				}
				if (!dr.OnkTreatmentCase.Weight.IsNull)
				{
					so.WEI.Value = dr.OnkTreatmentCase.Weight.Value;
				}
				if (!dr.OnkTreatmentCase.Height.IsNull)
				{
					so.HEI.Value = dr.OnkTreatmentCase.Height.Value;
				}
				if (!dr.OnkTreatmentCase.BSA.IsNull)
				{
					so.BSA.Value = dr.OnkTreatmentCase.BSA.Value;
				}

				// Each B_DIAG becomes one SCHET_B_DIAG, added to the block in source order.
				foreach (BaseObject item in dr.OnkTreatmentCase.BDiags)
				{
					B_DIAG b_diag = (B_DIAG)item;
					SCHET_B_DIAG schet_b_diag = (SCHET_B_DIAG)ss.Apartment.GetInstance(SCHET_B_DIAG._Entity, true);
					// DIAG_TIP 1 takes the morphology code from N007OnkMrf; any other type takes
					// the IGH code from N010OnkIgh.
					schet_b_diag.DIAG_CODE.Value = b_diag.DIAG_TIP.Value == 1 ? b_diag.N007OnkMrf.ID_Mrf.Value : b_diag.N010OnkIgh.ID_Igh.Value;
					// This checks the result reference that matches DIAG_TIP, so a type 1 row reads
					// only N008OnkMrfRt and any other type reads only N011OnkIghRt.
					if (b_diag.DIAG_TIP.Value == 1 ? b_diag.N008OnkMrfRt != null : b_diag.N011OnkIghRt != null)
					{
						schet_b_diag.DIAG_RSLT.Value = b_diag.DIAG_TIP.Value == 1 ? b_diag.N008OnkMrfRt.ID_R_M.Value : b_diag.N011OnkIghRt.ID_R_I.Value;
					}
					schet_b_diag.DIAG_TIP.Value = b_diag.DIAG_TIP.Value;
					if (!b_diag.DIAG_DATE.IsNull)
					{
						schet_b_diag.DIAG_DATE.Value = b_diag.DIAG_DATE.Value;
					}
					// REC_RSLT is copied without a null check, unlike DIAG_DATE above.
					schet_b_diag.REC_RSLT.Value = b_diag.REC_RSLT.Value;
					so.SchetBDiags.Add(schet_b_diag);
				}
				// Each protocol becomes one SCHET_B_PROT that carries the N001 code and its date.
				foreach (BaseObject item in dr.OnkTreatmentCase.BProts)
				{
					B_PROT b_prot = (B_PROT)item;
					SCHET_B_PROT schet_b_prot = (SCHET_B_PROT)ss.Apartment.GetInstance(SCHET_B_PROT._Entity, true);
					schet_b_prot.PROT.Value = b_prot.N001OnkPrOt.ID_PrOt.Value;
					schet_b_prot.D_PROT.Value = b_prot.D_PROT.Value;
					so.SchetBProts.Add(schet_b_prot);
				}
                foreach (ONKO_SERVICE os in dr.OnkTreatmentCase.OnkoServices)
                {
					// AddNewChild creates the service and attaches it in one step, unlike the
					// diagnostic and protocol rows, which are created first and then added.
					SCHET_ONK_USL onk_usl = (SCHET_ONK_USL)so.SchetOnkUsls.AddNewChild();
					fillOnkUsl(onk_usl, os);
				}

				ss.SchetOnkSls = so;
			}

			// Service rows are built by the shared helper using _pdBuilder. Its FillCustom copies
			// sluch.DET into each service, so DET needs its value before this call.
			SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_03", dr, _pdBuilder);
			// PODR uses the division's CodeMz rather than its Code, reached through the record
			// viewed as MEDICAL_RECORD.
			ss.PODR.Value = ((MEDICAL_RECORD)dr).Post.Division.CodeMz.Value;
			// Event and EntityIndex link the output case back to the source record and its
			// position in the data.
			ss.Event.Value = ((MEDICAL_RECORD)dr).MedicalRecordID.Value;
			ss.EntityIndex.Value = dr.DataIndex;
		}

		/// <summary>
		/// Fills one onco service from an ONKO_SERVICE, copying each reference or value only when
		/// present, then adds its drug rows.
		/// </summary>
		private void fillOnkUsl(SCHET_ONK_USL schetOnkUsl, ONKO_SERVICE os)
		{
			if (!os.PR_CONS.IsNull)
			{
				schetOnkUsl.PR_CONS.Value = os.PR_CONS.Value;
			}					
			if (os.N013OnkLech != null)
			{
				schetOnkUsl.USL_TIP.Value = os.N013OnkLech.ID_TLech.Value;
			}						
			if (os.N014OnkHir != null)
			{
				schetOnkUsl.HIR_TIP.Value = os.N014OnkHir.ID_THir.Value;
			}						
			if (os.N015OnkLekL != null)
			{
				schetOnkUsl.LEK_TIP_L.Value = os.N015OnkLekL.ID_TLek_L.Value;
			}						
			if (os.N016OnkLekV != null)
			{
				schetOnkUsl.LEK_TIP_V.Value = os.N016OnkLekV.ID_TLek_V.Value;
			}						
			if (os.N017OnkLuch != null)
			{
				schetOnkUsl.LUCH_TIP.Value = os.N017OnkLuch.ID_TLuch.Value;
			}
			if (!os.SOD.IsNull)
			{
				schetOnkUsl.SOD.Value = os.SOD.Value;
			}							
			if (!os.LUCH_SNS.IsNull)
			{
				schetOnkUsl.LUCH_SNS.Value = os.LUCH_SNS.Value;
			}
			// PPTR becomes 1 only when the flag is true; otherwise it stays unset.
			if(os.PPTR.Value)
            {
				schetOnkUsl.PPTR.Value = 1;
            }
			// Each LEK_PR becomes one SCHET_LEK_PR under the service.
			foreach (LEK_PR lek_pr in os.LekPrs)
			{
				SCHET_LEK_PR schetLekPr = (SCHET_LEK_PR)schetOnkUsl.SchetLekPrs.AddNewChild();
				// REGNUM prefers the N020 ID_LEKP over the V011 registration number; with neither
				// set it stays empty.
				if (lek_pr.N020OnkLekp != null)
				{
					schetLekPr.REGNUM.Value = lek_pr.N020OnkLekp.ID_LEKP.Value;
				}
				else
				if (lek_pr.V011Drug != null)
				{
					schetLekPr.REGNUM.Value = lek_pr.V011Drug.S_NUM_REG.Value;
				}
				if (lek_pr.V024DoprKr != null)
				{
					schetLekPr.CODE_SH.Value = lek_pr.V024DoprKr.IDDKK.Value;
				}

				// Injection dates are joined as yyyy-MM-dd, each followed by a semicolon. Two
				// dates give two entries with a trailing semicolon, and no links give an empty
				// string.
				StringBuilder stringBuilder = new StringBuilder();
				foreach (BaseObject item in lek_pr.LekPrDateInjLinks)
				{
					LEK_PR_DATE_INJ_LINK dateInj = (LEK_PR_DATE_INJ_LINK)item;
					stringBuilder.AppendFormat("{0:yyyy-MM-dd};", dateInj.DATE_INJ.Value);
				}
				schetLekPr.DATE_INJ.Value = stringBuilder.ToString();
			}
		}
		/// <summary>
		/// Построитель услуги M017 ДиагностикиРезультаты
		/// </summary>
		class DiagnosticsResultsUslBuilder03 : SchetUslBuilder
		{
			/// <summary>
			/// Internal so that only the enclosing builder creates it, passing itself as the
			/// parent.
			/// </summary>
			internal DiagnosticsResultsUslBuilder03(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override Path LpuPath { get { return new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); } }
			public override Path DivisionPath { get { return new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision); } }
			public override Path PostPath { get { return new Path(MEDICAL_RECORD.sipPost); } }
			/// <summary>
			/// The entry and exit dates both resolve to the posting date, which matches DATE_1 and
			/// DATE_2 on the case.
			/// </summary>
			public override ILexem DateInPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
			public override ILexem DateOutPath { get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); } }
			public override ILexem DsPath { get { return new Path(DIAGNOSTICS_RESULTS.siaMkb); } }
			/// <summary>
			/// The service code path starts from the record's Research reference.
			/// </summary>
			public override ILexem CodeUslPath { get { return new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaCode); } }

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, System.Text.StringBuilder errBuilder)
			{
				// The base fill runs first, and the lines below then overwrite or add to what it
				// set.
				base.FillCustom(su, sluch, bo, errBuilder);
				DIAGNOSTICS_RESULTS diagnostics = (DIAGNOSTICS_RESULTS)bo;
				SCHET_USL_03 schetUsl = (SCHET_USL_03)su;
				schetUsl.DET.Value = sluch.DET.Value;
				// Quantity is cast to decimal for KOL_USL. The same value also goes to ED_COL on
				// the case.
				schetUsl.KOL_USL.Value = (decimal)diagnostics.Quantity.Value;
				schetUsl.PODR.Value = diagnostics.Post.Division.CodeMz.Value;
				// VID_VME takes whatever CODE_USL holds at this point, and only then is CODE_USL
				// replaced by Research.InternalCode. Swapping these two lines would make both
				// fields equal the internal code.
				schetUsl.VID_VME.Value = schetUsl.CODE_USL.Value;
				schetUsl.CODE_USL.Value = diagnostics.Research.InternalCode.Value;
			}

			/// <summary>
			/// Adds the paths that FillCustom reads beyond the base set: the division codes,
			/// Research.InternalCode and Quantity.
			/// </summary>
			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
				pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode));
				pc.Add(new Path(DIAGNOSTICS_RESULTS.siaQuantity));
			}
		} // DiagnosticsResultsUslBuilder03
	} // DiagnosticsResultsBuilder03
}
