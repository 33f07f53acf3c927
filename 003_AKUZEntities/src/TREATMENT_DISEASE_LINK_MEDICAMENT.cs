/*
 * Describes one link between a disease treatment and a medicament as a platform data object. Each
 * attribute has three parts: a string name constant, a StepString used to build paths, and a typed
 * property that reads the matching entry of Fields by that name. References to other entities are
 * read from and written to Fields[...].Value and cast on read; child collections are exposed as
 * ChildList. In a style context the class asks for the LinkType of its factor children, and
 * GetStyle uses that LinkType to pick RED or GREEN. New objects start with Active set to false,
 * and comparison orders links by the FactorsPresence code.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using OBSC.Entities;
	using EHR.Entities;
	using PHARM.Entities;
	using SELSARIA.Entities;

	/// <summary>
	/// Связь лечения с препаратами
	/// </summary>
	[Serializable]
	public class TREATMENT_DISEASE_LINK_MEDICAMENT: AKUZDataObject, IComparable<TREATMENT_DISEASE_LINK_MEDICAMENT>
	{
		public const string ObjectDescription = "Связь лечения с препаратами";
		/// <summary>
		/// Entity name passed to the public constructor and to every GetInstance lookup in this
		/// class, so it must match the name under which these objects are requested.
		/// </summary>
		public const string _Entity = "AKUZ.TREATMENT_DISEASE_LINK_MEDICAMENT";

		#region Конструкторы

		public TREATMENT_DISEASE_LINK_MEDICAMENT() : base(_Entity) {}

		protected TREATMENT_DISEASE_LINK_MEDICAMENT(string DataName) : base(DataName) {}

		protected TREATMENT_DISEASE_LINK_MEDICAMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected TREATMENT_DISEASE_LINK_MEDICAMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Factory override that returns a new instance of this concrete class for the given
		/// description, apartment and key, so objects built through the base type have this type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new TREATMENT_DISEASE_LINK_MEDICAMENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than _Entity, so an object created under another
			// data name keeps that name in the copy.
			return new TREATMENT_DISEASE_LINK_MEDICAMENT(DataName);
		}

		#endregion

		#region Поля и атрибуты сущности

		public const string aTreatmentDiseaseLinkMedicamentID = "TreatmentDiseaseLinkMedicamentID";
		/// <summary>
		/// The StepString form of each name is what Path objects are built from, as in
		/// GetRequiredAttributes.
		/// </summary>
		public static readonly StepString siaTreatmentDiseaseLinkMedicamentID = new StepString(aTreatmentDiseaseLinkMedicamentID);
		/// <summary>
		/// TreatmentDiseaseLinkMedicamentID
		/// </summary>
		public GuidField TreatmentDiseaseLinkMedicamentID { get { return (GuidField) Fields[aTreatmentDiseaseLinkMedicamentID]; } }

		public const string aDispName = "DispName";
		public static readonly StepString siaDispName = new StepString(aDispName);

		public const string aActive = "Active";
		public static readonly StepString siaActive = new StepString(aActive);
		/// <summary>
		/// Действующее
		/// </summary>
		public BoolField Active { get { return (BoolField) Fields[aActive]; } }
		
		public const string aComment = "Comment";
		public static readonly StepString siaComment = new StepString(aComment);
		/// <summary>
		/// Коментарий
		/// </summary>
		public StringField Comment { get { return (StringField) Fields[aComment]; } }

		public const string aRegimen = "Regimen";
		public static readonly StepString siaRegimen = new StepString(aRegimen);
		/// <summary>
		/// Режим
		/// </summary>
		public StringField Regimen { get { return (StringField) Fields[aRegimen]; } }

		public const string aDosa = "Dosa";
		public static readonly StepString siaDosa = new StepString(aDosa);
		/// <summary>
		/// Разовая дозировка
		/// </summary>
		public DecimalField Dosa { get { return (DecimalField) Fields[aDosa]; } }

		public const string chFactorsPresence = "FactorsPresence";
		public static readonly StepString sichFactorsPresence = new StepString(chFactorsPresence);
		/// <summary>
		/// Наличие факторов
		/// </summary>
		public ChoiceField FactorsPresence { get { return (ChoiceField) Fields[chFactorsPresence]; } }
		/// <summary>
		/// Integer codes for the FactorsPresence choice field. CompareTo compares these values
		/// directly, so their numeric order is the sort order.
		/// </summary>
		public static class _FactorsPresence
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		public const string pAtc = "Atc";
		public static readonly StepString sipAtc = new StepString(pAtc);
		/// <summary>
		/// Классификатор АТХ
		/// </summary>
		public EHR_RUS_M00002 Atc { get { return (EHR_RUS_M00002) Fields[pAtc].Value; } set { Fields[pAtc].Value = value; } }

		public const string pCMnn = "CMnn";
		public static readonly StepString sipCMnn = new StepString(pCMnn);
		/// <summary>
		/// Медикамент
		/// </summary>
		public C_MNN CMnn { get { return (C_MNN) Fields[pCMnn].Value; } set { Fields[pCMnn].Value = value; } }

		public const string pCTrn = "CTrn";
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		/// <summary>
		/// Торговое наименование (BaseC.TRN)
		/// </summary>
		public C_TRN CTrn { get { return (C_TRN) Fields[pCTrn].Value; } set { Fields[pCTrn].Value = value; } }

		public const string pTreatmentDisease = "TreatmentDisease";
		public static readonly StepString sipTreatmentDisease = new StepString(pTreatmentDisease);
		public TREATMENT_DISEASE TreatmentDisease { get { return (TREATMENT_DISEASE) Fields[pTreatmentDisease].Value; } set { Fields[pTreatmentDisease].Value = value; } }

		public const string pDestination = "Destination";
		public static readonly StepString sipDestination = new StepString(pDestination);
		public DESTINATION Destination { get { return (DESTINATION) Fields[pDestination].Value; } set { Fields[pDestination].Value = value; } }

		public const string pDoseView = "DoseView";
		public static readonly StepString sipDoseView = new StepString(pDoseView);
		public DOSE_VIEW DoseView { get { return (DOSE_VIEW) Fields[pDoseView].Value; } set { Fields[pDoseView].Value = value; } }

		public const string pMedicationForms = "MedicationForms";
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public MEDICATION_FORMS MedicationForms { get { return (MEDICATION_FORMS) Fields[pMedicationForms].Value; } set { Fields[pMedicationForms].Value = value; } }

		public const string pEhrRusVls373 = "EhrRusVls373";
		public static readonly StepString sipEhrRusVls373 = new StepString(pEhrRusVls373);
		public EHR_RUS_VLS373 EhrRusVls373 { get { return (EHR_RUS_VLS373) Fields[pEhrRusVls373].Value; } set { Fields[pEhrRusVls373].Value = value; } }

		public const string cObjectLinkMedicalFactorss = "ObjectLinkMedicalFactorss";
		public static readonly StepString sicObjectLinkMedicalFactorss = new StepString(cObjectLinkMedicalFactorss);
		/// <summary>
		/// Факторы лечения
		/// </summary>
		public ChildList ObjectLinkMedicalFactorss { get { return (ChildList) Fields[cObjectLinkMedicalFactorss]; } }

		#endregion

		#region Методы

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа
		/// </summary>
		/// <param name="isNew">создать экземпляр в памяти</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_LINK_MEDICAMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the static base lookup is used; with one, the apartment's own
			// GetInstance is used. Either result is cast to this class.
			return apartment == null ? (TREATMENT_DISEASE_LINK_MEDICAMENT) GetInstance(_Entity, isNew) : (TREATMENT_DISEASE_LINK_MEDICAMENT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Создает указатель на экземпляр объекта заданного типа по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <returns>указатель на экземпляр объекта</returns>
		public static TREATMENT_DISEASE_LINK_MEDICAMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing as the overload above, but the object is looked up by its primary key
			// instead of being created.
			return apartment == null ? (TREATMENT_DISEASE_LINK_MEDICAMENT) GetInstance(_Entity, primaryKey) : (TREATMENT_DISEASE_LINK_MEDICAMENT)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// Инициализация только что созданного
		/// </summary>
		protected override void Initialize()
		{
			// Runs after base initialization, so Active ends as false whatever the base set.
			base.Initialize();
			// Установка признака актуальности
			Active.Value = false;
		}


		/// <summary>
		/// Возвращает атрибуты, необходимые в данном контексте
		/// </summary>
		/// <param name="context">Контекст, для которого формируется список требуемых атрибутоы</param>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var result = base.GetRequiredAttributes(context);

			// In a style context the LinkType of every factor child is requested, because GetStyle
			// reads that attribute.
			if (context is StyleContext)
			{
				result.Add(new Path(sicObjectLinkMedicalFactorss, OBJECT_LINK_MEDICAL_FACTORS.sichLinkType));
			}

			return result;
		}

		/// <summary>
		/// Возвращает стиль по умолчанию из ресурсов
		/// </summary>
		public override string GetStyle(string styleType, string context)
		{
			// Applies only to COLOR_TYPE with at least one factor. An empty list falls through to
			// the base style, so index 0 is never read on an empty list.
			if (styleType == "COLOR_TYPE" && ObjectLinkMedicalFactorss.Count > 0)
			{
				// The return value is ignored and index 0 is read next, so the sort reorders the
				// child list itself and leaves it in that order.
				ObjectLinkMedicalFactorss.Sort(new PathsList(new Path(OBJECT_LINK_MEDICAL_FACTORS.sichLinkType)));

				// Example: if the first child after sorting has LinkType _LinkType._0, the result
				// is RED; any other first value gives GREEN.
				if (((OBJECT_LINK_MEDICAL_FACTORS)ObjectLinkMedicalFactorss[0]).LinkType.Value == OBJECT_LINK_MEDICAL_FACTORS._LinkType._0)
					return "RED";
				
				return "GREEN";
			}

			return base.GetStyle(styleType, context);
		}

		/// <summary>
		/// Переопределение загрузки для моментальной записи ФР в объект
		/// </summary>
		protected override void Load()
		{
			base.Load();
			// Marks FactorsPresence as read once base.Load has filled the fields.
			Fields[sichFactorsPresence].WasReaded = true;
		}

		/// <summary>
		/// An explicit implementation, reachable only through IComparable. A null argument, or a
		/// null FactorsPresence on either side, gives 0 (equal). Example: codes 1 and 2 give a
		/// negative result, so 1 sorts first.
		/// </summary>
		int IComparable<TREATMENT_DISEASE_LINK_MEDICAMENT>.CompareTo(TREATMENT_DISEASE_LINK_MEDICAMENT tdlm)
		{
			if (tdlm != null && !tdlm.FactorsPresence.IsNull && !FactorsPresence.IsNull)
			{
				return FactorsPresence.Value.CompareTo(tdlm.FactorsPresence.Value);
			}

			return 0;
		}

		#endregion
	}
}
