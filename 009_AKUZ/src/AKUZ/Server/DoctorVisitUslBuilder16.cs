/*
 * Fills an SCHET_USL_16 service row from a DOCTOR_VISIT with the same paths as
 * DoctorVisitForExamBaseUslBuilder16. Unlike that builder, it also copies the visit quantity and
 * never leaves CEL unset. The IsInspection flag, fixed at construction, makes FillCustom end by
 * replacing CODE_USL with "1ZZ" for some visits. CollectRequiredAttributes requests the quantity,
 * location, purpose code, and the division and clinic codes that FillCustom reads.
 */
using AKUZ.Entities;
using AKUZ.Entities.Exception;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Type;
using System;
using System.Text;

namespace AKUZ.Server
{
	class DoctorVisitUslBuilder16 : SchetUslBuilder
	{
		private bool IsInspection;

		public DoctorVisitUslBuilder16(ISchetBuilder schetBuilder, bool isInspection) : base(schetBuilder)
		{
			IsInspection = isInspection;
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

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(new Path(VISIT.siaQuantity));
			pc.Add(new Path(VISIT.sichVisitLocation));
			pc.Add(new Path(new ILexem[] { DOCTOR_VISIT.sipVisitPurpose, VISIT_PURPOSE.siaTFomsCode }));
			pc.Add(new Path(new ILexem[] { VISIT.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { VISIT.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);
			su.CODE_USL.Value = sluch.KodPgg.Value;
			DOCTOR_VISIT dr = (DOCTOR_VISIT)bo;
			// KOL_USL is written only when Quantity is not null.
			if (!dr.Quantity.IsNull)
				su.KOL_USL.Value = dr.Quantity.Value;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;
			// CEL is chosen in this order: the visit purpose's TFOMS code; then the case's own
			// CEL, when the case is a DV_SCHET_SLUCH_16 with CEL set; then "7" for an
			// EMERGENCY_EVENT; otherwise "2".
			if (dr.VisitPurpose != null)
				su16.CEL.Value = dr.VisitPurpose.TFomsCode.Value;
			else if (sluch is DV_SCHET_SLUCH_16 && !((DV_SCHET_SLUCH_16)sluch).CEL.IsNull)
				su16.CEL.Value = ((DV_SCHET_SLUCH_16)sluch).CEL.Value;
			else if (dr.AmbulanceEvent is EMERGENCY_EVENT)
				su16.CEL.Value = "7";
			else
				su16.CEL.Value = "2";

			su16.GDE.Value = dr.VisitLocation.Value.ToString();

			// Codes are zero-padded on the left to four characters, so "45" and "2" give
			// "00450002".
			string tfomsCode = dr.Post.Division.Branch.LpuMain.Code.Value;
			while (tfomsCode.Length < 4)
				tfomsCode = "0" + tfomsCode;

			string podr = dr.Post.Division.CodeMz.Value;
			while (podr.Length < 4)
				podr = "0" + podr;

			su16.PODR.Value = tfomsCode + podr;

			// For inspections, "1ZZ" replaces the KodPgg-based code when the visit has no quantity
			// or falls on or after the cutoff date. Earlier visits that have a quantity keep the
			// case code.
			if (IsInspection)
			{
				DateTime mewTypesDate = new DateTime(2013, 04, 1);
				if ((dr.Quantity.IsNull) || dr.VisitDate.Value >= mewTypesDate)
					su16.CODE_USL.Value = "1ZZ";
			}
		}
	}
}
