/*
 * Holds a cardiologist's examination data for acute coronary syndrome: a Guid identifier, two text
 * descriptions, eight choice fields, references to a CDA_SECTION_CONSULTATION_ADDINFO_CARDIO
 * section and an EHR_RUS_JGNGHFVHJD value, and one child list. Each property reads the base Fields
 * collection by name and casts it to its field type. Objects come from the static GetInstance
 * overloads and are built by the KernelGetObject overrides. On creation, Initialize runs the base
 * setup and then sets all eight choice fields to 0. Each choice field has a nested class that
 * names the values 0, 1 and 2.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// ВИМИС: Данные осмотра кардиолога при остром коронарном синдроме (ОКС)
	/// </summary>
	[Serializable]
	public class CDA_CONSULTATION_ADDINFO_CARDIO_OKS : AKUZDataObject
	{
		/// <summary>
		/// Each nested class names 0, 1 and 2 for the choice field of the same name, so code can
		/// write PainSyndrome.Value = _PainSyndrome._1 instead of a bare number; the 0 set in
		/// Initialize is the _0 entry.
		/// </summary>
		public static class _CardiogenicShockPresence {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// All eight classes hold the same numbers, so a value means something only together with
		/// the field it is stored in.
		/// </summary>
		public static class _CoronaryArteryBypass {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _CoronaryBypassPercutaneous {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _MyocardialNecrosisMarkIncrLev {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _NeckVeinsSwelling {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _PainSyndrome {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _ShortnessBreath {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		public static class _Wheezing {
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		/// <summary>
		/// Keys into Fields: ch marks the eight choice fields, a the Guid and text attributes, p
		/// the two references and c the child list.
		/// </summary>
		public const string aCdaConsultationAddinfoCardioOksID = "CdaConsultationAddinfoCardioOksID";
		public const string aPainSyndromeCharacDesc = "PainSyndromeCharacDesc";
		public const string aECGDoctDesc = "ECGDoctDesc";
		public const string chPainSyndrome = "PainSyndrome";
		public const string chShortnessBreath = "ShortnessBreath";
		public const string chWheezing = "Wheezing";
		public const string chNeckVeinsSwelling = "NeckVeinsSwelling";
		public const string chCardiogenicShockPresence = "CardiogenicShockPresence";
		public const string chMyocardialNecrosisMarkIncrLev = "MyocardialNecrosisMarkIncrLev";
		public const string chCoronaryArteryBypass = "CoronaryArteryBypass";
		public const string chCoronaryBypassPercutaneous = "CoronaryBypassPercutaneous";
		public const string pCdaSectionConsultationAddinfoCardio = "CdaSectionConsultationAddinfoCardio";
		public const string pMyocardialInfarctionTypes = "MyocardialInfarctionTypes";
		public const string cCardioOksLungsWheezCharacs = "CardioOksLungsWheezCharacs";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string ObjectDescription = "ВИМИС: Данные осмотра кардиолога при остром коронарном синдроме (ОКС)";
		/// <summary>
		/// Класс реализации сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_CONSULTATION_ADDINFO_CARDIO_OKS";
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		public CDA_CONSULTATION_ADDINFO_CARDIO_OKS():base("AKUZ.CDA_CONSULTATION_ADDINFO_CARDIO_OKS")
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSULTATION_ADDINFO_CARDIO_OKS(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSULTATION_ADDINFO_CARDIO_OKS(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CDA_CONSULTATION_ADDINFO_CARDIO_OKS(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returning this class, not the base, keeps the casts in GetInstance valid for objects
			// built here.
			return new CDA_CONSULTATION_ADDINFO_CARDIO_OKS(od, apartment, pkValue);
		}

		/// <summary>
		/// Создать объект
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_CONSULTATION_ADDINFO_CARDIO_OKS(DataName);
		}
		public static readonly StepString siaCdaConsultationAddinfoCardioOksID = new StepString("CdaConsultationAddinfoCardioOksID");
		public GuidField CdaConsultationAddinfoCardioOksID { get { return (GuidField)Fields[aCdaConsultationAddinfoCardioOksID]; } }
		public static readonly StepString siaPainSyndromeCharacDesc = new StepString("PainSyndromeCharacDesc");
		public StringField PainSyndromeCharacDesc { get { return (StringField)Fields[aPainSyndromeCharacDesc]; } }
		public static readonly StepString siaECGDoctDesc = new StepString("ECGDoctDesc");
		public StringField ECGDoctDesc { get { return (StringField)Fields[aECGDoctDesc]; } }
		/// <summary>
		/// The ChoiceField getters follow the same cast rule as the other properties; for each one,
		/// the nested class of the same name lists 0, 1 and 2.
		/// </summary>
		public static readonly StepString sichPainSyndrome = new StepString("PainSyndrome");
		public ChoiceField PainSyndrome { get { return (ChoiceField)Fields[chPainSyndrome]; } }
		public static readonly StepString sichShortnessBreath = new StepString("ShortnessBreath");
		public ChoiceField ShortnessBreath { get { return (ChoiceField)Fields[chShortnessBreath]; } }
		public static readonly StepString sichWheezing = new StepString("Wheezing");
		public ChoiceField Wheezing { get { return (ChoiceField)Fields[chWheezing]; } }
		public static readonly StepString sichNeckVeinsSwelling = new StepString("NeckVeinsSwelling");
		public ChoiceField NeckVeinsSwelling { get { return (ChoiceField)Fields[chNeckVeinsSwelling]; } }
		public static readonly StepString sichCardiogenicShockPresence = new StepString("CardiogenicShockPresence");
		public ChoiceField CardiogenicShockPresence { get { return (ChoiceField)Fields[chCardiogenicShockPresence]; } }
		public static readonly StepString sichMyocardialNecrosisMarkIncrLev = new StepString("MyocardialNecrosisMarkIncrLev");
		public ChoiceField MyocardialNecrosisMarkIncrLev { get { return (ChoiceField)Fields[chMyocardialNecrosisMarkIncrLev]; } }
		public static readonly StepString sichCoronaryArteryBypass = new StepString("CoronaryArteryBypass");
		public ChoiceField CoronaryArteryBypass { get { return (ChoiceField)Fields[chCoronaryArteryBypass]; } }
		public static readonly StepString sichCoronaryBypassPercutaneous = new StepString("CoronaryBypassPercutaneous");
		public ChoiceField CoronaryBypassPercutaneous { get { return (ChoiceField)Fields[chCoronaryBypassPercutaneous]; } }
		public static readonly StepString sipCdaSectionConsultationAddinfoCardio = new StepString("CdaSectionConsultationAddinfoCardio");
		public CDA_SECTION_CONSULTATION_ADDINFO_CARDIO CdaSectionConsultationAddinfoCardio { get { return (CDA_SECTION_CONSULTATION_ADDINFO_CARDIO)Fields[pCdaSectionConsultationAddinfoCardio].Value; } set { Fields[pCdaSectionConsultationAddinfoCardio].Value = value; } }
		public static readonly StepString sipMyocardialInfarctionTypes = new StepString("MyocardialInfarctionTypes");
		/// <summary>
		/// EHR_RUS_JGNGHFVHJD comes from EHR.Entities, which is why that using directive is here.
		/// Like the section reference, it is read and written through the field's Value.
		/// </summary>
		public EHR_RUS_JGNGHFVHJD MyocardialInfarctionTypes { get { return (EHR_RUS_JGNGHFVHJD)Fields[pMyocardialInfarctionTypes].Value; } set { Fields[pMyocardialInfarctionTypes].Value = value; } }
		public static readonly StepString sicCardioOksLungsWheezCharacs = new StepString("CardioOksLungsWheezCharacs");
		/// <summary>
		/// This class has no validation override, so unlike the consilium plan sections no child
		/// paths are added for this list here.
		/// </summary>
		public ChildList CardioOksLungsWheezCharacs { get { return (ChildList)Fields[cCardioOksLungsWheezCharacs]; } }
		
		/// <summary>
		/// Получить новый объект сущности
		/// </summary>
		/// <param name="isNew">Отметить объект, как новый объект</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSULTATION_ADDINFO_CARDIO_OKS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses BaseObject's static lookup. A call with no arguments binds to
			// this overload with isNew true, because the other overload needs primaryKey.
			if (apartment == null)
				return (CDA_CONSULTATION_ADDINFO_CARDIO_OKS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CONSULTATION_ADDINFO_CARDIO_OKS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Apartment</param>
		/// <returns>Объект</returns>
		public static CDA_CONSULTATION_ADDINFO_CARDIO_OKS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any argument whose static type is bool goes to the overload above, so a key must
			// have a non-bool static type to reach this one.
			if (apartment == null)
				return (CDA_CONSULTATION_ADDINFO_CARDIO_OKS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONSULTATION_ADDINFO_CARDIO_OKS)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация сущности.
		/// Метод вызывается при создании объекта, но запись в базу не произведена
		/// </summary>
		protected override void Initialize()
		{
			// The base setup runs first, so the assignments below overwrite any default it leaves
			// in the choice fields instead of being overwritten by it.
			base.Initialize();
			// Each choice starts at 0, its _0 constant; the identifier, text fields, references
			// and child list keep whatever the base set.
			PainSyndrome.Value = 0;
			ShortnessBreath.Value = 0;
			Wheezing.Value = 0;
			NeckVeinsSwelling.Value = 0;
			CardiogenicShockPresence.Value = 0;
			MyocardialNecrosisMarkIncrLev.Value = 0;
			CoronaryArteryBypass.Value = 0;
			CoronaryBypassPercutaneous.Value = 0;
		}
	}
}
