using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for a diagnosis inside the oncology diagnosis section. Its ObjectDescription text is
	/// the same as that of CDA_DIAGNOSIS_V2, so use _Entity, not the description, to tell the two
	/// apart.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS_ONKO : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisOnkoID
		/// </summary>
		public const string aCdaDiagnosisOnkoID = "CdaDiagnosisOnkoID";
		/// <summary>
		/// Имя атрибута (свойства) MKBCode
		/// </summary>
		public const string aMKBCode = "MKBCode";
		/// <summary>
		/// Имя атрибута (свойства) MKBdesc
		/// </summary>
		public const string aMKBdesc = "MKBdesc";

		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaSectionDiagnosisOnko
		/// </summary>
		public const string pCdaSectionDiagnosisOnko = "CdaSectionDiagnosisOnko";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS_ONKO
		/// </summary>
		public const string ObjectDescription = "Диагноз";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS_ONKO
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS_ONKO";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		public CDA_DIAGNOSIS_ONKO() : base("AKUZ.CDA_DIAGNOSIS_ONKO")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS_ONKO(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Must return CDA_DIAGNOSIS_ONKO, because both GetInstance overloads cast the result
			// to this type and would throw otherwise.
			return new CDA_DIAGNOSIS_ONKO(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName rather than the fixed _Entity name of the public
			// constructor.
			return new CDA_DIAGNOSIS_ONKO(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis Onko ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisOnkoID
		{
			get
			{
				return ((GuidField)(base.Fields[aCdaDiagnosisOnkoID]));
			}
		}

		/// <summary>
		/// Атрибут "MKB Code"
		/// </summary>
		public PriteTra.Common.Fields.StringField MKBCode
		{
			get
			{
				// MKBCode and MKBdesc are plain strings. This class adds no check on their format,
				// length or presence.
				return ((StringField)(base.Fields[aMKBCode]));
			}
		}

		/// <summary>
		/// Атрибут "MKB Desc"
		/// </summary>
		public PriteTra.Common.Fields.StringField MKBdesc
		{
			get
			{
				return ((StringField)(base.Fields[aMKBdesc]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaSectionDiagnosisOnko
		/// </summary>
		public CDA_SECTION_DIAGNOSIS_ONKO CdaSectionDiagnosisOnko
		{
			get
			{
				// An unset section link reads as null, since the cast passes null through.
				return ((CDA_SECTION_DIAGNOSIS_ONKO)(base.Fields[pCdaSectionDiagnosisOnko].Value));
			}
			set
			{
				// Only this record's field is written; nothing in this setter updates the
				// section's side of the link.
				base.Fields[pCdaSectionDiagnosisOnko].Value = value;
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS_ONKO</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup; a given apartment creates or
			// fetches the object there. A bool argument always binds to this overload.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_ONKO)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS_ONKO) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_ONKO
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS_ONKO. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Returns null when no object has this key, as the summary states, and the cast keeps
			// that null.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_ONKO)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS_ONKO) apartment.GetInstance(_Entity, primaryKey);
		}
		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis Onko ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisOnkoID = new StepString("CdaDiagnosisOnkoID");
		/// <summary>
		/// Шаг к атрибуту "MKB Code"
		/// </summary>
 		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		/// <summary>
		/// Шаг к атрибуту "MKB Desc"
		/// </summary>
 		public static readonly StepString siaMKBdesc = new StepString("MKBdesc");

		/// <summary>
		/// Шаг к (одиночному) свойству CdaSectionDiagnosisOnko
		/// </summary>
		public static readonly StepString sipCdaSectionDiagnosisOnko = new StepString("CdaSectionDiagnosisOnko");
		#endregion
	}
}
