/*
 * Builds bill records for stationary movement results by copying a MOVEMENT_RESULT's registration,
 * dates, diagnoses and division type onto the SCHET_ZAP and SCHET_SLUCH fields. Problems are
 * appended to the shared error StringBuilder and filling goes on, so one bad value does not stop
 * the record. RequiredAttributes gathers the attribute paths that the fill methods read, including
 * those of the two nested service-line builders. FillSluch passes service lines to
 * SchetBuilder.FillUsl: one for the movement itself and one for each qualifying hospital record.
 */
using System.Text;

using Expr = PriteTra.Expression;

using VCLib.Tools.Logging;
using VCLib.Entities;

using AKUZ.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Common.Fields;
using PriteTra.Entities;

namespace AKUZ.Server
{
	class MovementsResultBuilder69 : SchetBuilder69
	{
		/// <summary>
		/// Both nested builders get this instance as their ISchetBuilder. They are created once in
		/// the constructor and reused for every record.
		/// </summary>
		MovementResultUslBuilder69 _movementsBuilder;
		HospitalRecordUslBuilder69 _hosprecordBuilder;

		public override Expr::Path DatePath
		{
			get { return new Expr::Path(MOVEMENT_RESULT.siaDatOut); }
		}

		public override string Entity
		{
			get { return "AKUZ.MOVEMENT_RESULT"; }
		}

