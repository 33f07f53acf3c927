using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_MSE_REFERRAL_SOCANAM_DISABILITY

	/// <summary>
	/// Объект для таблицы AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_SOCANAM_DISABILITY: AKUZDataObject
	{
		#region Имена полей
		/// <summary>
		/// CdaMseReferralSocanamDisabilityID
		/// </summary>
		public const string aCdaMseReferralSocanamDisabilityID = "CdaMseReferralSocanamDisabilityID";
		/// <summary>
		/// StartDisabilityDate
		/// </summary>
		public const string aStartDisabilityDate = "StartDisabilityDate";
		/// <summary>
		/// EndDisabilityDate
		/// </summary>
		public const string aEndDisabilityDate = "EndDisabilityDate";
		/// <summary>
		/// DegreeLossProfActivity
		/// </summary>
		public const string aDegreeLossProfActivity = "DegreeLossProfActivity";
		/// <summary>
		/// DisabilityCauseText
		/// </summary>
		public const string aDisabilityCauseText = "DisabilityCauseText";


		#endregion /
		#region Имена объектных полей
		/// <summary>
		/// DisabilityGroup
		/// </summary>
		public const string pDisabilityGroup = "DisabilityGroup";
		/// <summary>
		/// CdaMseReferralSectionSocanam
		/// </summary>
		public const string pCdaMseReferralSectionSocanam = "CdaMseReferralSectionSocanam";
		/// <summary>
		/// DisabilityDetermOrder
		/// </summary>
		public const string pDisabilityDetermOrder = "DisabilityDetermOrder";
		/// <summary>
		/// DisabilityCause
		/// </summary>
		public const string pDisabilityCause = "DisabilityCause";
		/// <summary>
		/// DisabilityTerm
		/// </summary>
		public const string pDisabilityTerm = "DisabilityTerm";
		/// <summary>
		/// AllPrevDisabPeriod
		/// </summary>
		public const string pAllPrevDisabPeriod = "AllPrevDisabPeriod";


		#endregion /
		#region Имена дочерних коллекций
		#endregion
		#region Описание объекта
		/// <summary>
		/// Описание на языке прикладшика
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Инвалидность";
		/// <summary>
		/// Имя в базе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY";
		#endregion /Описание

		#region Конструкторы

		/// <summary>
		/// Конструктор для CDA_MSE_REFERRAL_SOCANAM_DISABILITY
		/// </summary>
		public CDA_MSE_REFERRAL_SOCANAM_DISABILITY(): base("AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY")
		{
		}

		/// <summary>
		/// Конструктор для наследования. 
		/// Используется для производного типа объекта таблицы AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY
		/// </summary>
		protected CDA_MSE_REFERRAL_SOCANAM_DISABILITY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор. 
		/// 
		/// </summary>
		protected CDA_MSE_REFERRAL_SOCANAM_DISABILITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
			
		}

		/// <summary>
		/// Internal Constructor.
		/// Need for custom serialization!
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_MSE_REFERRAL_SOCANAM_DISABILITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Методы внутренние
		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY 
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook for the base, so that objects built from a description, apartment and
			// key are this concrete class.
			return new CDA_MSE_REFERRAL_SOCANAM_DISABILITY(od, apartment, pkValue);
		}

		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than the table name, so an instance of a derived type
			// produces a new object under the same name.
			return new CDA_MSE_REFERRAL_SOCANAM_DISABILITY(this.DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Поле: CdaMseReferralSocanamDisabilityID
		/// </summary>
		public GuidField CdaMseReferralSocanamDisabilityID
		{
			// Each getter casts the entry stored under the name constant. A field registered with
			// another type makes the cast throw InvalidCastException.
			get { return (GuidField)this.Fields[aCdaMseReferralSocanamDisabilityID]; }
		}
		/// <summary>
		/// Поле: StartDisabilityDate
		/// </summary>
		public DateTimeField StartDisabilityDate
		{
			get { return (DateTimeField)this.Fields[aStartDisabilityDate]; }
		}
		/// <summary>
		/// Поле: EndDisabilityDate
		/// </summary>
		public DateTimeField EndDisabilityDate
		{
			get { return (DateTimeField)this.Fields[aEndDisabilityDate]; }
		}
		/// <summary>
		/// Поле: DegreeLossProfActivity
		/// </summary>
		public IntField DegreeLossProfActivity
		{
			get { return (IntField)this.Fields[aDegreeLossProfActivity]; }
		}
		/// <summary>
		/// Поле: DisabilityCauseText
		/// </summary>
		public StringField DisabilityCauseText
		{
			get { return (StringField)this.Fields[aDisabilityCauseText]; }
		}
		/// <summary>
		/// Объектное поле: DisabilityGroup
		/// </summary>
		public EHR.Entities.EHR_RUS_P360COA3OB DisabilityGroup
		{
			// The related object is stored in the field's Value. Reads and writes both go through
			// Fields[pDisabilityGroup].
			get { return (EHR.Entities.EHR_RUS_P360COA3OB)this.Fields[pDisabilityGroup].Value; }
			set { this.Fields[pDisabilityGroup].Value = value; }
		}
		/// <summary>
		/// Объектное поле: CdaMseReferralSectionSocanam
		/// </summary>
		public AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM CdaMseReferralSectionSocanam
		{
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_SOCANAM)this.Fields[pCdaMseReferralSectionSocanam].Value; }
			set { this.Fields[pCdaMseReferralSectionSocanam].Value = value; }
		}
		/// <summary>
		/// Объектное поле: DisabilityDetermOrder
		/// </summary>
		public EHR.Entities.EHR_RUS_U1FH80PJ5V DisabilityDetermOrder
		{
			get { return (EHR.Entities.EHR_RUS_U1FH80PJ5V)this.Fields[pDisabilityDetermOrder].Value; }
			set { this.Fields[pDisabilityDetermOrder].Value = value; }
		}
		/// <summary>
		/// Объектное поле: DisabilityCause
		/// </summary>
		public EHR.Entities.EHR_RUS_C54001 DisabilityCause
		{
			get { return (EHR.Entities.EHR_RUS_C54001)this.Fields[pDisabilityCause].Value; }
			set { this.Fields[pDisabilityCause].Value = value; }
		}
		/// <summary>
		/// Объектное поле: DisabilityTerm
		/// </summary>
		public EHR.Entities.EHR_RUS_52JE1MN039 DisabilityTerm
		{
			get { return (EHR.Entities.EHR_RUS_52JE1MN039)this.Fields[pDisabilityTerm].Value; }
			set { this.Fields[pDisabilityTerm].Value = value; }
		}
		/// <summary>
		/// Объектное поле: AllPrevDisabPeriod
		/// </summary>
		public EHR.Entities.EHR_RUS_RF9PPMNPUC AllPrevDisabPeriod
		{
			get { return (EHR.Entities.EHR_RUS_RF9PPMNPUC)this.Fields[pAllPrevDisabPeriod].Value; }
			set { this.Fields[pAllPrevDisabPeriod].Value = value; }
		}

		#endregion /Свойства

		#region Методы для внешнего использования
		/// <summary>
		/// Статический метод для получения нового экземпляра AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY
		/// </summary>
		/// <param name="isNew">Является ли объект новым</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No apartment means the shared BaseObject.GetInstance. Otherwise the given apartment
			// creates and tracks the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null)
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Статический метод для получения существующего экземпляра AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SOCANAM_DISABILITY</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, split the same way between the shared base and the given
			// apartment.
			if (apartment == null)
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SOCANAM_DISABILITY)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion /Методы

		#region Методы

		/// <summary>
		/// Возвращает набор путей для всех обязательных полей в контексте валидации, представленных по следующему сценарию
		/// 
		/// Пример 1:
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{Поле1}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{Поле2}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{Поле3}
		/// 
		/// Пример 2:
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{ДочернаяКоллекция1.Поле1}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{ДочернаяКоллекция1.Поле2}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{ДочернаяКоллекция1.ДочернийОбъект1}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{ДочернаяКоллекция1.ДочернийОбъект1.Поле1}
		/// {CDA_MSE_REFERRAL_SOCANAM_DISABILITY}.{ДочернаяКоллекция1.ДочернийОбъект1.ДочернийОбъект2.Поле1}
		/// </summary>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base paths are kept. The additions below apply only when the context is a
			// ValidationContext.
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Only the degree of loss, the cause text and the cause code are listed. The
				// dates, group, term, order and previous period are not.
				paths.Add(siaDegreeLossProfActivity);
				paths.Add(siaDisabilityCauseText);
				// The cause code is a two-step path: the DisabilityCause object field, then
				// CodeEHR on EHR_RUS_C54001. It refers to the linked object's attribute, not to a
				// field of this class.
				paths.Add(new PriteTra.Expression.Path(sipDisabilityCause,EHR.Entities.EHR_RUS_C54001.siaCodeEHR));
				
			}
			return paths;
		}

		/// <summary>
		/// Семантическая проверка полей объекта
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors come first. The checks below add to the same collection.
			PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate(context);
			// A null value is skipped. The range is 0 to 100 inclusive: 0 and 100 pass, -1 and 101
			// are reported with the message below.
			if (!DegreeLossProfActivity.IsNull)
			{
                if (DegreeLossProfActivity.Value < 0 || DegreeLossProfActivity.Value > 100)
                {
                    vec[this, siaDegreeLossProfActivity] = "Степень утраты профессиональной трудоспособности не может быть меньше 0 или больше 100";
                }
            }
			// With no cause object, the cause-text rule does not apply. This null test must come
			// before CodeEHR is read.
			if(DisabilityCause != null)
			{
				// Exact string comparison of the code value: "19" and "20" match, while "019" or
				// "19 " do not. For any other code the text stays optional in this method.
				if(DisabilityCause.CodeEHR.Value == "19"||DisabilityCause.CodeEHR.Value == "20")
				{
					// This test uses IsEmpty, not the IsNull test used by the range checks. The
					// error is placed on the text field, not on the cause.
					if(DisabilityCauseText.IsEmpty)
					{
						vec[this, siaDisabilityCauseText] = "Для причин инвалидности с кодами 19 и 20 данное поле обязательно к заполнению.";
					}
				}
			}
			return vec;
		}

		#endregion /Методы
		#region Поля объекта

		/// <summary>
		/// CdaMseReferralSocanamDisabilityID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaMseReferralSocanamDisabilityID = new PriteTra.Expression.StepString(aCdaMseReferralSocanamDisabilityID);
		/// <summary>
		/// StartDisabilityDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaStartDisabilityDate = new PriteTra.Expression.StepString(aStartDisabilityDate);
		/// <summary>
		/// EndDisabilityDate
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaEndDisabilityDate = new PriteTra.Expression.StepString(aEndDisabilityDate);
		/// <summary>
		/// DegreeLossProfActivity
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDegreeLossProfActivity = new PriteTra.Expression.StepString(aDegreeLossProfActivity);
		/// <summary>
		/// DisabilityCauseText
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDisabilityCauseText = new PriteTra.Expression.StepString(aDisabilityCauseText);
		/// <summary>
		/// DisabilityGroup
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDisabilityGroup = new PriteTra.Expression.StepString(pDisabilityGroup);
		/// <summary>
		/// CdaMseReferralSectionSocanam
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaMseReferralSectionSocanam = new PriteTra.Expression.StepString(pCdaMseReferralSectionSocanam);
		/// <summary>
		/// DisabilityDetermOrder
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDisabilityDetermOrder = new PriteTra.Expression.StepString(pDisabilityDetermOrder);
		/// <summary>
		/// DisabilityCause
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDisabilityCause = new PriteTra.Expression.StepString(pDisabilityCause);
		/// <summary>
		/// DisabilityTerm
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDisabilityTerm = new PriteTra.Expression.StepString(pDisabilityTerm);
		/// <summary>
		/// AllPrevDisabPeriod
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipAllPrevDisabPeriod = new PriteTra.Expression.StepString(pAllPrevDisabPeriod);

		#endregion //Поля объекта
	}
	#endregion
}
