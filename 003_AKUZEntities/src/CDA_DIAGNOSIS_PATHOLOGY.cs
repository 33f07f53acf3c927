using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for a complication or accompanying pathology. Its only own attribute is the
	/// identifier. It links to a section link, to a general CDA_DIAGNOSIS and to an
	/// EhrRusMk291qg5ln record. The three links are independent, and nothing here requires any of
	/// them or checks that they agree.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS_PATHOLOGY : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisPathologyID
		/// </summary>
		public const string aCdaDiagnosisPathologyID = "CdaDiagnosisPathologyID";

		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaSectionLinkDiagnosis
		/// </summary>
		public const string pCdaSectionLinkDiagnosis = "CdaSectionLinkDiagnosis";
		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaDiagnosis
		/// </summary>
		public const string pCdaDiagnosis = "CdaDiagnosis";
		/// <summary>
		/// Имя привязки к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		public const string ObjectDescription = "Осложнения/сопутствующая патология";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS_PATHOLOGY";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		public CDA_DIAGNOSIS_PATHOLOGY() : base("AKUZ.CDA_DIAGNOSIS_PATHOLOGY")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS_PATHOLOGY(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS_PATHOLOGY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS_PATHOLOGY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Must return CDA_DIAGNOSIS_PATHOLOGY, because both GetInstance overloads cast the
			// result to this type.
			return new CDA_DIAGNOSIS_PATHOLOGY(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName rather than the fixed _Entity name of the public
			// constructor.
			return new CDA_DIAGNOSIS_PATHOLOGY(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis Pathology ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisPathologyID
		{
			get
			{
				return ((GuidField)(base.Fields[aCdaDiagnosisPathologyID]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaSectionLinkDiagnosis
		/// </summary>
		public CDA_SECTION_LINK_DIAGNOSIS CdaSectionLinkDiagnosis
		{
			get
			{
				// An unset link reads as null, since the cast passes null through.
				return ((CDA_SECTION_LINK_DIAGNOSIS)(base.Fields[pCdaSectionLinkDiagnosis].Value));
			}
			set
			{
				base.Fields[pCdaSectionLinkDiagnosis].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaDiagnosis
		/// </summary>
		public CDA_DIAGNOSIS CdaDiagnosis
		{
			get
			{
				// Neither this setter nor the CdaSectionLinkDiagnosis setter looks at the other
				// link, so the two may point to unrelated records.
				return ((CDA_DIAGNOSIS)(base.Fields[pCdaDiagnosis].Value));
			}
			set
			{
				base.Fields[pCdaDiagnosis].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get
			{
				// The type comes from the EHR.Entities namespace. CDA_DIAGNOSIS_V2 carries a link
				// with the same name and type.
				return ((EHR.Entities.EHR_RUS_MK291QG5LN)(base.Fields[pEhrRusMk291qg5ln].Value));
			}
			set
			{
				base.Fields[pEhrRusMk291qg5ln].Value = value;
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS_PATHOLOGY</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_PATHOLOGY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup; a given apartment creates or
			// fetches the object there. A bool argument always binds to this overload.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_PATHOLOGY)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS_PATHOLOGY) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_PATHOLOGY
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS_PATHOLOGY. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_PATHOLOGY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Returns null when no object has this key, as the summary states, and the cast keeps
			// that null.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_PATHOLOGY)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS_PATHOLOGY) apartment.GetInstance(_Entity, primaryKey);
		}
		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis Pathology ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisPathologyID = new StepString("CdaDiagnosisPathologyID");

		/// <summary>
		/// Шаг к (одиночному) свойству CdaSectionLinkDiagnosis
		/// </summary>
		public static readonly StepString sipCdaSectionLinkDiagnosis = new StepString("CdaSectionLinkDiagnosis");
		/// <summary>
		/// Шаг к (одиночному) свойству CdaDiagnosis
		/// </summary>
		public static readonly StepString sipCdaDiagnosis = new StepString("CdaDiagnosis");
		/// <summary>
		/// Шаг к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
		#endregion
	}
}
