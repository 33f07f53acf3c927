namespace AKUZ.Entities
{
	using System;

	/// <summary>
	/// Льготы
	/// </summary>
	[Serializable]
	public class CDA_SECTION_BENEFITS_SANATORIUM : AKUZDataObject
	{
		/// <summary>
		/// DocSeries - Серия и номер справки
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocSeries = new PriteTra.Expression.StepString("DocSeries");
		/// <summary>
		/// DocSeries, DocNumber and DocIssueDate are plain fields returned as field objects, and
		/// this class sets none of them. The class overrides neither GetRequiredAttributes nor
		/// InternalValidate, so only the base rules apply.
		/// </summary>
		public const string aDocSeries = "DocSeries";
		/// <summary>
		/// DocNumber
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocNumber = new PriteTra.Expression.StepString("DocNumber");
		public const string aDocNumber = "DocNumber";
		/// <summary>
		/// DocIssueDate - Дата выдачи
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDocIssueDate = new PriteTra.Expression.StepString("DocIssueDate");
		public const string aDocIssueDate = "DocIssueDate";
		/// <summary>
		/// CdaSectionBenefitsSanatoriumID - Первичный ключ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaSectionBenefitsSanatoriumID = new PriteTra.Expression.StepString("CdaSectionBenefitsSanatoriumID");
		/// <summary>
		/// Read-only primary key, returned as a GuidField.
		/// </summary>
		public const string aCdaSectionBenefitsSanatoriumID = "CdaSectionBenefitsSanatoriumID";
		/// <summary>
		/// EhrRus6le4ngig4c - Вариант санаторно-курортного лечения
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRus6le4ngig4c = new PriteTra.Expression.StepString("EhrRus6le4ngig4c");
		/// <summary>
		/// Reference to the sanatorium treatment option. It reads as null when unset, and a value
		/// of another type makes the cast throw.
		/// </summary>
		public const string pEhrRus6le4ngig4c = "EhrRus6le4ngig4c";
		/// <summary>
		/// CdaSanatoriumTreatmentCertificate - Р Документ акт на санаторно-курортное лечение
		/// AKT_SKL
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipCdaSanatoriumTreatmentCertificate = new PriteTra.Expression.StepString("CdaSanatoriumTreatmentCertificate");
		/// <summary>
		/// Link to the sanatorium treatment certificate. Nothing here requires it to be set.
		/// </summary>
		public const string pCdaSanatoriumTreatmentCertificate = "CdaSanatoriumTreatmentCertificate";

		/// <summary>
		/// Описание объекта CDA_SECTION_BENEFITS_SANATORIUM
		/// </summary>
		public const string ObjectDescription = "Льготы";

		/// <summary>
		/// Системное имя объекта CDA_SECTION_BENEFITS_SANATORIUM
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_BENEFITS_SANATORIUM";

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_SECTION_BENEFITS_SANATORIUM() : 
				base("AKUZ.CDA_SECTION_BENEFITS_SANATORIUM")
		{
		}
		
		/// <summary>
		/// Конструктор класса с указанием имени объекта бизнес-логики
		/// </summary>
		protected CDA_SECTION_BENEFITS_SANATORIUM(string DataName) : 
				base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор класса для создания в памяти объекта по значениям строки из БД
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		protected CDA_SECTION_BENEFITS_SANATORIUM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Вспомогательный конструктор для создания в памяти объекта по значениям строки из БД
		/// </summary>
		protected CDA_SECTION_BENEFITS_SANATORIUM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		}
		
		/// <summary>
		/// Создает экземпляр объекта CDA_SECTION_BENEFITS_SANATORIUM
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Объект инфраструктуры, в котором поддерживается работа объекта</param>
		/// <param name="pkValue">Значение первичного ключа объекта</param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
		{
			// Returns this exact class so objects built from a stored row get this type.
			return new CDA_SECTION_BENEFITS_SANATORIUM(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Keeps this object's DataName on the new instance.
			return new CDA_SECTION_BENEFITS_SANATORIUM(this.DataName);
		}

		/// <summary>
		/// <para>DocSeries - Серия и номер справки</para>
		/// </summary>
		public PriteTra.Common.Fields.StringField DocSeries
		{
			get
			{
				// The property has no setter. Read and write the text through the StringField it
				// returns.
				return (PriteTra.Common.Fields.StringField)Fields[aDocSeries];
			}
		}
		
		/// <summary>
		/// <para>DocNumber</para>
		/// </summary>
		public PriteTra.Common.Fields.StringField DocNumber
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aDocNumber];
			}
		}
		
		/// <summary>
		/// <para>DocIssueDate - Дата выдачи</para>
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DocIssueDate
		{
			get
			{
				// The date is read and written through the DateTimeField; the property itself has
				// no setter.
				return (PriteTra.Common.Fields.DateTimeField)Fields[aDocIssueDate];
			}
		}
		
		/// <summary>
		/// <para>CdaSectionBenefitsSanatoriumID - Первичный ключ</para>
		/// <para>Только чтение</para>
		/// <para>Обязательное</para>
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionBenefitsSanatoriumID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionBenefitsSanatoriumID];
			}
		}
		
		/// <summary>
		/// <para>EhrRus6le4ngig4c - Вариант санаторно-курортного лечения</para>
		/// </summary>
		public EHR.Entities.EHR_RUS_6LE4NGIG4C EhrRus6le4ngig4c
		{
			get
			{
				return (EHR.Entities.EHR_RUS_6LE4NGIG4C)Fields[pEhrRus6le4ngig4c].Value;
			}
			set
			{
				Fields[pEhrRus6le4ngig4c].Value = value;
			}
		}
		
		/// <summary>
		/// <para>CdaSanatoriumTreatmentCertificate - Р Документ акт на санаторно-курортное лечение</para>
		/// <para>AKT_SKL</para>
		/// </summary>
		public CDA_SANATORIUM_TREATMENT_CERTIFICATE CdaSanatoriumTreatmentCertificate
		{
			get
			{
				return (AKUZ.Entities.CDA_SANATORIUM_TREATMENT_CERTIFICATE)Fields[pCdaSanatoriumTreatmentCertificate].Value;
			}
			set
			{
				Fields[pCdaSanatoriumTreatmentCertificate].Value = value;
			}
		}

		/// <summary>
		/// Hides the base GetInstance so callers get this type. The apartment creates the object
		/// when one is given; otherwise the shared BaseObject factory does.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_SANATORIUM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_SANATORIUM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (CDA_SECTION_BENEFITS_SANATORIUM)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads an existing object by primary key, through the apartment when one is given.
		/// </summary>
		public static new CDA_SECTION_BENEFITS_SANATORIUM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
		{
			if(apartment == null)
				return (CDA_SECTION_BENEFITS_SANATORIUM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_BENEFITS_SANATORIUM)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
