using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for a coded diagnosis attached to an intravital exam result section. It holds a code
	/// and its description as two separate strings, and nothing here checks that they agree or that
	/// either is filled.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS_CODING : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisCodingID
		/// </summary>
		public const string aCdaDiagnosisCodingID = "CdaDiagnosisCodingID";
		/// <summary>
		/// Имя атрибута (свойства) MKBCode
		/// </summary>
		public const string aMKBCode = "MKBCode";
		/// <summary>
		/// Имя атрибута (свойства) MKBdesc
		/// </summary>
		public const string aMKBdesc = "MKBdesc";

		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaSectionResultIntravitalExam
		/// </summary>
		public const string pCdaSectionResultIntravitalExam = "CdaSectionResultIntravitalExam";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS_CODING
		/// </summary>
		public const string ObjectDescription = "Кодирование диагноза";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS_CODING
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS_CODING";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_CODING
		/// </summary>
		public CDA_DIAGNOSIS_CODING() : base("AKUZ.CDA_DIAGNOSIS_CODING")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS_CODING(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS_CODING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS_CODING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Must return CDA_DIAGNOSIS_CODING, because both GetInstance overloads cast the
			// framework's result to this type.
			return new CDA_DIAGNOSIS_CODING(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName rather than the fixed _Entity name passed by the
			// public constructor.
			return new CDA_DIAGNOSIS_CODING(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis Coding ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisCodingID
		{
			get
			{
				return ((GuidField)(base.Fields[aCdaDiagnosisCodingID]));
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
		/// Атрибут "MKB desc"
		/// </summary>
		public PriteTra.Common.Fields.StringField MKBdesc
		{
			get
			{
				// This class spells the key MKBdesc with a lower-case d, while CDA_DIAGNOSIS_V2
				// uses MKBDesc. Constants are therefore not shared across entities, and each must
				// match its own metadata exactly.
				return ((StringField)(base.Fields[aMKBdesc]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaSectionResultIntravitalExam
		/// </summary>
		public CDA_SECTION_RESULT_INTRAVITAL_EXAM CdaSectionResultIntravitalExam
		{
			get
			{
				// An unset section link reads as null, since the cast passes null through.
				return ((CDA_SECTION_RESULT_INTRAVITAL_EXAM)(base.Fields[pCdaSectionResultIntravitalExam].Value));
			}
			set
			{
				base.Fields[pCdaSectionResultIntravitalExam].Value = value;
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS_CODING</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_CODING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup; a given apartment creates or
			// fetches the object there. A bool argument always binds to this overload.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_CODING)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS_CODING) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS_CODING
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS_CODING. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS_CODING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Returns null when no object has this key, as the summary states, and the cast keeps
			// that null.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS_CODING)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS_CODING) apartment.GetInstance(_Entity, primaryKey);
		}
		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis Coding ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisCodingID = new StepString("CdaDiagnosisCodingID");
		/// <summary>
		/// Шаг к атрибуту "MKB Code"
		/// </summary>
 		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		/// <summary>
		/// Шаг к атрибуту "MKB desc"
		/// </summary>
 		public static readonly StepString siaMKBdesc = new StepString("MKBdesc");

		/// <summary>
		/// Шаг к (одиночному) свойству CdaSectionResultIntravitalExam
		/// </summary>
		public static readonly StepString sipCdaSectionResultIntravitalExam = new StepString("CdaSectionResultIntravitalExam");
		#endregion
	}
}
