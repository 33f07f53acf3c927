using System;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Common;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// A referral section whose validation rejects an entirely empty record.
    /// </summary>
    [Serializable]
    /// <summary>
    /// Тип: Обычный объект
    /// Назначения: Секция - Социальный анамнез направления на МСЭ 
    /// </summary>
	public class CDA_MSE_REFERRAL_SECTION_SOCANAM : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// These constants are the keys into Fields and the names used for paths. Changing one
		/// breaks both the property and the StepString built from it.
		/// </summary>
		public const string aElnNumber = "ElnNumber"; //Номер ЭЛН
		public const string aStartYearObservation = "StartYearObservation"; //Год, с которого наблюдается в медицинской организации
		public const string aDiseaseAnamnesis = "DiseaseAnamnesis"; //Анамнез болезни
		public const string aLifeAnamnesis = "LifeAnamnesis"; //Анамнез жизни
		public const string aIpraNum = "IpraNum"; //Номер индивидуальной программы реабилитации или абилитации
		public const string aProtocolNum = "ProtocolNum"; //Номер протокола проведения медико-социальной экспертизы, на основании которого разработана индивидуальная 
		public const string aProtocolDate = "ProtocolDate";//Дата протокола проведения медико-социальной экспертизы, на основании которого разработана индивидуальная
		public const string aChildPhysicalDev = "ChildPhysicalDev";//Наличие ограничений жизнедеятельности у ребенка до 18 лет из-за отставания в физическом развитии
		public const string aResultIpraText = "ResultIpraText";//Результат выполнения мероприятий реабилитации или абилитации, предусмотренных индивидуальной
		public const string aValidation = "Validation";//Validation
		public const string aCdaMseReferralSectionSocanamID = "CdaMseReferralSectionSocanamID";//CdaMseReferralSectionSocanamID
		
		
		#endregion

		#region Ссылки

		public const string pRecoveryImpairedFunctions = "RecoveryImpairedFunctions"; //Проведение реабилитации или абилитации для восстановления нарушенных функций организма
		public const string pCompensationLostFunctions = "CompensationLostFunctions"; //Навыки компенсации утраченных функций (ADL – бытовая активность, IADL –инструментальные 
		public const string pCdaMseReferral = "CdaMseReferral"; //Направление на МСЭ (CDA)

		#endregion

		#region Списочные поля

		public const string lCdaMseReferralSocanamDisability = "CdaMseReferralSocanamDisability"; //Заболевания, как причина инвалидности

		#endregion

		#region Сборы

		public const string cCdaMseReferralSocanamTempDisabs = "CdaMseReferralSocanamTempDisabs"; //Сборный список записей о временной нетрудоспособности

		public const string cCdaMseReferralDisabilityRates = "CdaMseReferralDisabilityRates"; //Сборный список периодов назначения 

		#endregion
		
		#region Коллекции
		
		#endregion

		#region Расчеты
		
		#endregion
		
		#region Поисковые 

		#endregion
		
		#region Другое
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Социальный анамнез";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_SOCANAM";

		#endregion

		#region Apartment

		public CDA_MSE_REFERRAL_SECTION_SOCANAM() : base(_Entity) { }
		protected CDA_MSE_REFERRAL_SECTION_SOCANAM(string DataName) : base(DataName) { }
		protected CDA_MSE_REFERRAL_SECTION_SOCANAM(PriteTra.Description.IObjectDescription od, 
									   PriteTra.Common.Apartment apartment,
									   object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the Serializable type.
		/// </summary>
		protected CDA_MSE_REFERRAL_SECTION_SOCANAM(System.Runtime.Serialization.SerializationInfo info, 
									  System.Runtime.Serialization.StreamingContext context) 
									  : base(info, context) { } 

		/// <summary>
		/// The framework creates instances through these overrides, so each must return this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, 
														PriteTra.Common.Apartment apartment,
														object pkValue)	
		{ return new CDA_MSE_REFERRAL_SECTION_SOCANAM(od, apartment, pkValue); }
        /// <summary>
        /// This passes this instance's DataName instead of _Entity, so the new object keeps
        /// whatever entity name this one was built with.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() { return new CDA_MSE_REFERRAL_SECTION_SOCANAM(base.DataName); }

		#endregion

        #region Создание полей

		public StringField ElnNumber { get { return (StringField)Fields[aElnNumber]; } } //Номер ЭЛН
		public IntField StartYearObservation { get { return (IntField)Fields[aStartYearObservation]; } } //Год, с которого наблюдается в медицинской организации
		public StringField DiseaseAnamnesis { get { return (StringField)Fields[aDiseaseAnamnesis]; } } //Анамнез болезни
		public StringField LifeAnamnesis { get { return (StringField)Fields[aLifeAnamnesis]; } } //Анамнез жизни
		public StringField IpraNum { get { return (StringField)Fields[aIpraNum]; } } //Номер индивидуальной программы реабилитации или абилитации
		public StringField ProtocolNum { get { return (StringField)Fields[aProtocolNum]; } } //Номер протокола проведения медико-социальной экспертизы, на основании которого разработана индивидуальная 
		public DateTimeField ProtocolDate { get { return (DateTimeField)Fields[aProtocolDate]; } } //Дата протокола проведения медико-социальной экспертизы, на основании которого разработана индивидуальная
		public StringField ChildPhysicalDev { get { return (StringField)Fields[aChildPhysicalDev]; } } //Наличие ограничений жизнедеятельности у ребенка до 18 лет из-за отставания в физическом развитии
		public StringField ResultIpraText { get { return (StringField)Fields[aResultIpraText]; } } //Результат выполнения мероприятий реабилитации или абилитации, предусмотренных индивидуальной
		public StringField Validation { get { return (StringField)Fields[aValidation]; } } //Validation
		public GuidField CdaMseReferralSectionSocanamID { get { return (GuidField)Fields[aCdaMseReferralSectionSocanamID]; } } //CdaMseReferralSectionSocanamID
		
        #endregion

		#region Создание ссылок
		
		/// <summary>
		/// Reference properties return the referenced object itself, or null when the reference is
		/// unset.
		/// </summary>
		public EHR_RUS_C54006 RecoveryImpairedFunctions { get { return (EHR_RUS_C54006)Fields[pRecoveryImpairedFunctions].Value; } set { Fields[pRecoveryImpairedFunctions].Value = value; } } //Проведение реабилитации или абилитации для восстановления нарушенных функций организма
		public EHR_RUS_C54006 CompensationLostFunctions { get { return (EHR_RUS_C54006)Fields[pCompensationLostFunctions].Value; } set { Fields[pCompensationLostFunctions].Value = value; } } //Навыки компенсации утраченных функций (ADL – бытовая активность, IADL –инструментальные навыки, связанные с жизнедеятельностью человека), орфографические и произносительные навыки, амбулаторные навыки)
		public CDA_MSE_REFERRAL CdaMseReferral { get { return (CDA_MSE_REFERRAL)Fields[pCdaMseReferral].Value; } set { Fields[pCdaMseReferral].Value = value; } } //Направление на МСЭ (CDA)
		
		#endregion

		#region Создание спискок
		
		public CDA_MSE_REFERRAL_SOCANAM_DISABILITY CdaMseReferralSocanamDisability { get { return (CDA_MSE_REFERRAL_SOCANAM_DISABILITY)Fields[lCdaMseReferralSocanamDisability].Value; } set { Fields[lCdaMseReferralSocanamDisability].Value = value; } } //Заболевания, как причина инвалидности
		
		#endregion

		#region Создание сборов
		
		/// <summary>
		/// Collections are cast from the field itself rather than from its Value. Count == 0 means
		/// no records.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaMseReferralSocanamTempDisabs { get { return ((PriteTra.Common.Collections.ChildList)Fields[cCdaMseReferralSocanamTempDisabs]); } } //Сборный список записей о временной нетрудоспособности
		public PriteTra.Common.Collections.ChildList CdaMseReferralDisabilityRates { get { return ((PriteTra.Common.Collections.ChildList)Fields[cCdaMseReferralDisabilityRates]); } } //Сборный список периодов назначения 
		
		#endregion
        
        
        #region Создание коллекций
        #endregion

        #region Создание расчетов
        #endregion
        
        #region Создание поисковых метод
        #endregion

        #region Другое
        #endregion

		
		/// <summary>
		/// Создает объект.
		/// </summary>
		/// <param name="isNew">Если true, выполняется создание нового объекта, а не его получение из базы данных по умолчанию.</param>
		/// <param name="apartment">Аппартамент, для которого создается объект.</param>
		public static CDA_MSE_REFERRAL_SECTION_SOCANAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment the object comes from the default static GetInstance.
			if (apartment == null)
				return (CDA_MSE_REFERRAL_SECTION_SOCANAM)GetInstance(_Entity, isNew);
			else
				return (CDA_MSE_REFERRAL_SECTION_SOCANAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает объект по его ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта, который надо создать.</param>
		/// <param name="apartment">Аппартамент, для которого создается объект.</param>
		public static CDA_MSE_REFERRAL_SECTION_SOCANAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_MSE_REFERRAL_SECTION_SOCANAM)GetInstance(_Entity, primaryKey);
			else
				return (CDA_MSE_REFERRAL_SECTION_SOCANAM)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Path steps built from the name constants. They are used as keys for required attributes
		/// and validation errors.
		/// </summary>
		public static readonly StepString siaElnNumber = new StepString(aElnNumber);
		public static readonly StepString siaStartYearObservation = new StepString(aStartYearObservation);
		public static readonly StepString siaDiseaseAnamnesis = new StepString(aDiseaseAnamnesis);
		public static readonly StepString siaLifeAnamnesis = new StepString(aLifeAnamnesis);
		public static readonly StepString siaIpraNum = new StepString(aIpraNum);
		public static readonly StepString siaProtocolNum = new StepString(aProtocolNum);
		public static readonly StepString siaProtocolDate = new StepString(aProtocolDate);
		public static readonly StepString siaChildPhysicalDev = new StepString(aChildPhysicalDev);
		public static readonly StepString siaResultIpraText = new StepString(aResultIpraText);
		public static readonly StepString siaValidation = new StepString(aValidation);
		public static readonly StepString siaCdaMseReferralSectionSocanamID = new StepString(aCdaMseReferralSectionSocanamID);
		
		public static readonly StepString sipRecoveryImpairedFunctions = new StepString(pRecoveryImpairedFunctions);
		public static readonly StepString sipCompensationLostFunctions = new StepString(pCompensationLostFunctions);
		public static readonly StepString sipCdaMseReferral = new StepString(pCdaMseReferral);
		
		public static readonly StepString silCdaMseReferralSocanamDisability = new StepString(lCdaMseReferralSocanamDisability);
		
		public static readonly StepString sicCdaMseReferralSocanamTempDisabs = new StepString(cCdaMseReferralSocanamTempDisabs);
		public static readonly StepString sicCdaMseReferralDisabilityRates = new StepString(cCdaMseReferralDisabilityRates);
		
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);

			// Outside validation only the base paths are returned, so these fields are required
			// only when validating.
			if (context is PriteTra.ValidationContext)
			{
				// Required paths of each child entity, looked up by its entity name, are nested
				// under the collection or list path that holds it.
				paths.GetCollection(new Path(sicCdaMseReferralSocanamTempDisabs)).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_MSE_REFERRAL_SOCANAM_TEMP_DISAB", context));
				paths.GetCollection(new Path(silCdaMseReferralSocanamDisability)).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY", context));
				// The Validation and ID fields and the parent referral are left out of this list.
				paths.Add(siaElnNumber);
				paths.Add(sipRecoveryImpairedFunctions);
				paths.Add(sipCompensationLostFunctions);
				paths.Add(siaStartYearObservation);
				paths.Add(siaDiseaseAnamnesis);
				paths.Add(siaLifeAnamnesis);
				paths.Add(siaIpraNum);
				paths.Add(siaProtocolNum);
				paths.Add(siaProtocolDate);
				paths.Add(siaChildPhysicalDev);
				paths.Add(siaResultIpraText);
				paths.Add(sicCdaMseReferralDisabilityRates);

			}

			return paths;
		}

		/// <summary>
		/// При необходимости переопределить метод валидации для объекта
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			// The section counts as empty only when every data field, both references, the
			// disability list and both collections are unset. Validation, the ID and the parent
			// referral are not checked, and any single filled value skips this error.
			if (this.ElnNumber.IsEmpty && CdaMseReferralSocanamDisability == null && RecoveryImpairedFunctions == null  && CompensationLostFunctions == null && this.CdaMseReferralSocanamTempDisabs.Count == 0 && this.StartYearObservation.IsNull && this.DiseaseAnamnesis.IsEmpty && this.LifeAnamnesis.IsEmpty && this.IpraNum.IsEmpty && this.ProtocolNum.IsEmpty && this.ProtocolDate.IsNull && this.ChildPhysicalDev.IsEmpty && this.ResultIpraText.IsEmpty && this.CdaMseReferralDisabilityRates.Count == 0)
			{
				// The message is keyed to the Validation field because no one data field is at
				// fault.
				errors[this, siaValidation] = "Хотя бы одно поле должно быть заполнено";
			}
			else
			{
				// Child records and the year and ELN rules are checked only for a non-empty
				// section, so an empty one reports just the single message above.
				this.Validate(context, sicCdaMseReferralSocanamTempDisabs, errors);
				// The list field may be unset, and calling Validate on a null reference would
				// throw.
				if (CdaMseReferralSocanamDisability != null)
				{
					errors.Join(CdaMseReferralSocanamDisability.Validate(context));
				}

				if (!StartYearObservation.IsNull)
				{
					// Both bounds are inclusive and use the local clock. With a current year N,
					// years N-100 through N pass, so a year 101 back or any future year fails. The
					// accepted range moves forward each New Year.
					if (StartYearObservation.Value < DateTime.Now.Year - 100 || StartYearObservation.Value > DateTime.Now.Year)
					{
						errors[this, siaStartYearObservation] = "Год, с которого наблюдается в медицинской организации, указан неверно.";
					}
				}

				// An ELN number without any temporary-disability record is an error. Records
				// without a number are allowed.
				if (!ElnNumber.IsEmpty && CdaMseReferralSocanamTempDisabs.Count < 1 )
				{
					errors[this, sicCdaMseReferralSocanamTempDisabs] = "При наличии номера ЭЛН должна быть добавлена хотя бы одна запись о временной нетрудоспобности.";
				}
			}

			return errors;
		}
	}
}