		public override Expr::Path EventPath
		{
			get { return new Expr::Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
		}

		public override Expr::Path PostPath
		{
			get { return new Expr::Path(MEDICAL_RECORD.sipPost); }
		}

		public MovementsResultBuilder69()
		{
			_movementsBuilder = new MovementResultUslBuilder69(this);
			_hosprecordBuilder = new HospitalRecordUslBuilder69(this);
		}

		/// <summary>
		/// Extends the base collection. The child-registration paths feed FillZap's newborn block,
		/// and both hospitalization-type routes are added because FillSluch picks one by the
		/// registration's runtime type.
		/// </summary>
		public override Expr::PathsCollection RequiredAttributes
		{
			get
			{
				Expr::PathsCollection pc = base.RequiredAttributes;

				pc.Add(new Expr::Path(MOVEMENT_RESULT.siaDatIn));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.siaDatOut));

				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sichLpuType));
				pc.Add(new Expr::Path(OUTCOME_OF_INSPECTION.siaMKBCode));
				pc.Add(new Expr::Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, new Expr::StepAs("AKUZ.EMERGENCY_EVENT"), EMERGENCY_EVENT.silReceptionDiagnosis, DIAGNOSIS.siaMkb));
				pc.Add(new Expr::Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.siaMKBCode));
				pc.Add(new Expr::Path(OUTCOME_OF_INSPECTION.sicAccompanyingDiseasess, ACCOMPANYING_DISEASES.sichTypeDisease));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, MOVEMENT.siaMedCardNumber));
				// StepAs narrows the registration link to CHILD_REGISTRATION so that child-only
				// attributes such as sex, birth date and child number are loaded.
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.siaDataBurn));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichMultipleBorn));

				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sipMedicalcardRegistration, MEDICALCARD_REGISTRATION.sipHospitalizationType));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipMedicalcardRegistration, new Expr::StepAs("AKUZ.MEDICALCARD_REGISTRATION"), MEDICALCARD_REGISTRATION.sipHospitalizationType));

				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipDivisionType));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipTreatmentResult));
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipTreatmentOutcome));

				pc.Add(new Expr::Path(MOVEMENT_RESULT.sicHospitalRecords, new Expr::StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sichVidOplatiy));

				_movementsBuilder.CollectRequiredAttributes(pc);
				// Hospital-record paths go into the sub-collection rooted at sicHospitalRecords,
				// so they are relative to each HOSPITAL_RECORD. The movement builder's paths are
				// relative to the MOVEMENT_RESULT itself.
				_hosprecordBuilder.CollectRequiredAttributes(pc.GetCollection(new Expr::Path(MOVEMENT_RESULT.sicHospitalRecords)));

				return pc;
			}
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, PriteTra.Common.BaseObject bo)
		{
			// The base call runs first because the child block below moves the FAM, IM, OT, W and
			// DR values into the matching _P fields.
			base.FillZap(errBilder, sz, policy, bo);

			

			CHILD_REGISTRATION chReg = ((MOVEMENT_RESULT)bo).MedicalcardRegistration as CHILD_REGISTRATION;

			if (chReg != null)
			{
				// NOVOR is the child's sex code, then the birth date as six ddMMyy digits, then
				// the child number. For example, sex code 1 and child number 2 give "1", the six
				// date digits, then "2".
				sz.NOVOR.Value = string.Format("{0}{1:ddMMyy}{2}", chReg.Sex.Code.Value, chReg.DataBurn.Value, chReg.ChildNumber.Value);
				sz.FAM_P.Value = sz.FAM.Value;
				sz.IM_P.Value = sz.IM.Value;
				sz.OT_P.Value = sz.OT.Value;
				sz.W_P.Value = sz.W.Value;
				sz.DR_P.Value = sz.DR.Value;
				// The name fields are cleared and W and DR are replaced with the child's sex code
				// and birth date, so the zap describes the child while the earlier values stay on
				// the _P fields.
				sz.FAM.Value = null;
				sz.IM.Value = null;
				sz.OT.Value = null;
				sz.W.Value = chReg.Sex.Code.Value;
				sz.DR.Value = chReg.DataBurn.Value;

				// MultipleBorn is checked for null before its Value is read. A value of 1 adds "1"
				// to OS_SLUCH, after a ";" if OS_SLUCH already holds text.
				if (!chReg.MultipleBorn.IsNull && chReg.MultipleBorn.Value == 1)
				{
					if(sz.OS_SLUCH == null)
						sz.OS_SLUCH = "1";
					else
						sz.OS_SLUCH += ";1";
				}
			}
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, SCHET_ZAP zap)
		{
			// Both casts require the caller to pass a SCHET_SLUCH_69 and a MOVEMENT_RESULT; any
			// other type throws InvalidCastException.
			SCHET_SLUCH_69 sls = (SCHET_SLUCH_69)sluch;
			MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

			// A non-emergency event only adds an error message and filling continues.
			if(!(mr.AmbulanceEvent is EMERGENCY_EVENT))
				errBilder.AppendLine("Случай не является стационарным.");

			// NHISTORY is the card number, with "-p" and the child number added for a child
			// registration. For example, card 123 with child number 2 gives "123-p2".
			if (!mr.MedicalcardRegistration.MedCardNumber.IsNull)
			{
				if (mr.MedicalcardRegistration is CHILD_REGISTRATION)
					sls.NHISTORY.Value = string.Format("{0}-p{1}", mr.MedicalcardRegistration.MedCardNumber.Value, ((CHILD_REGISTRATION)mr.MedicalcardRegistration).ChildNumber.Value);
				else
					sls.NHISTORY.Value = string.Format("{0}", mr.MedicalcardRegistration.MedCardNumber.Value);
			}
			else
				errBilder.AppendLine("Номер стат карты не может быть пустым.");

			sls.DATE_1.Value = mr.DatIn.Value;
			sls.DATE_2.Value = mr.DatOut.Value;

			// DET is 1 when the birth date plus 15 years is after DATE_1, meaning the patient is
			// under 15 on admission. DR is read from the zap, so for a child registration it is
			// the newborn's date once FillZap has run.
			if(sls.SchetZap.DR.Value.AddYears(15) > sls.DATE_1.Value)
				sls.DET.Value = 1;
			else
				sls.DET.Value = 0;


			// DS0 is set only when the event is an EMERGENCY_EVENT with a reception diagnosis
			// whose Mkb is not null; otherwise DS0 is left as it was.
			if (mr.AmbulanceEvent is EMERGENCY_EVENT && ((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis != null && !((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.IsNull)
			{
				sls.DS0.Value = ((DIAGNOSIS)((EMERGENCY_EVENT)mr.AmbulanceEvent).ReceptionDiagnosis).Mkb.Value;
			}

			sls.DS1.Value = mr.MKBCode.Value;

			// Accompanying diseases are split by TypeDisease: 0 goes to DS2 and 1 to DS3, joined
			// with ";". For example, codes A and B of type 0 give DS2 "A;B". Empty codes and other
			// types are skipped.
			foreach (ACCOMPANYING_DISEASES acd in mr.AccompanyingDiseasess)
			{
				if (!acd.MKBCode.IsEmpty)
				{
					if (acd.TypeDisease.Value == 0)
					{
						if (sls.DS2.IsEmpty)
							sls.DS2.Value = acd.MKBCode.Value;
						else
							sls.DS2.Value += ";" + acd.MKBCode.Value;
					}
					else if (acd.TypeDisease.Value == 1)
					{
						if (sls.DS3.IsEmpty)
							sls.DS3.Value = acd.MKBCode.Value;
						else
							sls.DS3.Value += ";" + acd.MKBCode.Value;
					}
				}
			}

			ENUMS hostype;

			// For a child registration, the hospitalization type is read from its parent
			// MEDICALCARD_REGISTRATION, matching the two paths collected in RequiredAttributes.
			if (mr.MedicalcardRegistration is MEDICALCARD_REGISTRATION)
				hostype = ((MEDICALCARD_REGISTRATION)mr.MedicalcardRegistration).HospitalizationType;
			else
				hostype = ((CHILD_REGISTRATION)mr.MedicalcardRegistration).MedicalcardRegistration.HospitalizationType;
			
			EnumHolder enh = SchetBuilder.CurrentEnumHolder;

			// EXTR is 1 only when the type equals enum entry HospitalizationType 1; any other type
			// gives 2.
			if (hostype.EqualsTo(enh["HospitalizationType", 1]))
				sls.EXTR.Value = 1;
			else
				sls.EXTR.Value = 2;

			ENUMS divtype = mr.Division.DivisionType;

			// The division type sets USL_OK, VIDPOM and IDSP, and types 8, 9 and 10 give the same
			// values. This must run before FillUsl, because MovementResultUslBuilder69 reads
			// USL_OK to count KOL_USL. An unmatched type leaves these fields unset and adds an
			// error.
			if (divtype.EqualsTo(enh["DivisionType", 2])) 
			{
				sls.USL_OK.Value = 1;
				sls.VIDPOM.Value = 31;
				sls.IDSP.Value = 32;
			}
			else if (divtype.EqualsTo(enh["DivisionType", 8]))
			{
				sls.USL_OK.Value = 2;
				sls.VIDPOM.Value = 13;
				sls.IDSP.Value = 34;
			}
			else if (divtype.EqualsTo(enh["DivisionType", 9]))
			{
				sls.USL_OK.Value = 2;
				sls.VIDPOM.Value = 13;
				sls.IDSP.Value = 34;
			}
			else if (divtype.EqualsTo(enh["DivisionType", 10]))
			{
				sls.USL_OK.Value = 2;
				sls.VIDPOM.Value = 13;
				sls.IDSP.Value = 34;
			}
			else
			{
				errBilder.AppendLine("Подразделение МО не является стационаром");
			}

			// A missing outcome or result link adds a message and leaves ISHOD or RSLT unset.
			if (mr.TreatmentOutcome == null)
				errBilder.AppendLine("Не указан результат обращения.");
			else
				sls.ISHOD.Value = mr.TreatmentOutcome.IDIZ.Value;

			if (mr.TreatmentResult == null)
				errBilder.AppendLine("Не указан исход заболевания");
			else
				sls.RSLT.Value = mr.TreatmentResult.IDRMP.Value;


			SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_69", mr, _movementsBuilder);

			foreach (HOSPITAL_RECORD hr in mr.HospitalRecords)
			{
				// && binds tighter than ||, so this is an ADD_HOSPITAL_SERVICE paid with
				// VidOplatiy 2, or any SURGICAL_OPERATION.
				if (hr is ADD_HOSPITAL_SERVICE && ((ADD_HOSPITAL_SERVICE)hr).VidOplatiy.Value == 2 || hr is SURGICAL_OPERATION) 
				{
					SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_69", hr, _hosprecordBuilder);
				}
			}

			// Links the sluch back to the source record's ID and its data index.
			sluch.Event.Value = mr.MedicalRecordID.Value;
			sluch.EntityIndex.Value = mr.DataIndex;
		}

		/// <summary>
		/// Matches the bill by MedicalRecordID equal to the object's primary key as a string.
		/// </summary>
		public override Expr::ILexem GetBillLexem(PriteTra.Common.BaseObject bObj)
		{
			return new Expr::Criterion(new Expr::Path(MEDICAL_RECORD.siaMedicalRecordID), new Expr::ConstOperand(bObj.PrimaryKeyAsString));
		}

		/// <summary>
		/// Turns the movement itself into one service line with its dates, main diagnosis and
		/// division. CodeUslPath is null, so no service-code path is given.
		/// </summary>
		class MovementResultUslBuilder69 : SchetUslBuilder
		{
			internal MovementResultUslBuilder69(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{ }

			public override Expr::Path LpuPath
			{
				get { return new Expr::Path(MOVEMENT_RESULT.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}

			public override Expr::Path DivisionPath
			{
				get { return new Expr::Path(MOVEMENT_RESULT.sipDivision); }
			}

			public override Expr::Path PostPath
			{
				get { return new Expr::Path(MEDICAL_RECORD.sipPost); }
			}

			public override Expr::ILexem DateInPath
			{
				get { return new Expr::Path(MOVEMENT_RESULT.siaDatIn); }
			}

			public override Expr::ILexem DateOutPath
			{
				get { return new Expr::Path(MOVEMENT_RESULT.siaDatOut); }
			}

			public override Expr::ILexem DsPath
			{
				get { return new Expr::Path(OUTCOME_OF_INSPECTION.siaMKBCode); }
			}

			public override Expr::ILexem CodeUslPath
			{
				get { return null; }
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				MOVEMENT_RESULT mr = (MOVEMENT_RESULT)bo;

				SCHET_USL_69 sul = (SCHET_USL_69)su;

				sul.PODR.Value = mr.Division.CodeMz.Value;

				// Whole days between the line's DATE_IN and DATE_OUT. For example, 4 days give
				// KOL_USL 4 when USL_OK is 1, and 5 when it is 2, 21, 22 or 23. Zero or negative
				// gives 1. Any other USL_OK leaves KOL_USL unset.
				int itm = (sul.DATE_OUT.Value - sul.DATE_IN.Value).Days;

				if (sluch.USL_OK.Value == 1)
					sul.KOL_USL.Value = itm > 0 ? itm : 1;
				else if (sluch.USL_OK.Value == 2 || sluch.USL_OK.Value == 21 || sluch.USL_OK.Value == 22 || sluch.USL_OK.Value == 23)
				{
					sul.KOL_USL.Value = itm > 0 ? itm + 1 : 1;
				}
			}

			public override void CollectRequiredAttributes(Expr::PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				pc.Add(new Expr::Path(MOVEMENT_RESULT.sipDivision, DIVISION.siaCodeMz));
			}
		}

		/// <summary>
		/// Turns each qualifying HOSPITAL_RECORD into a service line, with code and end date taken
		/// through the HOSPITAL_SERVICE view of the record.
		/// </summary>
		class HospitalRecordUslBuilder69 : SchetUslBuilder
		{
			internal HospitalRecordUslBuilder69(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{ }

			public override Expr::Path LpuPath
			{
				get { return new Expr::Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain); }
			}

			public override Expr::Path DivisionPath
			{
				get { return new Expr::Path(HOSPITAL_RECORD.sipDivision); }
			}

			public override Expr::Path PostPath
			{
				get { return new Expr::Path(MEDICAL_RECORD.sipPost); }
			}

			public override Expr::ILexem DateInPath
			{
				get { return new Expr::Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			public override Expr::ILexem DateOutPath
			{
				get 
				{
					Expr::Path dateOut = new Expr::Path(new Expr::StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaDateOut);

					// A Case expression chooses between the hospital service's siaDateOut and the
					// posting date, using a criterion that compares siaDateOut with null.
					return new Expr::Case().If(new Expr::Criterion(dateOut, new Expr::ConstOperand((Expr::ConstOperand)null), true), dateOut).Else(new Expr::Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				}
			}

			public override Expr::ILexem DsPath
			{
				get { return new Expr::Path(HOSPITAL_RECORD.siaMKBCode); }
			}

			public override Expr::ILexem CodeUslPath
			{
				get { return new Expr::Path(new Expr::StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode); }
			}

			#region IUslBuilder Members

			public override void CollectRequiredAttributes(Expr::PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);

				pc.Add(new Expr::Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCode));
				pc.Add(new Expr::Path(HOSPITAL_RECORD.sipDivision, DIVISION.siaCodeMz));
				pc.Add(new Expr::Path(new Expr::StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaInternalCode));
				pc.Add(new Expr::Path(new Expr::StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, PriteTra.Common.BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);

				HOSPITAL_RECORD hr = (HOSPITAL_RECORD)bo;

				((SCHET_USL_69)su).PODR.Value = hr.Division.CodeMz.Value;

				// Only an ADD_HOSPITAL_SERVICE overrides KOL_USL with its Quantity; a surgical
				// operation keeps whatever the base call set.
				if (bo is ADD_HOSPITAL_SERVICE)
				{
					su.KOL_USL.Value = ((ADD_HOSPITAL_SERVICE)bo).Quantity.Value;
				}
			}
			#endregion
		}
	}
}
