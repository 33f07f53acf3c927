/*
 * Holds one component of a destination record: scalar dose fields plus references to a procedure,
 * the owning destination and drug entries. Field access goes through base.Fields keyed by the
 * string constants, and each StepString twin serves as a step when building attribute paths.
 * CalculateAttribute fills SummaryDose and UsingInFarmDoc on demand. GetStyle walks the sibling
 * components of the same ambulance event to flag a drug interaction. GetRequiredAttributes lists
 * the paths GetStyle reads, so the two must change together.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra;
using BASE = PriteTra.Description;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Компоненты назначения
	/// </summary>
	[Serializable]
	public partial class DESTINATION_COMPONENTS : AKUZDataObject
	{
		/// <summary>
		/// Each string constant names a field in base.Fields and is paired with a StepString
		/// holding the same text, used as a path step. aSummaryDose and aUsingInFarmDoc have no
		/// typed property; their values come only from CalculateAttribute.
		/// </summary>
		public const string aDose = "Dose";
		public static readonly PriteTra.Expression.StepString siaDose = new PriteTra.Expression.StepString("Dose");
		public const string aDestinationComponentsID = "DestinationComponentsID";
		public static readonly PriteTra.Expression.StepString siaDestinationComponentsID = new PriteTra.Expression.StepString("DestinationComponentsID");
		public const string aDosa = "Dosa";
		public static readonly PriteTra.Expression.StepString siaDosa = new PriteTra.Expression.StepString("Dosa");
		public const string aName = "Name";
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
		public const string aMinMaxDosa = "MinMaxDosa";
		public static readonly PriteTra.Expression.StepString siaMinMaxDosa = new PriteTra.Expression.StepString("MinMaxDosa");
		public const string aSideEffects = "SideEffects";
		public static readonly PriteTra.Expression.StepString siaSideEffects = new PriteTra.Expression.StepString("SideEffects");
		public const string aRestrictions = "Restrictions";
		public static readonly PriteTra.Expression.StepString siaRestrictions = new PriteTra.Expression.StepString("Restrictions");
		public const string aContraindications = "Contraindications";
		public static readonly PriteTra.Expression.StepString siaContraindications = new PriteTra.Expression.StepString("Contraindications");
		public const string chComponentType = "ComponentType";
		public static readonly PriteTra.Expression.StepString sichComponentType = new PriteTra.Expression.StepString("ComponentType");
		public const string pProcedurer = "Procedurer";
		public static readonly PriteTra.Expression.StepString sipProcedurer = new PriteTra.Expression.StepString("Procedurer");
		public const string pDestination = "Destination";
		public static readonly PriteTra.Expression.StepString sipDestination = new PriteTra.Expression.StepString("Destination");
		public const string pCMnn = "CMnn";
		public static readonly PriteTra.Expression.StepString sipCMnn = new PriteTra.Expression.StepString("CMnn");
		public const string pCTrn = "CTrn";
		public static readonly PriteTra.Expression.StepString sipCTrn = new PriteTra.Expression.StepString("CTrn");
		public const string pDoseView = "DoseView";
		public static readonly PriteTra.Expression.StepString sipDoseView = new PriteTra.Expression.StepString("DoseView");
		public const string pMedicationForms = "MedicationForms";
		public static readonly PriteTra.Expression.StepString sipMedicationForms = new PriteTra.Expression.StepString("MedicationForms");
		public const string aSummaryDose = "SummaryDose";
		public static readonly PriteTra.Expression.StepString siaSummaryDose = new PriteTra.Expression.StepString("SummaryDose");
		public const string aUsingInFarmDoc = "UsingInFarmDoc";
		public static readonly PriteTra.Expression.StepString siaUsingInFarmDoc = new PriteTra.Expression.StepString("UsingInFarmDoc");

		#region class _ComponentType
		/// <summary>
		/// Integer values of the ComponentType choice field, 0 and 1.
		/// </summary>
		public static class _ComponentType
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		/// <summary>
		/// The ComponentType value of a drug component (trade or generic name); the other value is a procedure. Ours: the
		/// tree gives the values 0 and 1 without names.
		/// </summary>
		public enum COMPONENT_TYPE
		{
			/// <summary>
			/// No member maps to _ComponentType._1, so casting a field value of 1 to COMPONENT_TYPE
			/// yields an unnamed enum value.
			/// </summary>
			Medicament = _ComponentType._0
		}
		#endregion

		public const string ObjectDescription = "Компоненты назначения";
		/// <summary>
		/// _Entity is the entity name that the public constructor and both GetInstance overloads
		/// hand to the framework.
		/// </summary>
		public const string _Entity = "AKUZ.DESTINATION_COMPONENTS";

		public DESTINATION_COMPONENTS() : base(_Entity)
		{
		}

		protected DESTINATION_COMPONENTS(string DataName) : base(DataName)
		{
		}

		protected DESTINATION_COMPONENTS(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Rebuilds the object from serialized data through the base constructor, as
		/// deserialization of a [Serializable] type requires.
		/// </summary>
		protected DESTINATION_COMPONENTS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory override that makes the base class produce a DESTINATION_COMPONENTS, passing
		/// description, apartment and key through unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new DESTINATION_COMPONENTS(od, apartment, pkValue);
		}
		
		/// <summary>
		/// The parameterless variant reuses this object's DataName, so the new object gets the same
		/// entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DESTINATION_COMPONENTS(DataName);
		}
		
		/// <summary>
		/// Scalar attributes return the field object itself, so callers go through its Value and
		/// IsNull. The reference attributes below instead return the field's Value cast to the
		/// entity type.
		/// </summary>
		public PriteTra.Common.Fields.StringField Dose
		{
			get { return (PriteTra.Common.Fields.StringField)base.Fields[aDose]; }
		}
		public PriteTra.Common.Fields.GuidField DestinationComponentsID
		{
			get { return (PriteTra.Common.Fields.GuidField)base.Fields[aDestinationComponentsID]; }
		}
		public PriteTra.Common.Fields.DecimalField Dosa
		{
			get { return (PriteTra.Common.Fields.DecimalField)base.Fields[aDosa]; }
		}
		/// <summary>
		/// The setter writes straight into the field; a null field value comes back from the cast
		/// as null.
		/// </summary>
		public AKUZ.Entities.PROCEDURE Procedurer
		{
			get { return (AKUZ.Entities.PROCEDURE)base.Fields[pProcedurer].Value; }
			set { base.Fields[pProcedurer].Value = value; }
		}
		public AKUZ.Entities.DESTINATION Destination
		{
			get { return (AKUZ.Entities.DESTINATION)base.Fields[pDestination].Value; }
			set { base.Fields[pDestination].Value = value; }
		}
		public PHARM.Entities.C_MNN CMnn
		{
			get { return (PHARM.Entities.C_MNN)base.Fields[pCMnn].Value; }
			set { base.Fields[pCMnn].Value = value; }
		}
		public PHARM.Entities.C_TRN CTrn
		{
			get { return (PHARM.Entities.C_TRN)base.Fields[pCTrn].Value; }
			set { base.Fields[pCTrn].Value = value; }
		}
		public PHARM.Entities.DOSE_VIEW DoseView
		{
			get { return (PHARM.Entities.DOSE_VIEW)base.Fields[pDoseView].Value; }
			set { base.Fields[pDoseView].Value = value; }
		}
		public PHARM.Entities.MEDICATION_FORMS MedicationForms
		{
			get { return (PHARM.Entities.MEDICATION_FORMS)base.Fields[pMedicationForms].Value; }
			set { base.Fields[pMedicationForms].Value = value; }
		}

		/// <summary>
		/// With no apartment the lookup uses the inherited static GetInstance, otherwise the given
		/// apartment's; the result is cast to this type. A bool argument binds to this overload,
		/// any other key to the primaryKey one.
		/// </summary>
		public static DESTINATION_COMPONENTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_COMPONENTS)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DESTINATION_COMPONENTS)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		public static DESTINATION_COMPONENTS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (DESTINATION_COMPONENTS)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DESTINATION_COMPONENTS)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected override void Initialize()
		{
			base.Initialize();
		}

		/// <summary>
		/// Вычисление атрибутов
		/// </summary>
		/// <param name="of">Атрибут объекта</param>
		/// <param name="step">Шаг до атрибута</param>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
		{
			// SummaryDose is the destination's Frequency times NumberMake, but only when no
			// Procedurer is set, both values are present and NumberType is 0. For example,
			// Frequency 3 and NumberMake 5 give 15. Every other case stores 0.
			if (of.Description.Name == DESTINATION_COMPONENTS.aSummaryDose)
			{
				if (this.Procedurer == null && this.Destination.Frequency.IsNull == false && this.Destination.NumberMake.IsNull == false &&
					this.Destination.NumberType.Value == 0)
				{
					of.Value = this.Destination.Frequency.Value*this.Destination.NumberMake.Value;
				}
				else
				{
					of.Value = 0;
				}
			}
			else if (of.Description.Name == DESTINATION_COMPONENTS.aUsingInFarmDoc)
			{
				// UsingInFarmDoc adds one "№<DocNumber> от <date>/ " piece per pharmacy-document
				// link of the destination, in collection order, with the trailing separator kept.
				// With no links the value is an empty string.
				string returnValue = string.Empty;
				if (this.Destination.FarmacyDocLinkDestinations.Count > 0)
				{
					foreach (FARMACY_DOC_LINK_DESTINATION link in this.Destination.FarmacyDocLinkDestinations)
					{
						// ToShortDateString formats the date by the current culture, so the text
						// differs between locales.
						returnValue += "№" + link.FarmacyDocument.DocNumber.Value.ToString() + " от " + link.FarmacyDocument.DateCreate.Date.ToShortDateString() + "/ ";
					}
				}
				of.Value = returnValue;
			}
			else
			{
				// All other calculated attributes fall back to the base implementation.
				base.CalculateAttribute(of, step);
			}
		}

		/// <summary>
		/// Получение необходимых для отображения атрибутов (используется для стилей)
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Необходимые атрибуты</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Only a StyleContext adds paths, and they mirror what GetStyle reads. They cover the
			// sibling components reached through Destination, ListOfDestination and AmbulanceEvent
			// with their CTrn and CMnn. They also cover the DrugInteractions of this component's
			// drug entries with PreparatMNN, PreparatTrn and Type. Changing what GetStyle reads
			// means changing these paths too.
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			if (context is StyleContext)
			{
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipDestination, DESTINATION.sipListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipCTrn }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipDestination, DESTINATION.sipListOfDestination, LIST_OF_DESTINATION.sipAmbulanceEvent, AMBULANCE_EVENT.siccMedicamentsOfEvents, DESTINATION_COMPONENTS.sipCMnn }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sipPreparatMNN }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sipPreparatTrn }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCMnn, PHARM.Entities.C_MNN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sichType }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_TRN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sipPreparatMNN }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_MNN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sipPreparatTrn }));
				requiredAttributes.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { DESTINATION_COMPONENTS.sipCTrn, PHARM.Entities.C_MNN.sicDrugInteractions, PHARM.Entities.DRUG_INTERACTION.sichType }));
			}

			return requiredAttributes;
		}

		/// <summary>
		/// Получение стиля
		/// </summary>
		/// <param name="styleType">Тип стиля</param>
		/// <param name="context">Контекст стиля</param>
		/// <returns></returns>
		public override string GetStyle(string styleType, string context)
		{
			// COLOR_TYPE returns "RED" as soon as this component's drug has a Type 1 interaction
			// with the drug of any other component in the same ambulance event.
			if (styleType == "COLOR_TYPE")
			{
				foreach (DESTINATION_COMPONENTS fd in this.Destination.ListOfDestination.AmbulanceEvent.cMedicamentsOfEvents)
				{
					// Skips comparing the component with itself.
					if (Equals(this, fd) == false)
					{
						// CTrn takes precedence: when it is set, only its interactions are checked
						// and CMnn is not consulted. A component with neither contributes nothing.
						if (CTrn != null)
						{
							foreach (BaseObject item in CTrn.DrugInteractions)
							{
								DRUG_INTERACTION di = (DRUG_INTERACTION)item;
								if (di.Type.Value == 1)
								{
									// An interaction matches when its PreparatTrn equals the other
									// component's CTrn, or its PreparatMNN equals the other's
									// CMnn. The non-null checks keep a missing preparat from
									// counting as a match. Example: a Type 1 interaction whose
									// PreparatMNN equals a sibling's CMnn gives RED.
									if ((di.PreparatTrn != null && Equals(di.PreparatTrn, fd.CTrn)) || (di.PreparatMNN != null && Equals(fd.CMnn, di.PreparatMNN)))
									{
										return "RED";
									}
								}
							}
						}
						else if (CMnn != null)
						{
							foreach (BaseObject item in CMnn.DrugInteractions)
							{
								DRUG_INTERACTION di = (DRUG_INTERACTION)item;
								if (di.Type.Value == 1)
								{
									if ((di.PreparatTrn != null && Equals(di.PreparatTrn, fd.CTrn)) || (di.PreparatMNN != null && Equals(fd.CMnn, di.PreparatMNN)))
									{
										return "RED";
									}
								}
							}
						}
					}
				}
			}

			// Reached for other style types, or when no interaction matched.
			return base.GetStyle(styleType, context);
		}
	}
}
