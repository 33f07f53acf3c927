using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_MSE_REFERRAL_SECTION_WORK

	/// <summary>
	/// Объект для таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_WORK
	/// </summary>
	[Serializable()]
	public class CDA_MSE_REFERRAL_SECTION_WORK: AKUZDataObject
	{
		#region Имена полей
		/// <summary>
		/// MainProfession
		/// </summary>
		public const string aMainProfession = "MainProfession";
		/// <summary>
		/// Qualification
		/// </summary>
		public const string aQualification = "Qualification";
		/// <summary>
		/// JobExperience
		/// </summary>
		public const string aJobExperience = "JobExperience";
		/// <summary>
		/// WorkConditions
		/// </summary>
		public const string aWorkConditions = "WorkConditions";
		/// <summary>
		/// WorkName
		/// </summary>
		public const string aWorkName = "WorkName";
		/// <summary>
		/// CdaMseReferralSectionWorkID
		/// </summary>
		public const string aCdaMseReferralSectionWorkID = "CdaMseReferralSectionWorkID";


		#endregion /
		#region Имена объектных полей
		/// <summary>
		/// WorkAddress
		/// </summary>
		public const string pWorkAddress = "WorkAddress";
		/// <summary>
		/// OrgAddress
		/// </summary>
		public const string pOrgAddress = "OrgAddress";
		/// <summary>
		/// CdaMseReferral
		/// </summary>
		public const string pCdaMseReferral = "CdaMseReferral";


		#endregion /
		#region Имена дочерних коллекций
		/// <summary>
		/// CdaMseReferralWorkCurrentjobs
		/// </summary>
		public const string cCdaMseReferralWorkCurrentjobs = "CdaMseReferralWorkCurrentjobs";

		#endregion
		#region Описание объекта
		/// <summary>
		/// Описание на языке прикладшика
		/// </summary>
		public const string ObjectDescription = "Направление на МСЭ (CDA). Секция - Трудовая деятельность";
		/// <summary>
		/// Имя в базе данных
		/// </summary>
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_SECTION_WORK";
		#endregion /Описание

		#region Конструкторы

		/// <summary>
		/// Конструктор для CDA_MSE_REFERRAL_SECTION_WORK
		/// </summary>
		public CDA_MSE_REFERRAL_SECTION_WORK(): base("AKUZ.CDA_MSE_REFERRAL_SECTION_WORK")
		{
		}

		/// <summary>
		/// Конструктор для наследования. 
		/// Используется для производного типа объекта таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_WORK
		/// </summary>
		protected CDA_MSE_REFERRAL_SECTION_WORK(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор. 
		/// 
		/// </summary>
		protected CDA_MSE_REFERRAL_SECTION_WORK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
			
		}

		/// <summary>
		/// Internal Constructor.
		/// Need for custom serialization!
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_MSE_REFERRAL_SECTION_WORK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		#region Методы внутренние
		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_WORK 
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Factory hook for the base, so that objects built from a description, apartment and
			// key are this concrete class.
			return new CDA_MSE_REFERRAL_SECTION_WORK(od, apartment, pkValue);
		}

		/// <summary>
		/// Внутренний метод для создания объектного представления таблицы AKUZ.CDA_MSE_REFERRAL_SECTION_WORK
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses this.DataName rather than the table name, so an instance of a derived type
			// produces a new object under the same name.
			return new CDA_MSE_REFERRAL_SECTION_WORK(this.DataName);
		}
		#endregion

		#region Свойства
		/// <summary>
		/// Поле: MainProfession
		/// </summary>
		public StringField MainProfession
		{
			// The cast throws InvalidCastException if the field under this name is not a
			// StringField. The name constant and the property type must stay in step.
			get { return (StringField)this.Fields[aMainProfession]; }
		}
		/// <summary>
		/// Поле: Qualification
		/// </summary>
		public StringField Qualification
		{
			get { return (StringField)this.Fields[aQualification]; }
		}
		/// <summary>
		/// Поле: JobExperience
		/// </summary>
		public StringField JobExperience
		{
			get { return (StringField)this.Fields[aJobExperience]; }
		}
		/// <summary>
		/// Поле: WorkConditions
		/// </summary>
		public StringField WorkConditions
		{
			get { return (StringField)this.Fields[aWorkConditions]; }
		}
		/// <summary>
		/// Поле: WorkName
		/// </summary>
		public StringField WorkName
		{
			get { return (StringField)this.Fields[aWorkName]; }
		}
		/// <summary>
		/// Поле: CdaMseReferralSectionWorkID
		/// </summary>
		public GuidField CdaMseReferralSectionWorkID
		{
			get { return (GuidField)this.Fields[aCdaMseReferralSectionWorkID]; }
		}
		/// <summary>
		/// Объектное поле: WorkAddress
		/// </summary>
		public AKUZ.Entities.PATIENT_ADDRESS WorkAddress
		{
			// The related address is kept in the field's Value. The setter writes it straight into
			// Fields[pWorkAddress].
			get { return (AKUZ.Entities.PATIENT_ADDRESS)this.Fields[pWorkAddress].Value; }
			set { this.Fields[pWorkAddress].Value = value; }
		}
		/// <summary>
		/// Объектное поле: OrgAddress
		/// </summary>
		public AKUZ.Entities.ORG_ADDRESS OrgAddress
		{
			get { return (AKUZ.Entities.ORG_ADDRESS)this.Fields[pOrgAddress].Value; }
			set { this.Fields[pOrgAddress].Value = value; }
		}
		/// <summary>
		/// Объектное поле: CdaMseReferral
		/// </summary>
		public AKUZ.Entities.CDA_MSE_REFERRAL CdaMseReferral
		{
			get { return (AKUZ.Entities.CDA_MSE_REFERRAL)this.Fields[pCdaMseReferral].Value; }
			set { this.Fields[pCdaMseReferral].Value = value; }
		}
		/// <summary>
		/// Список: CdaMseReferralWorkCurrentjobs
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaMseReferralWorkCurrentjobs
		{
			// The child list is the field entry itself, not its Value as with the object fields
			// above. The cast fails if the entry is registered as another kind.
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaMseReferralWorkCurrentjobs]; }
		}

		#endregion /Свойства

		#region Методы для внешнего использования
		/// <summary>
		/// Статический метод для получения нового экземпляра AKUZ.CDA_MSE_REFERRAL_SECTION_WORK
		/// </summary>
		/// <param name="isNew">Является ли объект новым</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SECTION_WORK</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// No apartment means the shared BaseObject.GetInstance. Otherwise the given apartment
			// creates and tracks the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null)
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Статический метод для получения существующего экземпляра AKUZ.CDA_MSE_REFERRAL_SECTION_WORK
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта AKUZ.CDA_MSE_REFERRAL_SECTION_WORK</param>
		/// <param name="apartment">Отслеживаемые объекты</param>
		/// <returns>AKUZ.CDA_MSE_REFERRAL_SECTION_WORK</returns>
		public static AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key, split the same way between the shared base and the given
			// apartment.
			if (apartment == null)
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (AKUZ.Entities.CDA_MSE_REFERRAL_SECTION_WORK)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion /Методы

		#region Методы

		/// <summary>
		/// Возвращает набор путей для всех обязательных полей в контексте валидации, представленных по следующему сценарию
		/// 
		/// Пример 1:
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{Поле2}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{Поле3}
		/// 
		/// Пример 2:
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{ДочернаяКоллекция1.Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{ДочернаяКоллекция1.Поле2}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{ДочернаяКоллекция1.ДочернийОбъект1}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{ДочернаяКоллекция1.ДочернийОбъект1.Поле1}
		/// {CDA_MSE_REFERRAL_SECTION_WORK}.{ДочернаяКоллекция1.ДочернийОбъект1.ДочернийОбъект2.Поле1}
		/// </summary>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// The base paths are kept. The additions below apply only when the context is a
			// ValidationContext.
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Only MainProfession and WorkName are listed for this class itself.
				// Qualification, JobExperience, WorkConditions and WorkAddress are not listed.
				paths.Add(siaMainProfession);
				paths.Add(siaWorkName);
				// ORG_ADDRESS's own required paths are added under the OrgAddress step rather than
				// at the top level, so they are paths through this object's OrgAddress.
				paths.GetCollection(sipOrgAddress).Add(AKUZ.Entities.ORG_ADDRESS.GetRequiredAttributes(AKUZ.Entities.ORG_ADDRESS._Entity,context));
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
			// Only a value that is present but blank is reported here. For example, "   " trims to
			// empty and fails. A null value passes this check. The IsNull test guards the Trim
			// call and must stay first in the && expression.
			if (!this.MainProfession.IsNull && this.MainProfession.Value.Trim() == string.Empty)
			{
				vec[this, siaMainProfession] = "Обязательное поле";
			}
			// Same rule for WorkName: null passes here, while empty or whitespace-only text is
			// reported.
			if (!this.WorkName.IsNull && this.WorkName.Value.Trim() == string.Empty)
			{
				vec[this, siaWorkName] = "Обязательное поле";
			}
			// An unset OrgAddress adds nothing. A set one has its whole Validate result merged in,
			// so its errors come back with this section's. WorkAddress and
			// CdaMseReferralWorkCurrentjobs are not validated from this method.
			if (this.OrgAddress != null)
			{
				vec.Join(this.OrgAddress.Validate(context));
			}
			return vec;
		}

		#endregion /Методы
		#region Поля объекта

		/// <summary>
		/// MainProfession
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMainProfession = new PriteTra.Expression.StepString(aMainProfession);
		/// <summary>
		/// Qualification
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaQualification = new PriteTra.Expression.StepString(aQualification);
		/// <summary>
		/// JobExperience
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaJobExperience = new PriteTra.Expression.StepString(aJobExperience);
		/// <summary>
		/// WorkConditions
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaWorkConditions = new PriteTra.Expression.StepString(aWorkConditions);
		/// <summary>
		/// WorkName
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaWorkName = new PriteTra.Expression.StepString(aWorkName);
		/// <summary>
		/// CdaMseReferralSectionWorkID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaMseReferralSectionWorkID = new PriteTra.Expression.StepString(aCdaMseReferralSectionWorkID);
		/// <summary>
		/// WorkAddress
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipWorkAddress = new PriteTra.Expression.StepString(pWorkAddress);
		/// <summary>
		/// OrgAddress
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipOrgAddress = new PriteTra.Expression.StepString(pOrgAddress);
		/// <summary>
		/// CdaMseReferral
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaMseReferral = new PriteTra.Expression.StepString(pCdaMseReferral);

		#endregion //Поля объекта
		#region Дочерние коллекции
		/// <summary>
		/// Список CdaMseReferralWorkCurrentjobs
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaMseReferralWorkCurrentjobs = new PriteTra.Expression.StepString(cCdaMseReferralWorkCurrentjobs);

		#endregion //Дочерние коллекции 
	}
	#endregion
}
