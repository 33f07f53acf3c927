/*
 * Builds the account rows for a diagnostics result on top of XRayDiagnosticBuilder, adding the
 * patient's social status code, city address, a combined unit code and the service rows. FillZap
 * and FillSluch cast the incoming object to DIAGNOSTICS_RESULTS, and FillSluch hands each service
 * row to one shared ResearchRecordUslBuilder16 through SchetBuilder.FillUsl. RequiredAttributes
 * lists the attribute paths these methods read, merging in the service builder's own paths.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	internal class XRayDiagnosticBuilder16 : XRayDiagnosticBuilder
	{
		/// <summary>
		/// Created once in the constructor with this builder as its owner, and reused for every
		/// service row.
		/// </summary>
		private ResearchRecordUslBuilder16 _xrayBuilder;
		public XRayDiagnosticBuilder16(string entity) : base(entity)
		{
			_xrayBuilder = new ResearchRecordUslBuilder16(this);
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// FillSluch casts the case back to XR_SCHET_SLUCH_16, so cases for this builder must
			// come from here.
			XR_SCHET_SLUCH_16 sluch =
				(XR_SCHET_SLUCH_16)sz.Apartment.GetInstance(Entities.XR_SCHET_SLUCH_16._Entity, true);
			sz.SchetSluchs.Add(sluch);
			return sluch;
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			base.FillZap(errBilder, sz, policy, bo);
			DIAGNOSTICS_RESULTS ds = (DIAGNOSTICS_RESULTS)bo;
			SCHET_ZAP_16 szv = (SCHET_ZAP_16)sz;
			// RequiredAttributes loads the patient's social status and its code; a patient with
			// no social status leaves SOC empty.
			if (ds.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus != null)
				szv.SOC.Value = ds.AmbulanceEvent.AmbulanceCard.Patient.SocialStatus.Code.Value;
			szv.ADDRESS.Value = ds.GetAttributeAsString(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent +
				Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipPatient +
				Entities.PATIENT.sipAddressReal + Entities.PATIENT_ADDRESS.siaCityAddress);
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			base.FillSluch(errBilder, sluch, bo, zap);
			DIAGNOSTICS_RESULTS ds = (DIAGNOSTICS_RESULTS)bo;
			XR_SCHET_SLUCH_16 sluch16 = (XR_SCHET_SLUCH_16)sluch;

			// Both codes are left-padded with zeros to at least four characters, and longer codes
			// stay whole: "73" and "5" give PODR "00730005". The result's own division is used
			// when set, otherwise the post's division.
			string lpu = ds.Post.Division.Branch.LpuMain.Code.Value;
			while (lpu.Length < 4) lpu = "0" + lpu;
			string mz = ((ds.Division != null) ? ds.Division : ds.Post.Division).CodeMz.Value;
			while (mz.Length < 4) mz = "0" + mz;
			sluch16.PODR.Value = lpu + mz;
			// X-ray diagnostics get one service row per research, each with that research's
			// economic code as CODE_USL. With no researches they get one row without that
			// override, as do other entities.
			if (Entity == Entities.X_RAY_DIAGNOSTICS._Entity)
			{
				X_RAY_DIAGNOSTICS _ds = (X_RAY_DIAGNOSTICS)ds;
				if (_ds.XRayResearchess.Count > 0)
				{
					foreach (X_RAY_RESEARCHES rr in _ds.XRayResearchess)
					{
						SchetBuilder.FillUsl(sluch, SCHET_USL_16._Entity, bo, _xrayBuilder).CODE_USL.Value = rr.Research.EconomicCode.Value;
					}
				}
				else SchetBuilder.FillUsl(sluch, SCHET_USL_16._Entity, bo, _xrayBuilder);
				return;
			}
			SchetBuilder.FillUsl(sluch, SCHET_USL_16._Entity, bo, _xrayBuilder);
		}

		public override PathsCollection RequiredAttributes
		{
			get
			{
				PathsCollection pcoll = base.RequiredAttributes;
				pcoll.Add(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard +
					Entities.AMBULANCE_CARD.sipPatient + Entities.PATIENT.sipSocialStatus + Entities.SOCIAL_STATUS.siaCode);
				pcoll.Add(Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent + Entities.EVENT_BASE.sipAmbulanceCard + Entities.AMBULANCE_CARD.sipPatient + Entities.PATIENT.sipAddressReal + Entities.PATIENT_ADDRESS.siaCityAddress);
				_xrayBuilder.CollectRequiredAttributes(pcoll);
				pcoll.Add(Entities.DIAGNOSTICS_RESULTS.sipDivision + Entities.DIVISION.siaCodeMz);
				pcoll.Add(Entities.MEDICAL_RECORD.sipPost + Entities.RESOURCE.sipDivision + Entities.DIVISION.siaCodeMz);
				pcoll.Add(Entities.MEDICAL_RECORD.sipPost + Entities.RESOURCE.sipDivision + Entities.DIVISION.sipBranch + Entities.BRANCH.sipLpuMain + Entities.LPU_MAIN.siaCode);
				// Added only for the X-ray entity, matching the branch in FillSluch that reads
				// research codes.
				if (Entity == Entities.X_RAY_DIAGNOSTICS._Entity) pcoll.Add(Entities.X_RAY_DIAGNOSTICS.sicXRayResearchess + Entities.X_RAY_RESEARCHES.sipResearch + Entities.MEDICAL_SERVICE.siaEconomicCode);
				return pcoll;
			}
		}
	}
}
