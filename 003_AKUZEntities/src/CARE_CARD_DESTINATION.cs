/*
 * Models one order given during anesthesia, linked to a CARE_CARD_MEASUREMENT and naming a drug
 * through a trade name, a medication form and a dose. Besides typed accessors over the inherited
 * Fields collection, it computes the display string DrugFullNameString in CalculateAttribute.
 * FetchCareCardDestination loads the fields listed by the virtual
 * GetPathCollectionCareCardDestination. Derived classes extend both the path list and the
 * calculation, so fetching a derived instance also brings in their extra fields.
 */
using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using VCLib.Entities;
using VCLib.Expressions;
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using PriteTra.Description;
using PHARM.Entities;
using System.Xml.Serialization;

namespace AKUZ.Entities
{
	/// <summary>Класс объекта Назначение для анестезии</summary>
	[Serializable()]
	public class CARE_CARD_DESTINATION: AKUZDataObject
	{
		/// <summary>
		/// Field names used as Fields keys. DrugFullNameString has no property of its own and gets
		/// its value only from CalculateAttribute.
		/// </summary>
		public const string aCareCardDestinationID = "CareCardDestinationID";
		public const string aDose = "Dose";
		public const string aDrugVolume = "DrugVolume";
		public const string pCareCardMeasurement = "CareCardMeasurement";
		public const string pDrugEhrRus9a9g09e8kl = "DrugEhrRus9a9g09e8kl";
		public const string pUserAnestheticTemplate = "UserAnestheticTemplate";
		public const string pCTrn = "CTrn";
		public const string pMedicationForms = "MedicationForms";
		public const string aDrugFullNameString = "DrugFullNameString";
		/// <summary>
		/// Hide the base constants; _Entity decides the entity type used by the constructor and
		/// both GetInstance overloads.
		/// </summary>
		public new const string ObjectDescription = "Назначение для анестезии";
		public new const string _Entity = "AKUZ.CARE_CARD_DESTINATION";

