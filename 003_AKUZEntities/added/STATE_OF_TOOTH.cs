/*
 * Defines STATE_OF_TOOTH, the recorded state of one tooth. It has five references: a TOOTH, a
 * TOOTH_CARD, an event typed as EVENT_BASE, a POST and, in the client-form region, a
 * MEDICAL_EXAMINATION. Alongside them are an ActualDate, a Descr text, an Odontolith flag and
 * eleven choice fields: TypeTooth, GeneralCondition, StateOfGum, Part1–Part5 and
 * RootOne–RootThree. References read and write their field's Value. Every other attribute is
 * returned as its typed field object. Each attribute has a matching StepString, and instances come
 * from the GetInstance pair.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class STATE_OF_TOOTH : AKUZDataObject
	{
		#region Attributes names
		public const string aStateOfToothID = "StateOfToothID";
		public const string pTooth = "Tooth";
		public const string pToothCard = "ToothCard";
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public const string pPost = "Post";
		public const string aActualDate = "ActualDate";
		public const string aDescr = "Descr";
		public const string aOdontolith = "Odontolith";
		public const string chTypeTooth = "TypeTooth";
		public const string chGeneralCondition = "GeneralCondition";
		public const string chStateOfGum = "StateOfGum";
		public const string chPart1 = "Part1";
		public const string chPart2 = "Part2";
		public const string chPart3 = "Part3";
		public const string chPart4 = "Part4";
		public const string chPart5 = "Part5";
		public const string chRootOne = "RootOne";
		public const string chRootTwo = "RootTwo";
		public const string chRootThree = "RootThree";
		#endregion

		#region Object description
		public const string ObjectDescription = "Состояние зуба";
		public const string _Entity = "AKUZ.STATE_OF_TOOTH";
		#endregion

		#region Constructors
		public STATE_OF_TOOTH() : base(_Entity)
		{
		}

		protected STATE_OF_TOOTH(string DataName) : base(DataName)
		{
		}

		protected STATE_OF_TOOTH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected STATE_OF_TOOTH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new STATE_OF_TOOTH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new STATE_OF_TOOTH(DataName);
		}
		#endregion

		#region Fields
		public GuidField StateOfToothID
		{
			get { return (GuidField)Fields[aStateOfToothID]; }
		}

		/// <summary>
		/// Returns the tooth, or null while unset. The setter stores the object with no check
		/// against ToothCard.
		/// </summary>
		public TOOTH Tooth
		{
			get { return (TOOTH)Fields[pTooth].Value; }
			set { Fields[pTooth].Value = value; }
		}

		public TOOTH_CARD ToothCard
		{
			get { return (TOOTH_CARD)Fields[pToothCard].Value; }
			set { Fields[pToothCard].Value = value; }
		}

		/// <summary>
		/// The property is typed as EVENT_BASE, so any Value that casts to EVENT_BASE reads back.
		/// Code that needs a narrower event type must cast again.
		/// </summary>
		public EVENT_BASE AmbulanceEvent
		{
			get { return (EVENT_BASE)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}

		/// <summary>
		/// POST is kept as a reference like the others, and its setter writes Value directly.
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public DateTimeField ActualDate
		{
			get { return (DateTimeField)Fields[aActualDate]; }
		}

		public StringField Descr
		{
			get { return (StringField)Fields[aDescr]; }
		}

		/// <summary>
		/// Odontolith is a BoolField, held as a flag.
		/// </summary>
		public BoolField Odontolith
		{
			get { return (BoolField)Fields[aOdontolith]; }
		}

		/// <summary>
		/// ChoiceField properties return the field itself. The allowed values are not declared in
		/// this class.
		/// </summary>
		public ChoiceField TypeTooth
		{
			get { return (ChoiceField)Fields[chTypeTooth]; }
		}

		public ChoiceField GeneralCondition
		{
			get { return (ChoiceField)Fields[chGeneralCondition]; }
		}

		public ChoiceField StateOfGum
		{
			get { return (ChoiceField)Fields[chStateOfGum]; }
		}

		/// <summary>
		/// Part1–Part5 and RootOne–RootThree are fixed, separately named slots. The class offers no
		/// list over them, so code that walks them must name each property.
		/// </summary>
		public ChoiceField Part1
		{
			get { return (ChoiceField)Fields[chPart1]; }
		}

		public ChoiceField Part2
		{
			get { return (ChoiceField)Fields[chPart2]; }
		}

		public ChoiceField Part3
		{
			get { return (ChoiceField)Fields[chPart3]; }
		}

		public ChoiceField Part4
		{
			get { return (ChoiceField)Fields[chPart4]; }
		}

		public ChoiceField Part5
		{
			get { return (ChoiceField)Fields[chPart5]; }
		}

		public ChoiceField RootOne
		{
			get { return (ChoiceField)Fields[chRootOne]; }
		}

		public ChoiceField RootTwo
		{
			get { return (ChoiceField)Fields[chRootTwo]; }
		}

		public ChoiceField RootThree
		{
			get { return (ChoiceField)Fields[chRootThree]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments this creates a new instance outside any apartment. A key argument
		/// selects the other overload.
		/// </summary>
		public static STATE_OF_TOOTH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (STATE_OF_TOOTH)BaseObject.GetInstance(_Entity, isNew) : (STATE_OF_TOOTH)apartment.GetInstance(_Entity, isNew);
		}

		public static STATE_OF_TOOTH GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (STATE_OF_TOOTH)BaseObject.GetInstance(_Entity, primaryKey) : (STATE_OF_TOOTH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Steps follow the constants' prefixes: sia for attributes, sip for references, sich for
		/// choices.
		/// </summary>
		public static readonly StepString siaStateOfToothID = new StepString(aStateOfToothID);
		public static readonly StepString sipTooth = new StepString(pTooth);
		public static readonly StepString sipToothCard = new StepString(pToothCard);
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString siaActualDate = new StepString(aActualDate);
		public static readonly StepString siaDescr = new StepString(aDescr);
		public static readonly StepString siaOdontolith = new StepString(aOdontolith);
		public static readonly StepString sichTypeTooth = new StepString(chTypeTooth);
		public static readonly StepString sichGeneralCondition = new StepString(chGeneralCondition);
		public static readonly StepString sichStateOfGum = new StepString(chStateOfGum);
		public static readonly StepString sichPart1 = new StepString(chPart1);
		public static readonly StepString sichPart2 = new StepString(chPart2);
		public static readonly StepString sichPart3 = new StepString(chPart3);
		public static readonly StepString sichPart4 = new StepString(chPart4);
		public static readonly StepString sichPart5 = new StepString(chPart5);
		public static readonly StepString sichRootOne = new StepString(chRootOne);
		public static readonly StepString sichRootTwo = new StepString(chRootTwo);
		public static readonly StepString sichRootThree = new StepString(chRootThree);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// MedicalExamination is declared in its own region with global:: names but uses the same
		/// Fields/Value pattern. Its step sipMedicalExamination lives here rather than in the step
		/// region above.
		/// </summary>
		public const string pMedicalExamination = "MedicalExamination";
		public global::AKUZ.Entities.MEDICAL_EXAMINATION MedicalExamination
		{
			get { return (global::AKUZ.Entities.MEDICAL_EXAMINATION)Fields[pMedicalExamination].Value; }
			set { Fields[pMedicalExamination].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipMedicalExamination = new global::PriteTra.Expression.StepString(pMedicalExamination);
		#endregion
	}
}
