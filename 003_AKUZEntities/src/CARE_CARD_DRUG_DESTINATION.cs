/*
 * Extends an anesthesia order with a diluent, which has its own trade name, form, dose and volume,
 * and adds the delivery route and speed as choice fields. CalculateAttribute builds
 * DiluentFullName with the same rules the base class uses for the drug name, and passes all other
 * attributes, DrugFullNameString included, to the base calculation. The override of
 * GetPathCollectionCareCardDestination keeps the base fetch paths and appends a group for the
 * diluent and delivery fields, so FetchCareCardDestination on this type loads both.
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
	/// <summary>Класс объекта Препараты для болюсного введения</summary>
	[Serializable()]
	public class CARE_CARD_DRUG_DESTINATION: CARE_CARD_DESTINATION
	{
		/// <summary>
		/// Field names used as Fields keys. DiluentFullName has no property and is filled only by
		/// CalculateAttribute.
		/// </summary>
		public const string aDiluentVolume = "DiluentVolume";
		public const string aDiluentDose = "DiluentDose";
		public const string chDrugWay = "DrugWay";
		public const string chDrugSpeed = "DrugSpeed";
		public const string pDiluentEhrRus9a9g09e8kl = "DiluentEhrRus9a9g09e8kl";
		public const string pDiluentCTrn = "DiluentCTrn";
		public const string pDiluentMedicationForms = "DiluentMedicationForms";
		public const string aDiluentFullName = "DiluentFullName";
		/// <summary>
		/// Hide the base constants so this type is created and looked up under its own entity name
		/// rather than the base destination's.
		/// </summary>
		public new const string ObjectDescription = "Препараты для болюсного введения";
		public new const string _Entity = "AKUZ.CARE_CARD_DRUG_DESTINATION";

		/// <summary>
		/// Step forms of the names, used in the diluent path group built below.
		/// </summary>
		public static readonly StepString siaDiluentVolume = new StepString(aDiluentVolume);
		public static readonly StepString siaDiluentDose = new StepString(aDiluentDose);
		public static readonly StepString sichDrugWay = new StepString(chDrugWay);
		public static readonly StepString sichDrugSpeed = new StepString(chDrugSpeed);
		public static readonly StepString sipDiluentEhrRus9a9g09e8kl = new StepString(pDiluentEhrRus9a9g09e8kl);
		public static readonly StepString sipDiluentCTrn = new StepString(pDiluentCTrn);
		public static readonly StepString sipDiluentMedicationForms = new StepString(pDiluentMedicationForms);
		public static readonly StepString siaDiluentFullName = new StepString(aDiluentFullName);
		/// <summary>
		/// The public constructor passes this class's _Entity up through CARE_CARD_DESTINATION's
		/// protected constructor, so the instance carries this entity name.
		/// </summary>
		public CARE_CARD_DRUG_DESTINATION() : base(_Entity) {}
		protected CARE_CARD_DRUG_DESTINATION(string DataName) : base(DataName) {}
		protected CARE_CARD_DRUG_DESTINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CARE_CARD_DRUG_DESTINATION(SerializationInfo info, StreamingContext context) : base(info,context) {}

		/// <summary>
		/// Factory overrides returning this class, so framework-built objects are not produced as
		/// the base destination type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) => new CARE_CARD_DRUG_DESTINATION(od, apartment, pkValue);
		protected override PriteTra.Common.BaseObject KernelGetObject() => new CARE_CARD_DRUG_DESTINATION(this.DataName);

		/// <summary>Объем растворителя</summary>
		public IntField DiluentVolume => (IntField)Fields[aDiluentVolume];
		/// <summary>Доза растворителя</summary>
		public StringField DiluentDose => (StringField)Fields[aDiluentDose];
		/// <summary>Способ доставки препарата</summary>
		public ChoiceField DrugWay => (ChoiceField)Fields[chDrugWay];
		/// <summary>Скорость введения препарата</summary>
		public ChoiceField DrugSpeed => (ChoiceField)Fields[chDrugSpeed];
		/// <summary>Растворитель для медицинского применения</summary>
		public EHR.Entities.EHR_RUS_9A9G09E8KL DiluentEhrRus9a9g09e8kl { get => (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[pDiluentEhrRus9a9g09e8kl].Value; set => Fields[pDiluentEhrRus9a9g09e8kl].Value = value; }
		/// <summary>Торговое наименование растворителя</summary>
		public PHARM.Entities.C_TRN DiluentCTrn { get => (PHARM.Entities.C_TRN)Fields[pDiluentCTrn].Value; set => Fields[pDiluentCTrn].Value = value; }
		/// <summary>Лекарственная форма растворителя</summary>
		public PHARM.Entities.MEDICATION_FORMS DiluentMedicationForms { get => (PHARM.Entities.MEDICATION_FORMS)Fields[pDiluentMedicationForms].Value; set => Fields[pDiluentMedicationForms].Value = value; }

		/// <summary>
		/// Codes for DrugSpeed. Although the class summary speaks of bolus drugs, the field can
		/// hold either bolus (0) or infusion (1).
		/// </summary>
		public static class _DrugSpeed
		{
			/// <summary>Болюсно</summary>
			public const int _0 = 0;
			/// <summary>Инфузионно</summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// Only two routes are coded; a field value outside 0 and 1 matches neither constant.
		/// </summary>
		public static class _DrugWay
		{
			/// <summary>Внутривенно</summary>
			public const int _0 = 0;
			/// <summary>Внутримышечно</summary>
			public const int _1 = 1;
		}

		/// <summary>Вычисление полей-выражений</summary>
		/// <param name="of">Атрибут объекта</param>
		/// <param name="step">Ссылка</param>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			// Only DiluentFullName is computed in this override; every other name falls to the
			// default branch.
			switch (of.Description.Name)
			{
				case aDiluentFullName:
					// Applies the drug-name rule to the diluent fields: empty when no diluent
					// trade name is set, otherwise the name, the MNN name in parentheses, the form
					// and DiluentDose. For example, diluent trade name S with no MNN, form F and
					// dose 10 ml gives S F 10 ml.
					string diluentFullName = string.Empty;
					if (this.DiluentCTrn != null)
					{
						if (!this.DiluentCTrn.NameRus.IsNull)
							diluentFullName += this.DiluentCTrn.NameRus.Value;
						if (this.DiluentCTrn.CMnn != null && !this.DiluentCTrn.CMnn.NameRus.IsNull)
							diluentFullName += "(" + this.DiluentCTrn.CMnn.NameRus.Value + ")";
						if (this.DiluentMedicationForms != null)
							diluentFullName += " " + this.DiluentMedicationForms.Name.Value;
						if (!DiluentDose.IsNull)
							diluentFullName += " " + DiluentDose.Value;
					}
					// Stored in the field so the value reads like any other attribute.
					of.Value = diluentFullName;
					break;
				default:
					// Everything else, DrugFullNameString included, is handled by
					// CARE_CARD_DESTINATION's calculation.
					base.CalculateAttribute(of, step);
					break;
			}
		}

		/// <summary>Получение экземпляра объекта Препараты для болюсного введения</summary>
		/// <param name="isNew">Является ли данный экземпляр новым</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Препараты для болюсного введения</returns>
		public static new CARE_CARD_DRUG_DESTINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Marked new because the base destination class declares the same overload. The
			// routing is the same as in the base, and the cast throws if another type comes back.
			if (apartment == null)
				return (CARE_CARD_DRUG_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CARE_CARD_DRUG_DESTINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получение экземпляра объекта Препараты для болюсного введения</summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Оболочка</param>
		/// <returns>Экземпляр объекта Препараты для болюсного введения</returns>
		public static new CARE_CARD_DRUG_DESTINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Primary-key lookup with the same apartment routing, returning this subtype.
			if (apartment == null)
				return (CARE_CARD_DRUG_DESTINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CARE_CARD_DRUG_DESTINATION)apartment.GetInstance(_Entity, primaryKey);
		}

		public override PathsCollection GetPathCollectionCareCardDestination()
		{
			// Starts from the base list so the drug fields are still fetched, then appends the
			// diluent paths as one nested collection.
			PathsCollection pc = base.GetPathCollectionCareCardDestination();
			PathsCollection diluentPaths = new PathsCollection();
			// Each diluent path opens with a StepAs step for this class's entity name before the
			// attribute step, since these attributes are declared on this type and not on
			// CARE_CARD_DESTINATION.
			diluentPaths.Add(new Path(new StepAs(_Entity), siaDiluentFullName));
			diluentPaths.Add(new Path(new StepAs(_Entity), sipDiluentEhrRus9a9g09e8kl));
			diluentPaths.Add(new Path(new StepAs(_Entity), siaDiluentVolume));
			diluentPaths.Add(new Path(new StepAs(_Entity), sichDrugSpeed));
			diluentPaths.Add(new Path(new StepAs(_Entity), sichDrugWay));
			pc.Add(diluentPaths);

			return pc;
		}
	}
}
