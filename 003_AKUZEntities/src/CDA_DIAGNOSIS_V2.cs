using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Second form of the diagnosis entity. It keeps a nosological description next to a code and a
	/// code description, and it links to a diagnosis section and to an EhrRusMk291qg5ln record. Its
	/// ObjectDescription matches CDA_DIAGNOSIS_ONKO, so identify it by _Entity.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS_V2 : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisV2ID
		/// </summary>
		public const string aCdaDiagnosisV2ID = "CdaDiagnosisV2ID";
		/// <summary>
		/// Имя атрибута (свойства) NosologicalDescr
		/// </summary>
		public const string aNosologicalDescr = "NosologicalDescr";
		/// <summary>
		/// Имя атрибута (свойства) MKBCode
		/// </summary>
		public const string aMKBCode = "MKBCode";
		/// <summary>
		/// Имя атрибута (свойства) MKBDesc
		/// </summary>
		public const string aMKBDesc = "MKBDesc";

		/// <summary>
		/// Имя привязки к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaSectionDiagnosis
		/// </summary>
		public const string pCdaSectionDiagnosis = "CdaSectionDiagnosis";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS_V2
		/// </summary>
		public const string ObjectDescription = "Диагноз";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS_V2
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS_V2";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_V2
		/// </summary>
		public CDA_DIAGNOSIS_V2() : base("AKUZ.CDA_DIAGNOSIS_V2")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS_V2(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS_V2(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS_V2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Must return CDA_DIAGNOSIS_V2, because both GetInstance overloads cast the result to
			// this type.
			return new CDA_DIAGNOSIS_V2(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName rather than the fixed _Entity name of the public
			// constructor.
			return new CDA_DIAGNOSIS_V2(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis V2 ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisV2ID
		{
			get
			{
				return ((GuidField)(base.Fields[aCdaDiagnosisV2ID]));
			}
		}

		/// <summary>
		/// Атрибут "Nosological Descr"
		/// </summary>
		public PriteTra.Common.Fields.StringField NosologicalDescr
		{
			get
			{
				// NosologicalDescr, MKBCode and MKBDesc are separate strings. Nothing here fills
				// one from another or checks that they agree.
				return ((StringField)(base.Fields[aNosologicalDescr]));
			}
		}

		/// <summary>
		/// Атрибут "MKB Code"
		/// </summary>
		public PriteTra.Common.Fields.StringField MKBCode
		{
			get
			{
				return ((StringField)(base.Fields[aMKBCode]));
			}
		}

		/// <summary>
		/// Атрибут "MKB Desc"
		/// </summary>
		public PriteTra.Common.Fields.StringField MKBDesc
		{
			get
			{
				// Spelled MKBDesc with a capital D, unlike MKBdesc in the coding and oncology
				// entities. The constant, the step and the metadata name must keep this exact
				// spelling.
				return ((StringField)(base.Fields[aMKBDesc]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get
			{
				// An unset link reads as null, since the cast passes null through.
				return ((EHR.Entities.EHR_RUS_MK291QG5LN)(base.Fields[pEhrRusMk291qg5ln].Value));
			}
			set
			{
				base.Fields[pEhrRusMk291qg5ln].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaSectionDiagnosis
		/// </summary>
		public CDA_SECTION_DIAGNOSIS CdaSectionDiagnosis
		{
			get
			{
				// An unset section reads as null. Setting it does not touch the EhrRusMk291qg5ln
				// link.
				return ((CDA_SECTION_DIAGNOSIS)(base.Fields[pCdaSectionDiagnosis].Value));
			}
			set
			{
				base.Fields[pCdaSectionDiagnosis].Value = value;
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS_V2</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_V2 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup; a given apartment creates or
			// fetches the object there. A bool argument always binds to this overload.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_V2)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS_V2) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_V2
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS_V2. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_V2 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Returns null when no object has this key, as the summary states, and the cast keeps
			// that null.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_V2)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS_V2) apartment.GetInstance(_Entity, primaryKey);
		}
		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis V2 ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisV2ID = new StepString("CdaDiagnosisV2ID");
		/// <summary>
		/// Шаг к атрибуту "Nosological Descr"
		/// </summary>
 		public static readonly StepString siaNosologicalDescr = new StepString("NosologicalDescr");
		/// <summary>
		/// Шаг к атрибуту "MKB Code"
		/// </summary>
 		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		/// <summary>
		/// Шаг к атрибуту "MKB Desc"
		/// </summary>
 		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");

		/// <summary>
		/// Шаг к (одиночному) свойству EhrRusMk291qg5ln
		/// </summary>
		public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
		/// <summary>
		/// Шаг к (одиночному) свойству CdaSectionDiagnosis
		/// </summary>
		public static readonly StepString sipCdaSectionDiagnosis = new StepString("CdaSectionDiagnosis");
		#endregion
	}
}
