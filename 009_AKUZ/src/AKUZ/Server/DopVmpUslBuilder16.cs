/*
 * Fills the VMP payment field of an SCHET_USL_16 service row from a
 * MOVEMENT_RESULT_VMP_SERVICE_LINK. Every path property starts at the link. Division, clinic, post
 * and diagnosis are reached through its movement result, and the service code through its VMP
 * service. The VMP date serves as both start and end. CollectRequiredAttributes adds the payment
 * type, the only attribute FillCustom reads.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	class DopVmpUslBuilder16 : SchetUslBuilder
	{
		internal DopVmpUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		public override Path LpuPath
		{
			get
			{
				return new Path(new ILexem[] { MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain });
			}
		}

		public override Path DivisionPath
		{
			get
			{
				return new Path(new ILexem[] { MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MOVEMENT_RESULT.sipDivision });
			}
		}

		public override Path PostPath
		{
			get
			{
				return new Path(new ILexem[] { MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, MEDICAL_RECORD.sipPost });
			}
		}

		public override ILexem DateInPath
		{
			get
			{
				return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp);
			}
		}

		public override ILexem DateOutPath
		{
			get
			{
				return new Path(MOVEMENT_RESULT_VMP_SERVICE_LINK.siaDateVmp);
			}
		}

		public override ILexem DsPath
		{
			get
			{
				return new Path(new ILexem[] { MOVEMENT_RESULT_VMP_SERVICE_LINK.sipMovementResult, OUTCOME_OF_INSPECTION.siaMKBCode });
			}
		}

		public override ILexem CodeUslPath
		{
			get
			{
				return new Path(new ILexem[] { MOVEMENT_RESULT_VMP_SERVICE_LINK.sipVmpService, MEDICAL_SERVICE.siaCode });
			}
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(MOVEMENT_RESULT_VMP_SERVICE_LINK.sichPaymentType);
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			// Unlike the other builders here, this one skips base.FillCustom and writes only
			// VMP_FIN, the payment type as a string.
			MOVEMENT_RESULT_VMP_SERVICE_LINK vmpServiceLink = (MOVEMENT_RESULT_VMP_SERVICE_LINK)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;
			su16.VMP_FIN.Value = vmpServiceLink.PaymentType.Value.ToString();
		}
	}
}
