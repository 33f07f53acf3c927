/*
 * Fills an SCHET_USL_16 service row from a DIAGNOSTICS_RESULTS record. The service code comes from
 * the research's economic code, and the posting date serves as both start and end. FillCustom runs
 * the base fill, then builds PODR from the main clinic of the post's division and from a division
 * code. CollectRequiredAttributes requests both division chains that FillCustom may read.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server
{
	class ResearchRecordUslBuilder16 : SchetUslBuilder
	{
		internal ResearchRecordUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
		{
		}

		public override Path LpuPath
		{
			get
			{
				return new Path(new ILexem[] { AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu });
			}
		}

		public override Path DivisionPath
		{
			get
			{
				// The division path points at the record's own division, which FillCustom prefers
				// over the post's division for PODR.
				return new Path(DIAGNOSTICS_RESULTS.sipDivision);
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
				return new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaEconomicCode });
			}
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
			pc.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaInternalCode }));
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);
			DIAGNOSTICS_RESULTS dr = (DIAGNOSTICS_RESULTS)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;

			string tfomsCode = dr.Post.Division.Branch.LpuMain.Code.Value;
			while (tfomsCode.Length < 4)
				tfomsCode = "0" + tfomsCode;

			// The record's own division wins, and the post's division is used only when it is
			// null. Each part is zero-padded to four characters, so "8" and "140" give "00080140".
			string podr = (dr.Division ?? dr.Post.Division).CodeMz.Value;
			while (podr.Length < 4)
				podr = "0" + podr;

			su16.PODR.Value = tfomsCode + podr;
		}
	}
}
