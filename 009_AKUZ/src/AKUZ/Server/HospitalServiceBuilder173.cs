/*
 * Builds billing records for hospital service entities. It names the entity, gives the attribute
 * paths to load, and fills the patient record, the case record and, through a nested service-line
 * builder, the line items. The nested builder adds its own paths to RequiredAttributes and is
 * handed to SchetBuilder.FillUsl partway through FillSluch. FillSluch reads the birth date from
 * the patient record attached to the case, so that record must already be filled.
 */
namespace AKUZ.Server
{
	using System.Text;
	using AKUZ.Common;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Entities;
	using PriteTra.Expression;

	#region class HospitalServiceBuilder173

	internal class HospitalServiceBuilder173 : SchetBuilder173
	{
		/// <summary>
		/// Created once in the constructor with this builder as its owner. It supplies the extra
		/// attributes to load and fills each service line.
		/// </summary>
		HospitalServiceUslBuilder173 _pdBuilder;

		public HospitalServiceBuilder173()
		{
			_pdBuilder = new HospitalServiceUslBuilder173(this);
		}

		public override string Entity
		{
			get { return "AKUZ.HOSPITAL_SERVICE"; }
		}

		public override PriteTra.Expression.Path EventPath
		{
			get { return new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent); }
		}

		public override PriteTra.Expression.Path PostPath
		{
			get { return new Path(MEDICAL_RECORD.sipPost); }
		}

		public override PriteTra.Expression.Path DatePath
		{
			get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
		}

