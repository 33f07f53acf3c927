using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Entity for the general diagnosis record, bound to the metadata entity named in _Entity.
	/// Every property reads base.Fields through the string constants declared above. Each constant,
	/// its matching StepString below and the metadata name must be spelled the same, or the lookup
	/// no longer finds the field. The record can point to up to five kinds of parent document and
	/// owns three child lists.
	/// </summary>
	[Serializable]
	public class CDA_DIAGNOSIS : AKUZDataObject
	{
		#region Имена полей и связей класса
		/// <summary>
		/// Имя атрибута (свойства) CdaDiagnosisID
		/// </summary>
		public const string aCdaDiagnosisID = "CdaDiagnosisID";
		/// <summary>
		/// Имя атрибута (свойства) Diagnosis
		/// </summary>
		public const string aDiagnosis = "Diagnosis";
		/// <summary>
		/// Имя атрибута (свойства) Mkb
		/// </summary>
		public const string aMkb = "Mkb";

		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaAmbulatorySummaryDocument
		/// </summary>
		public const string pCdaAmbulatorySummaryDocument = "CdaAmbulatorySummaryDocument";
		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaDeathSertificate
		/// </summary>
		public const string pCdaDeathSertificate = "CdaDeathSertificate";
		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaHospitalEpicris
		/// </summary>
		public const string pCdaHospitalEpicris = "CdaHospitalEpicris";
		/// <summary>
		/// Имя привязки к (одиночному) свойству CdaMaterinityEpicris
		/// </summary>
		public const string pCdaMaterinityEpicris = "CdaMaterinityEpicris";
		/// <summary>
		/// Имя привязки к (одиночному) свойству VimisHospitalEpicrisis
		/// </summary>
		public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";

		/// <summary>
		/// Имя привязки к (связи 1:М) collection свойству Aboutdeath Link Diagnosiss
		/// </summary>
		public const string cAboutdeathLinkDiagnosiss = "AboutdeathLinkDiagnosiss";
		/// <summary>
		/// Имя привязки к (связи 1:М) collection свойству Cda Section Link Diagnosiss
		/// </summary>
		public const string cCdaSectionLinkDiagnosiss = "CdaSectionLinkDiagnosiss";
		/// <summary>
		/// Имя привязки к (связи 1:М) collection свойству Cda Section Child Aboutdeath Shorts
		/// </summary>
		public const string cCdaSectionChildAboutdeathShorts = "CdaSectionChildAboutdeathShorts";

		#endregion

		/// <summary>
		/// Описание объекта метаданных CDA_DIAGNOSIS
		/// </summary>
		public const string ObjectDescription = "Сведения о диагнозе в формате CDA";

		/// <summary>
		/// Имя сущности CDA_DIAGNOSIS
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DIAGNOSIS";

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS
		/// </summary>
		public CDA_DIAGNOSIS() : base("AKUZ.CDA_DIAGNOSIS")
		{
		}

		/// <summary>
		/// Конструктор класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected CDA_DIAGNOSIS(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		protected CDA_DIAGNOSIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Внутренний конструктор класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="info">Информация, необходимая для сериализации</param>
		/// <param name="context">Источник и место назначения для данного сериализованного потока</param>
		protected CDA_DIAGNOSIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <param name="pkValue">Первичный ключ, если заполняется значение первого свойства, из которого формируется первичный ключ</param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The framework calls this to build an instance for a description, apartment and key.
			// It must return this concrete type, because both GetInstance overloads cast the
			// result to CDA_DIAGNOSIS and would throw InvalidCastException otherwise.
			return new CDA_DIAGNOSIS(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр класса CDA_DIAGNOSIS
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this object's DataName instead of the fixed _Entity name the public
			// constructor uses, so the new instance is created under the same name as the one it
			// comes from.
			return new CDA_DIAGNOSIS(this.DataName);
		}

		/// <summary>
		/// Атрибут "Cda Diagnosis ID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaDiagnosisID
		{
			get
			{
				// This is an explicit cast: a field registered in metadata with another type
				// raises InvalidCastException here rather than returning null.
				return ((GuidField)(base.Fields[aCdaDiagnosisID]));
			}
		}

		/// <summary>
		/// Атрибут "Diagnosis"
		/// </summary>
		public PriteTra.Common.Fields.StringField Diagnosis
		{
			get
			{
				return ((StringField)(base.Fields[aDiagnosis]));
			}
		}

		/// <summary>
		/// Атрибут "Mkb"
		/// </summary>
		public PriteTra.Common.Fields.StringField Mkb
		{
			get
			{
				return ((StringField)(base.Fields[aMkb]));
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaAmbulatorySummaryDocument
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT CdaAmbulatorySummaryDocument
		{
			get
			{
				// Casting a null Value yields null, so an unset parent link reads as null and must
				// be checked before use. The five parent links are read and written independently.
				// Nothing in this class requires one of them to be set or stops several from being
				// set at once.
				return ((CDA_AMBULATORY_SUMMARY_DOCUMENT)(base.Fields[pCdaAmbulatorySummaryDocument].Value));
			}
			set
			{
				// There is no null or type check here; the property type is the only guard.
				base.Fields[pCdaAmbulatorySummaryDocument].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaDeathSertificate
		/// </summary>
		public CDA_DEATH_SERTIFICATE CdaDeathSertificate
		{
			get
			{
				return ((CDA_DEATH_SERTIFICATE)(base.Fields[pCdaDeathSertificate].Value));
			}
			set
			{
				base.Fields[pCdaDeathSertificate].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaHospitalEpicris
		/// </summary>
		public CDA_HOSPITAL_EPICRIS CdaHospitalEpicris
		{
			get
			{
				return ((CDA_HOSPITAL_EPICRIS)(base.Fields[pCdaHospitalEpicris].Value));
			}
			set
			{
				base.Fields[pCdaHospitalEpicris].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству CdaMaterinityEpicris
		/// </summary>
		public CDA_MATERINITY_EPICRIS CdaMaterinityEpicris
		{
			get
			{
				return ((CDA_MATERINITY_EPICRIS)(base.Fields[pCdaMaterinityEpicris].Value));
			}
			set
			{
				base.Fields[pCdaMaterinityEpicris].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (одиночному) свойству VimisHospitalEpicrisis
		/// </summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
		{
			get
			{
				return ((VIMIS_HOSPITAL_EPICRISIS)(base.Fields[pVimisHospitalEpicrisis].Value));
			}
			set
			{
				base.Fields[pVimisHospitalEpicrisis].Value = value;
			}
		}

		/// <summary>
		/// Привязка к (связи 1:М) collection свойству Aboutdeath Link Diagnosiss
		/// </summary>
		public PriteTra.Common.Collections.ChildList AboutdeathLinkDiagnosiss
		{
			get
			{
				// The cast returns the list object held in base.Fields, so adding to or removing
				// from it changes this record's own collection.
				return ((ChildList)(base.Fields[cAboutdeathLinkDiagnosiss]));
			}
		}

		/// <summary>
		/// Привязка к (связи 1:М) collection свойству Cda Section Link Diagnosiss
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaSectionLinkDiagnosiss
		{
			get
			{
				return ((ChildList)(base.Fields[cCdaSectionLinkDiagnosiss]));
			}
		}

		/// <summary>
		/// Привязка к (связи 1:М) collection свойству Cda Section Child Aboutdeath Shorts
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaSectionChildAboutdeathShorts
		{
			get
			{
				return ((ChildList)(base.Fields[cCdaSectionChildAboutdeathShorts]));
			}
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="isNew">Следует ли создавать новый объект</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Экземпляр класса CDA_DIAGNOSIS</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static GetInstance; otherwise the
			// object is obtained from the given apartment. A bool argument always selects this
			// overload, so a primary key must not be passed as a bare bool. With no arguments it
			// asks for a new object.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS)GetInstance(_Entity, isNew);
			}
			return (CDA_DIAGNOSIS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект класса CDA_DIAGNOSIS
		/// </summary>
		/// <param name="primaryKey">Первичный ключ найденного объекта</param>
		/// <param name="apartment">Хранилище сущностей</param>
		/// <returns>Найденный экземпляр класса CDA_DIAGNOSIS. Если объект не найден, функция вернет null</returns>
		public static AKUZ.Entities.CDA_DIAGNOSIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Per the summary, a missing key gives null, which passes through the cast unchanged.
			if (apartment == null)
			{
			    return (CDA_DIAGNOSIS)GetInstance(_Entity, primaryKey);
			}
		    return (CDA_DIAGNOSIS) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Шаги выражений
		/// <summary>
		/// Шаг к атрибуту "Cda Diagnosis ID"
		/// </summary>
 		public static readonly StepString siaCdaDiagnosisID = new StepString("CdaDiagnosisID");
		/// <summary>
		/// Шаг к атрибуту "Diagnosis"
		/// </summary>
 		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		/// <summary>
		/// Шаг к атрибуту "Mkb"
		/// </summary>
 		public static readonly StepString siaMkb = new StepString("Mkb");

		/// <summary>
		/// Шаг к (одиночному) свойству CdaAmbulatorySummaryDocument
		/// </summary>
		public static readonly StepString sipCdaAmbulatorySummaryDocument = new StepString("CdaAmbulatorySummaryDocument");
		/// <summary>
		/// Шаг к (одиночному) свойству CdaDeathSertificate
		/// </summary>
		public static readonly StepString sipCdaDeathSertificate = new StepString("CdaDeathSertificate");
		/// <summary>
		/// Шаг к (одиночному) свойству CdaHospitalEpicris
		/// </summary>
		public static readonly StepString sipCdaHospitalEpicris = new StepString("CdaHospitalEpicris");
		/// <summary>
		/// Шаг к (одиночному) свойству CdaMaterinityEpicris
		/// </summary>
		public static readonly StepString sipCdaMaterinityEpicris = new StepString("CdaMaterinityEpicris");
		/// <summary>
		/// Шаг к (одиночному) свойству VimisHospitalEpicrisis
		/// </summary>
		public static readonly StepString sipVimisHospitalEpicrisis = new StepString("VimisHospitalEpicrisis");

		/// <summary>
		/// Шаг к (связи 1:М) collection свойству Aboutdeath Link Diagnosiss
		/// </summary>
		public static readonly StepString sicAboutdeathLinkDiagnosiss = new StepString("AboutdeathLinkDiagnosiss");
		/// <summary>
		/// Шаг к (связи 1:М) collection свойству Cda Section Link Diagnosiss
		/// </summary>
		public static readonly StepString sicCdaSectionLinkDiagnosiss = new StepString("CdaSectionLinkDiagnosiss");
		/// <summary>
		/// Шаг к (связи 1:М) collection свойству Cda Section Child Aboutdeath Shorts
		/// </summary>
		public static readonly StepString sicCdaSectionChildAboutdeathShorts = new StepString("CdaSectionChildAboutdeathShorts");
		#endregion
	}
}
