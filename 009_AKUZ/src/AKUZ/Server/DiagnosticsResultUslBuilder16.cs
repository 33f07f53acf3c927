/*
 * Fills an SCHET_USL_16 service row from a DIAGNOSTICS_RESULTS record, using its posting date as
 * both start and end. The clinic path is the research clinic. PODR is built from the post's
 * division and that division's main clinic, which are the two chains CollectRequiredAttributes
 * adds. FillCustom runs the base fill, then takes CODE_USL from the case's KodPgg and sets GDE to
 * "1".
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	class DiagnosticsResultUslBuilder16 : SchetUslBuilder
	{
		internal DiagnosticsResultUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		public override Path LpuPath
		{
			get
			{
				return new Path(DIAGNOSTICS_RESULTS.sipResearchLpu);
			}
		}

		public override Path DivisionPath
		{
			get
			{
				return new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision });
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
			// The service code comes from the case (sluch), not from the diagnostic record.
			su.CODE_USL.Value = sluch.KodPgg.Value;
			DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;
			su16.GDE.Value = "1";

			// Codes shorter than four characters get leading zeros, so "7" and "21" give
			// "00070021"; longer codes are kept whole.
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
			pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
		}
	}
}