		public override PriteTra.Expression.PathsCollection RequiredAttributes
		{
			get
			{
				// A new collection is built on each call. The nested builder's paths are merged
				// in, so one load covers the case and its service lines.
				PathsCollection pc = new PathsCollection();
				pc.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				pc.Add(new Path(HOSPITAL_RECORD.sipDivision, DIVISION.sipDivisionType));
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.siaMedCardNumber));
				// Casts the movement to CHILD_REGISTRATION so the child number used for NHISTORY
				// is loaded.
				pc.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, new StepAs("AKUZ.CHILD_REGISTRATION"), CHILD_REGISTRATION.sichChildNumber));
				pc.Add(new Path(HOSPITAL_RECORD.siaMKBCode));
				_pdBuilder.CollectRequiredAttributes(pc);
				return pc;
			}
		}

		public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY policy, BaseObject bo)
		{
			// Only child registrations set the newborn flag; otherwise NOVOR is left as it was.
			if (((HOSPITAL_SERVICE)bo).Movement is CHILD_REGISTRATION)
			{
				sz.NOVOR.Value = "1";// "НОВОРОЖДЕННЫЙ"
			}
		}

		public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
		{
			SCHET_SLUCH_173 ss173 = (SCHET_SLUCH_173)sluch;
			HOSPITAL_SERVICE hs = (HOSPITAL_SERVICE)bo;

			EnumHolder elist = SchetBuilder.CurrentEnumHolder;
			// Division types map to USL_OK as follows: Hospital 1, DaySurgery 22, KitchenPatient
			// 23, DayHospital 21, and any other type 3.
			if (BaseObject.Equals(hs.Division.DivisionType, elist["DivisionType", (int)DivisionType.Hospital]))
				ss173.USL_OK.Value = 1;
			else if (BaseObject.Equals(hs.Division.DivisionType, elist["DivisionType", (int)DivisionType.DaySurgery]))
				ss173.USL_OK.Value = 22;
			else if (BaseObject.Equals(hs.Division.DivisionType, elist["DivisionType", (int)DivisionType.KitchenPatient]))
				ss173.USL_OK.Value = 23;
			else if (BaseObject.Equals(hs.Division.DivisionType, elist["DivisionType", (int)DivisionType.DayHospital]))
				ss173.USL_OK.Value = 21;
			else
				ss173.USL_OK.Value = 3;
			
			ss173.VIDPOM.Value = 1;
			// Both dates are the posting date, so each case spans one day.
			ss173.DATE_1.Value = hs.PostingDate.Value;
			ss173.DATE_2.Value = hs.PostingDate.Value;

			// DET is 1 only while DATE_1 falls before the fifteenth birthday. On the birthday
			// itself the comparison is not strictly greater, so DET is 0.
			if (ss173.SchetZap.DR.Value.AddYears(15) > ss173.DATE_1.Value)
				ss173.DET.Value = 1;
			else
				ss173.DET.Value = 0;

			ss173.DS1.Value = hs.MKBCode.Value;

			// With card number 123 and child number 2, NHISTORY becomes "123-p2". A missing card
			// number only appends an error, leaves NHISTORY unset and lets the build go on.
			if (!hs.Movement.MedCardNumber.IsNull)
			{
				if (hs.Movement is CHILD_REGISTRATION)
					ss173.NHISTORY.Value = hs.Movement.MedCardNumber.Value.ToString() + "-p" + ((CHILD_REGISTRATION)hs.Movement).ChildNumber.Value.ToString();
				else
					ss173.NHISTORY.Value = hs.Movement.MedCardNumber.Value.ToString();
			}
			else // ОШИБКА - НЕ УКАЗАН НОМЕР ИСТОРИИ БОЛЕЗНИ
				errBilder.AppendLine("Номер стат карты не может быть пустым.");

			// Service lines are filled here, after the diagnosis and history number are set and
			// before the fixed codes below.
			SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_173", bo, _pdBuilder);

			ss173.IDSP.Value = 4;
			ss173.RSLT.Value = 304;
			ss173.ISHOD.Value = 304;

			// Кол-во операция - обычно 1 (случай)
			ss173.ED_COL.Value = decimal.One;

			// Вспомогательные поля
			ss173.Event.Value = hs.MedicalRecordID.Value;
			// Links the case back to its source medical record and to the entity's data index.
			ss173.EntityIndex.Value = bo.DataIndex;
		}

		public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
		{
			// The new case is added to the record's case list before it is returned.
			SCHET_SLUCH_173 ss173 = (SCHET_SLUCH_173)sz.Apartment.GetInstance("AKUZ.SCHET_SLUCH_173", true);
			sz.SchetSluchs.Add(ss173);
			return ss173;
		}


		#region class HospitalServiceUslBuilder

		class HospitalServiceUslBuilder173 : SchetUslBuilder
		{
			internal HospitalServiceUslBuilder173(ISchetBuilder schetBuilder)
				: base(schetBuilder)
			{
			}

			public override PriteTra.Expression.Path LpuPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu); }
			}

			public override PriteTra.Expression.Path DivisionPath
			{
				get { return new Path(HOSPITAL_RECORD.sipDivision); }
			}

			public override PriteTra.Expression.Path PostPath
			{
				get { return new Path(MEDICAL_RECORD.sipPost); }
			}

			public override ILexem DateInPath
			{
				get { return new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
			}

			public override ILexem DateOutPath
			{
				get
				{
					// Yields DateOut when its criterion against a null constant holds, and
					// otherwise falls back to the posting date.
					Path dateOut = new Path(HOSPITAL_SERVICE.siaDateOut);
					return new Case()
						.If(new Criterion(dateOut, new ConstOperand(null), true), dateOut)
						.Else(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
				}
			}

			public override ILexem DsPath
			{
				get { return new Path(HOSPITAL_RECORD.siaMKBCode); }
			}

			public override ILexem CodeUslPath
			{
				get { return new Path(HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaEconomicCode); }
			}

			public override void CollectRequiredAttributes(PathsCollection pc)
			{
				base.CollectRequiredAttributes(pc);
				// Loads Quantity, which FillCustom reads for KOL_USL.
				pc.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
			}

			public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
			{
				base.FillCustom(su, sluch, bo, errBuilder);
				// Runs after the base fill, so the entity's quantity is the value left in KOL_USL.
				su.KOL_USL.Value = ((HOSPITAL_SERVICE)bo).Quantity.Value;
			}
		}
        #endregion
    }

    #endregion
}
