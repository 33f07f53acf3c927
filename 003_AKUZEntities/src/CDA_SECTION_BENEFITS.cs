namespace AKUZ.Entities
{
	using System;

	/// <summary>
	/// Льготы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_BENEFITS : AKUZDataObject
	{
		/// <summary>
		/// CdaSectionBenefitsID - Первичный ключ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsID = new PriteTra.Expression.StepString("CdaSectionBenefitsID");
		/// <summary>
		/// Each field name is held twice: as a StepString for paths and error keys, and as a const
		/// string for indexing Fields. Both must carry the same text, and it must match the name
		/// under which the field exists in Fields.
		/// </summary>
		public const string aCdaSectionBenefitsID = "CdaSectionBenefitsID";
		/// <summary>
		/// CdaOnkoRouteToMedicalService - Р НАПРАВЛЕНИИ В МЕДИЦИНСКУЮ ОРГАНИЗАЦИЮ
		/// NAPRAV
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaOnkoRouteToMedicalService = new PriteTra.Expression.StepString("CdaOnkoRouteToMedicalService");
		public const string pCdaOnkoRouteToMedicalService = "CdaOnkoRouteToMedicalService";
		/// <summary>
		/// CdaRefHospReahabExamCons - Справка о прохождении обследования или о том что человек консультировался по поводу заболевания
		/// SMO_UD058
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaRefHospReahabExamCons = new PriteTra.Expression.StepString("CdaRefHospReahabExamCons");
		public const string pCdaRefHospReahabExamCons = "CdaRefHospReahabExamCons";
		/// <summary>
		/// CdaRefMedicalServices - Справка об оказании медицинской помощи
		/// RO036
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaRefMedicalServices = new PriteTra.Expression.StepString("CdaRefMedicalServices");
		public const string pCdaRefMedicalServices = "CdaRefMedicalServices";
		/// <summary>
		/// CdaBenefit - Информация по льготам\компенсациям
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaBenefit = new PriteTra.Expression.StepString("CdaBenefit");
		public const string cCdaBenefit = "CdaBenefit";

		/// <summary>
		/// Описание объекта CDA_SECTION_BENEFITS
		/// </summary>
		public const string ObjectDescription = "Льготы";

		/// <summary>
		/// Системное имя объекта CDA_SECTION_BENEFITS
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_BENEFITS() : 
				base("AKUZ.CDA_SECTION_BENEFITS")
		{
		}
		
		/// <summary>
		/// Конструктор класса с указанием имени объекта бизнес-логики
		/// </summary>
		protected CDA_SECTION_BENEFITS(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор класса для создания в памяти объекта по значениям строки из БД
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected CDA_SECTION_BENEFITS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Вспомогательный конструктор для создания в памяти объекта по значениям строки из БД
		/// </summary>
		protected CDA_SECTION_BENEFITS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Создает экземпляр объекта CDA_SECTION_BENEFITS
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Returns this exact class so objects the framework builds from a stored row get this
			// type. A subclass has to override it again.
			return new CDA_SECTION_BENEFITS(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes on this object's DataName, so the new instance keeps the same entity name as
			// the one it was made from.
			return new CDA_SECTION_BENEFITS(this.DataName);
		}

		/// <summary>
		/// <para>CdaSectionBenefitsID - Первичный ключ</para>
		/// <para>Только чтение</para>
		/// <para>Обязательное</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsID
		{
			get
			{
				// Key fields are returned as field objects, not values, and have no setter. Read
				// or test the key through the GuidField.
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionBenefitsID];
			}
		}
		
		/// <summary>
		/// <para>CdaOnkoRouteToMedicalService - Р НАПРАВЛЕНИИ В МЕДИЦИНСКУЮ ОРГАНИЗАЦИЮ</para>
		/// <para>NAPRAV</para>
		/// </summary>
		public CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE CdaOnkoRouteToMedicalService
		{
			get
			{
				// Reference properties unwrap Value and cast it. An unset link comes back as null,
				// which the link check in InternalValidate relies on. A value of another type
				// makes the cast throw.
				return (AKUZ.Entities.CDA_ONKO_ROUTE_TO_MEDICAL_SERVICE)Fields[pCdaOnkoRouteToMedicalService].Value;
			}
			set
			{
				Fields[pCdaOnkoRouteToMedicalService].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaRefHospReahabExamCons - Справка о прохождении обследования или о том что человек консультировался по поводу заболевания</para>
		/// <para>SMO_UD058</para>
		/// </summary>
		public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons
		{
			get
			{
				return (AKUZ.Entities.CDA_REF_HOSP_REAHAB_EXAM_CONS)Fields[pCdaRefHospReahabExamCons].Value;
			}
			set
			{
				Fields[pCdaRefHospReahabExamCons].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaRefMedicalServices - Справка об оказании медицинской помощи</para>
		/// <para>RO036</para>
		/// </summary>
		public CDA_REF_MEDICAL_SERVICES CdaRefMedicalServices
		{
			get
			{
				return (AKUZ.Entities.CDA_REF_MEDICAL_SERVICES)Fields[pCdaRefMedicalServices].Value;
			}
			set
			{
				Fields[pCdaRefMedicalServices].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaBenefit - Информация по льготам\компенсациям</para>
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBenefit
		{
			get
			{
				// Child list of benefit entries. This class makes no count check on it, so an
				// empty list passes validation here.
				return (PriteTra.Common.Collections.ChildList)Fields[cCdaBenefit];
			}
		}

		/// <summary>
		/// Hides the base GetInstance so callers get this type. With no apartment, the shared
		/// BaseObject factory is used; otherwise the given apartment creates the object. Both look
		/// the entity up by _Entity.
		/// </summary>
		public static new CDA_SECTION_BENEFITS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_BENEFITS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads an existing object by primary key, going through the apartment when one is given.
		/// </summary>
		public static new CDA_SECTION_BENEFITS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_BENEFITS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// In a validation context, all three document links are added to the required paths.
		/// Whether at least one of them is actually set is decided by InternalValidate.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) 
		{
			PriteTra.Expression.PathsCollection collection = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext) 
			{
				collection.Add(sipCdaOnkoRouteToMedicalService);
				collection.Add(sipCdaRefHospReahabExamCons);
				collection.Add(sipCdaRefMedicalServices);
			}
			return collection;
		}
		
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
		{
			PriteTra.Common.ValidateErrorsCollection collection = base.InternalValidate(context);
			// The section must be tied to at least one of the three documents, and any single link
			// is enough. The error is filed under the CdaOnkoRouteToMedicalService path whichever
			// link was meant, so look for it there.
			if ((CdaOnkoRouteToMedicalService == null) && (CdaRefHospReahabExamCons == null) && (CdaRefMedicalServices == null)) 
			{
				collection[this, sipCdaOnkoRouteToMedicalService] = "Отсутствует привязка к документу";
			}
			return collection;
		}
	}
}
