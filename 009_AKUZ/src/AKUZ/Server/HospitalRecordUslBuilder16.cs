/*
 * Fills an SCHET_USL_16 service row from a HOSPITAL_RECORD, whose division and main clinic supply
 * both the clinic path and the PODR code. The start date is the posting date. The end date and the
 * service code are read through a step to AKUZ.HOSPITAL_SERVICE, so they apply when the record is
 * such a service. FillCustom runs the base fill, sets PODR and, for a HOSPITAL_SERVICE, the
 * quantity.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	class HospitalRecordUslBuilder16 : SchetUslBuilder
	{
		internal HospitalRecordUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		public override Path LpuPath
		{
			get
			{
				return new Path(new ILexem[] { HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain });
			}
		}

		public override Path DivisionPath
		{
			get
			{
				return new Path(HOSPITAL_RECORD.sipDivision);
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
				// Takes the service's DateOut when the criterion against null holds, and otherwise
				// falls back to the posting date.
				Path dateOutPath = new Path(new ILexem[] { new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut });
				return new Case().If(new Criterion(dateOutPath, new ConstOperand(null), true), dateOutPath).Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			}
		}

		public override ILexem DsPath
		{
			get
			{
				return new Path(HOSPITAL_RECORD.siaMKBCode);
			}
		}

		public override ILexem CodeUslPath
		{
			get
			{
				return new Path(new ILexem[] { new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaEconomicCode });
			}
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(new Path(new ILexem[] { HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
			pc.Add(new Path(new ILexem[] { new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity }));
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);
			HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;

			// Both codes are padded with leading zeros to four characters, so "3" and "12" give
			// "00030012".
			string tfomsCode = hr.Division.Branch.LpuMain.Code.Value;
			while (tfomsCode.Length < 4)
				tfomsCode = "0" + tfomsCode;

			string podr = hr.Division.CodeMz.Value;
			while (podr.Length < 4)
				podr = "0" + podr;

			su16.PODR.Value = tfomsCode + podr;

			// This is reached only for objects that passed the HOSPITAL_RECORD cast above. KOL_USL
			// then takes the service quantity requested in CollectRequiredAttributes.
			if (bo is HOSPITAL_SERVICE)
				su.KOL_USL.Value = ((HOSPITAL_SERVICE)bo).Quantity.Value;
		}
	}
}
