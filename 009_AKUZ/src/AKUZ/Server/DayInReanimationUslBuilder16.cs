/*
 * Fills an SCHET_USL_16 service row from a DAY_IN_REANIMATION record. The path properties point
 * the base SchetUslBuilder at the record's division and its main clinic, the post, the hospital
 * diagnosis and the reanimation in and out dates, and give no service-code path.
 * CollectRequiredAttributes lists the attribute chains that FillCustom later reads. FillCustom
 * runs the base fill first, then sets the bed profile and the PODR code.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Text;

namespace AKUZ.Server
{
	class DayInReanimationUslBuilder16 : SchetUslBuilder
	{
		internal DayInReanimationUslBuilder16(ISchetBuilder schetBuilder) : base(schetBuilder)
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
				return new Path(DAY_IN_REANIMATION.siaDatIn);
			}
		}

		public override ILexem DateOutPath
		{
			get
			{
				return new Path(DAY_IN_REANIMATION.siaDatOut);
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
				return null;
			}
		}

		public override void CollectRequiredAttributes(PathsCollection pc)
		{
			base.CollectRequiredAttributes(pc);
			pc.Add(AMBULANCE_CARD_RECORD.sipMovement);
			pc.Add(new Path(new ILexem[] { DAY_IN_REANIMATION.sipStructureBed, STRUCTURE_BED.siaCode }));
			pc.Add(new Path(new ILexem[] { HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz }));
			pc.Add(new Path(new ILexem[] { HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode }));
		}

		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
		{
			base.FillCustom(su, sluch, bo, errBuilder);
			// Overwrites CODE_USL with an empty string after the base fill has run.
			su.CODE_USL.Value = String.Empty;
			DAY_IN_REANIMATION dr = (DAY_IN_REANIMATION)bo;
			SCHET_USL_16 su16 = (SCHET_USL_16)su;

			// Without a bed profile, PROFK stays unset and a message is appended to errBuilder,
			// but filling goes on.
			if (dr.StructureBed != null)
				su16.PROFK.Value = dr.StructureBed.Code.Value.ToString();
			else
				errBuilder.AppendLine("Не указан профиль койки нахождения в реанимации.");

			// The clinic and division codes are each left-padded with zeros to four characters, so
			// "12" and "305" give "00120305"; codes already four or more characters long are kept
			// as they are.
			string tfomsCode = dr.Division.Branch.LpuMain.Code.Value;
			while (tfomsCode.Length < 4)
				tfomsCode = "0" + tfomsCode;

			string podr = dr.Division.CodeMz.Value;
			while (podr.Length < 4)
				podr = "0" + podr;

			su16.PODR.Value = tfomsCode + podr;
		}
	}
}
