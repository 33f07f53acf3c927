namespace AKUZ.Entities
{
	using System;

	/// <summary>
	/// Льготы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_BENEFITS_CONS_V4 : AKUZDataObject
	{
		/// <summary>
		/// CdaSectionBenefitsConsV4ID - Первичный ключ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsConsV4ID = new PriteTra.Expression.StepString("CdaSectionBenefitsConsV4ID");
		public const string aCdaSectionBenefitsConsV4ID = "CdaSectionBenefitsConsV4ID";
		/// <summary>
		/// CdaConsultationInDispensaryProtocol - Протокол осмотра врача специалиста (обращение в диспансерное подразделение)
		/// PROT_NAPRAV
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaConsultationInDispensaryProtocol = new PriteTra.Expression.StepString("CdaConsultationInDispensaryProtocol");
		/// <summary>
		/// One of the two documents this section may be tied to. InternalValidate needs at least
		/// one of them set.
		/// </summary>
		public const string pCdaConsultationInDispensaryProtocol = "CdaConsultationInDispensaryProtocol";
		/// <summary>
		/// CdaConsultationProtocolV4 - Протокол осмотра  врача-специалиста
		/// PROTOKOL
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaConsultationProtocolV4 = new PriteTra.Expression.StepString("CdaConsultationProtocolV4");
		public const string pCdaConsultationProtocolV4 = "CdaConsultationProtocolV4";
		/// <summary>
		/// CdaBenefitConsV4s - Информация по льготам\компенсациям
		/// SMO_UD008
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaBenefitConsV4s = new PriteTra.Expression.StepString("CdaBenefitConsV4s");
		public const string cCdaBenefitConsV4s = "CdaBenefitConsV4s";

		/// <summary>
		/// Описание объекта CDA_SECTION_BENEFITS_CONS_V4
		/// </summary>
		public const string ObjectDescription = "Льготы";

		/// <summary>
		/// Системное имя объекта CDA_SECTION_BENEFITS_CONS_V4
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_CONS_V4";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_BENEFITS_CONS_V4() : 
				base("AKUZ.CDA_SECTION_BENEFITS_CONS_V4")
		{
		}
		
		/// <summary>
		/// Конструктор класса с указанием имени объекта бизнес-логики
		/// </summary>
		protected CDA_SECTION_BENEFITS_CONS_V4(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор класса для создания в памяти объекта по значениям строки из БД
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected CDA_SECTION_BENEFITS_CONS_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Вспомогательный конструктор для создания в памяти объекта по значениям строки из БД
		/// </summary>
		protected CDA_SECTION_BENEFITS_CONS_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Создает экземпляр объекта CDA_SECTION_BENEFITS_CONS_V4
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Returns this exact class so objects built from a stored row get this type.
			return new CDA_SECTION_BENEFITS_CONS_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BENEFITS_CONS_V4(this.DataName);
		}

		/// <summary>
		/// <para>CdaSectionBenefitsConsV4ID - Первичный ключ</para>
		/// <para>Только чтение</para>
		/// <para>Обязательное</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsConsV4ID
		{
			get
			{
				// Read-only key returned as a field object. Read the value through the GuidField.
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionBenefitsConsV4ID];
			}
		}
		
		/// <summary>
		/// <para>CdaConsultationInDispensaryProtocol - Протокол осмотра врача специалиста (обращение в диспансерное подразделение)</para>
		/// <para>PROT_NAPRAV</para>
		/// </summary>
		public CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL CdaConsultationInDispensaryProtocol
		{
			get
			{
				return (AKUZ.Entities.CDA_CONSULTATION_IN_DISPENSARY_PROTOCOL)Fields[pCdaConsultationInDispensaryProtocol].Value;
			}
			set
			{
				Fields[pCdaConsultationInDispensaryProtocol].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaConsultationProtocolV4 - Протокол осмотра  врача-специалиста</para>
		/// <para>PROTOKOL</para>
		/// </summary>
		public CDA_CONSULTATION_PROTOCOL_V4 CdaConsultationProtocolV4
		{
			get
			{
				return (AKUZ.Entities.CDA_CONSULTATION_PROTOCOL_V4)Fields[pCdaConsultationProtocolV4].Value;
			}
			set
			{
				Fields[pCdaConsultationProtocolV4].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaBenefitConsV4s - Информация по льготам\компенсациям</para>
		/// <para>SMO_UD008</para>
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBenefitConsV4s
		{
			get
			{
				// Benefit entries of this section. Validation requires at least one entry.
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaBenefitConsV4s];
			}
		}

		/// <summary>
		/// Hides the base GetInstance so callers get this type. The apartment creates the object
		/// when one is given; otherwise the shared BaseObject factory does.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_CONS_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_CONS_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_BENEFITS_CONS_V4)apartment.GetInstance(_Entity, isNew);
		}
		public static new CDA_SECTION_BENEFITS_CONS_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_CONS_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_BENEFITS_CONS_V4)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// For validation, the required paths of AKUZ.CDA_BENEFIT_CONS_V4 are nested under the
		/// CdaBenefitConsV4s path, and both protocol links are listed as well.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) 
			{
				collection.GetCollection(sicCdaBenefitConsV4s).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_BENEFIT_CONS_V4", context));
				collection.Add(sipCdaConsultationInDispensaryProtocol);
				collection.Add(sipCdaConsultationProtocolV4);
			}
			return collection;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
		{
			// These checks run even when base validation already reported errors, so all problems
			// are collected in one pass.
			PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);
			// At least one of the two protocols must be linked. The error is reported under the
			// CdaConsultationProtocolV4 path.
			if ((CdaConsultationInDispensaryProtocol == null) && (CdaConsultationProtocolV4 == null)) 
			{
				collection[this, sipCdaConsultationProtocolV4] = "Отсутствует привязка к документу";
			}
			// An empty list is reported as a missing required field and no entries are validated.
			// Otherwise the list is validated through its path, adding any errors to the same
			// collection.
			if (CdaBenefitConsV4s.Count == 0) 
			{
				collection[this, sicCdaBenefitConsV4s] = "Обязательное поле";
			}
			else 
			{
				this.Validate(context, sicCdaBenefitConsV4s, collection);
			}
			return collection;
		}
	}
}