		/// <summary>
		/// Step forms of the names, used as path elements in GetPathCollectionCareCardDestination
		/// alongside the related classes' own steps.
		/// </summary>
		public static readonly StepString siaCareCardDestinationID = new StepString(aCareCardDestinationID);
		public static readonly StepString siaDose = new StepString(aDose);
		public static readonly StepString siaDrugVolume = new StepString(aDrugVolume);
		public static readonly StepString sipCareCardMeasurement = new StepString(pCareCardMeasurement);
		public static readonly StepString sipDrugEhrRus9a9g09e8kl = new StepString(pDrugEhrRus9a9g09e8kl);
		public static readonly StepString sipUserAnestheticTemplate = new StepString(pUserAnestheticTemplate);
		public static readonly StepString sipCTrn = new StepString(pCTrn);
		public static readonly StepString sipMedicationForms = new StepString(pMedicationForms);
		public static readonly StepString siaDrugFullNameString = new StepString(aDrugFullNameString);
		public CARE_CARD_DESTINATION() : base(_Entity) {}
		protected CARE_CARD_DESTINATION(string DataName) : base(DataName) {}
		protected CARE_CARD_DESTINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CARE_CARD_DESTINATION(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
		/// Factory overrides returning CARE_CARD_DESTINATION. Each subclass overrides them again so
		/// that its own type is produced.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) => new CARE_CARD_DESTINATION(od, apartment, pkValue);
		protected override PriteTra.Common.BaseObject KernelGetObject() => new CARE_CARD_DESTINATION(this.DataName);

		/// <summary>Назначение для карты анестезиологического наблюдения</summary>
		public GuidField CareCardDestinationID => (GuidField)Fields[aCareCardDestinationID];
		/// <summary>Доза</summary>
		public StringField Dose => (StringField)Fields[aDose];
		/// <summary>Объем жидкости для введения</summary>
		public DecimalField DrugVolume => (DecimalField)Fields[aDrugVolume];
		/// <summary>Измерение в карте анестезии</summary>
		public CARE_CARD_MEASUREMENT CareCardMeasurement { get => (CARE_CARD_MEASUREMENT)Fields[pCareCardMeasurement].Value; set => Fields[pCareCardMeasurement].Value = value; }
		/// <summary>Препарат для медицинского применения</summary>
		public EHR.Entities.EHR_RUS_9A9G09E8KL DrugEhrRus9a9g09e8kl { get => (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pDrugEhrRus9a9g09e8kl].Value; set => Fields[pDrugEhrRus9a9g09e8kl].Value = value; }
		/// <summary>Пользователький анестезиологический шаблон</summary>
		public USER_ANESTHETIC_TEMPLATE UserAnestheticTemplate { get => (USER_ANESTHETIC_TEMPLATE)Fields[pUserAnestheticTemplate].Value; set => Fields[pUserAnestheticTemplate].Value = value; }
		/// <summary>Торговое наименование препарата</summary>
		public PHARM.Entities.C_TRN CTrn { get => (PHARM.Entities.C_TRN)Fields[pCTrn].Value; set => Fields[pCTrn].Value = value; }
		/// <summary>Лекарственные формы лекарственных препаратов</summary>
		public PHARM.Entities.MEDICATION_FORMS MedicationForms { get => (PHARM.Entities.MEDICATION_FORMS)Fields[pMedicationForms].Value; set => Fields[pMedicationForms].Value = value; }

		/// <summary>Получение экземпляра объекта Назначение для анестезии</summary>
		/// <param name="isNew">Является ли данный экземпляр новым</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Назначение для анестезии</returns>
		public static CARE_CARD_DESTINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Routes through the static object layer when no apartment is given, otherwise through
			// the apartment. The cast throws if the returned object is not a
			// CARE_CARD_DESTINATION.
			if (apartment == null)
				return (CARE_CARD_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CARE_CARD_DESTINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получение экземпляра объекта Назначение для анестезии</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Назначение для анестезии</returns>
		public static new CARE_CARD_DESTINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Primary-key lookup with the same apartment routing; this overload hides the
			// inherited one of the same signature.
			if (apartment == null)
				return (CARE_CARD_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CARE_CARD_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>Получить список полей "Назначения на мероприятия в операционном блоке" для доставки</summary>
		public void FetchCareCardDestination()
		{
			// The path list is assigned before Fetch is called. Because the path method is
			// virtual, a derived instance assigns its extended list here without overriding this
			// method.
			FetchAttributes = GetPathCollectionCareCardDestination();
			Fetch(false);
		}

		public virtual PathsCollection GetPathCollectionCareCardDestination()
		{
			// Lists the drug volume, the calculated full name, the drug reference and the MNN
			// Russian name reached through the trade name. CalculateAttribute reads that MNN name
			// when it builds the full name.
			PathsCollection pc = new PathsCollection();
			pc.Add(new Path(siaDrugVolume));
			// A three-step path: trade name, then its CMnn, then CMnn's NameRus.
			pc.Add(new Path(sipCTrn, C_TRN.sipCMnn, C_MNN.siaNameRus));
			pc.Add(new Path(siaDrugFullNameString));
			pc.Add(new Path(sipDrugEhrRus9a9g09e8kl));
			return pc;
		}

		/// <summary>Вычисление полей-выражений</summary>
		/// <param name="of">Атрибут объекта</param>
		/// <param name="step">Ссылка</param>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			// Dispatches on the attribute's name. Only DrugFullNameString is computed here; every
			// other attribute goes to the base class.
			switch (of.Description.Name)
			{
				case aDrugFullNameString:
					// Starts empty, so with no trade name set the result is an empty string even
					// if Dose has a value.
					string drugFullNameString = string.Empty;
					if (this.CTrn != null)
					{
						// Parts are appended in this order: trade name, MNN name in parentheses
						// with no space before it, form name, then dose. Each part is skipped when
						// its source is absent. For example, trade name A, MNN B, form F and dose
						// 5 mg give A(B) F 5 mg; with no MNN the result is A F 5 mg.
						if (!this.CTrn.NameRus.IsNull)
							drugFullNameString += this.CTrn.NameRus.Value;
						if (this.CTrn.CMnn != null && !this.CTrn.CMnn.NameRus.IsNull)
							drugFullNameString += "(" + this.CTrn.CMnn.NameRus.Value + ")";
						if (this.MedicationForms != null)
							drugFullNameString += " " + this.MedicationForms.Name.Value;
						if (!Dose.IsNull)
							drugFullNameString += " " + Dose.Value;
					}
					// The built string is stored in the field itself, so readers of
					// DrugFullNameString see it as an ordinary value.
					of.Value = drugFullNameString;
					break;
				default:
					base.CalculateAttribute(of, step);
					break;
			}
		}
	}
}
