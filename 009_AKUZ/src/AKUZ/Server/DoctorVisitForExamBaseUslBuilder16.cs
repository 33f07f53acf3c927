/*
 * Fills an SCHET_USL_16 service row from a DOCTOR_VISIT, using the visit date for both start and
 * end and taking the diagnosis from the visit's outcome record. FillCustom runs the base fill and
 * copies KodPgg from the case into CODE_USL. It then sets CEL, GDE and the PODR code from the
 * visit's post, division and main clinic. CollectRequiredAttributes requests exactly those chains
 * plus the purpose code and the visit location.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	class DoctorVisitForExamBaseUslBuilder16 : SchetUslBuilder
	{
		internal DoctorVisitForExamBaseUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		public override Path LpuPath
		{
			get
			{
				return new Path(new ILexem[] { VISIT.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu });
			}
		}

		public override Path DivisionPath
		{
			get
			{
				return new Path(new ILexem[] { VISIT.sipPost, RESOURCE.sipDivision });
			}
		}

		public override Path PostPath
		{
			get
			{
				return new Path(VISIT.sipPost);
			}
		}

		public override ILexem DateInPath
		{
			get
			{
				return new Path(VISIT.siaVisitDate);
			}
		}

		public override ILexem DateOutPath
		{
			get
			{
				return new Path(VISIT.siaVisitDate);
			}
		}

		public override ILexem DsPath
		{
			get
			{
				return new Path(new ILexem[] { VISIT.sipOutcomeRecord, OUTCOME_OF_INSPECTION.siaMKBCode });
			}
		}

		public override ILexem CodeUslPath
		{
			get
			{
				return null;
			}
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);
			su.CODE_USL.Value = sluch.KodPgg.Value;
			DOCTOR_VISIT dr = (DOCTOR_VISIT)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;
			// CEL comes from the visit purpose's TFOMS code. Failing that, a visit under an
			// EMERGENCY_EVENT gets "7". Otherwise CEL stays unset and a message goes to
			// errBuilder.
			if (dr.VisitPurpose != null)
				su16.CEL.Value = dr.VisitPurpose.TFomsCode.Value;
			else if (dr.AmbulanceEvent is EMERGENCY_EVENT)
				su16.CEL.Value = "7";
			else
				errBuilder.AppendLine("Не указана цель обращения.");
			su16.GDE.Value = dr.VisitLocation.Value.ToString();

			// Each code is zero-padded on the left to four characters, so "5" and "110" give
			// "00050110".
			string tfomsCode = dr.Post.Division.Branch.LpuMain.Code.Value;
			while (tfomsCode.Length < 4)
				tfomsCode = "0" + tfomsCode;

			string podr = dr.Post.Division.CodeMz.Value;
			while (podr.Length < 4)
				podr = "0" + podr;

			su16.PODR.Value = tfomsCode + podr;
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(new Path(new ILexem[] { VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
			pc.Add(new Path(new ILexem[] { DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode }));
			pc.Add(new Path(VISIT.sichVisitLocation));
		}
	}
}
