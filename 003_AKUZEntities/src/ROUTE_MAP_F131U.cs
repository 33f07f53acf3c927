/*
 * Extends ANKETA with typed accessors over the inherited Fields collection: integer measurements,
 * text risk scores, choice fields with their code constants, and a link to a
 * CLINICAL_EXAMINATION_BASE object. Instances come from GetInstance, through either the static
 * BaseObject factory or an Apartment, and the KernelGetObject overrides make the framework's
 * factory hooks produce this subclass. A new object has most examination choice fields zeroed in
 * Initialize. A mass index attribute is derived on request from Weight and Height. Validation
 * declares the linked object's required attributes and merges its errors into this object's
 * result.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Основные результаты диспансеризации по форме 131/у
	/// </summary>
	[Serializable]
	public class ROUTE_MAP_F131U : AKUZ.Entities.ANKETA
	{
		#region Fields names
		/// <summary>
		/// Each constant is a key into the inherited Fields collection. The typed properties below
		/// index Fields with these same strings, so renaming a constant changes which stored field
		/// its property reads.
		/// </summary>
		public const string aPulse = "Pulse";
		public const string aPressureUpper = "PressureUpper";
		public const string aPressureLower = "PressureLower";
		public const string aHeight = "Height";
		public const string aWaist = "Waist";
		public const string aWeight = "Weight";
		public const string aRelativeHeartRiskScore = "RelativeHeartRiskScore";
		public const string aAbsoluteHeartRiskScore = "AbsoluteHeartRiskScore";
		public const string chRelativeHeartRisk = "RelativeHeartRisk";
		public const string chAbsoluteHeartRisk = "AbsoluteHeartRisk";
		public const string chHealthGroup = "HealthGroup";
		public const string chQuestions = "Questions";
		public const string chLungs = "Lungs";
		public const string chLymphNodes = "LymphNodes";
		public const string chGeneralState = "GeneralState";
		public const string chMouth = "Mouth";
		public const string chSkin = "Skin";
		public const string chTonsils = "Tonsils";
		public const string chBreath = "Breath";
		public const string chNervousSystem = "NervousSystem";
		public const string chThyroid = "Thyroid";
		public const string chBreast = "Breast";
		public const string chHeart = "Heart";
		public const string chStomach = "Stomach";
		public const string chLegs = "Legs";
		public const string chPasternatsky = "Pasternatsky";
		public const string chSmoking = "Smoking";
		/// <summary>
		/// Key of the field that holds the linked CLINICAL_EXAMINATION_BASE object. Unlike the
		/// other keys, its property reads and writes the field's Value rather than returning the
		/// field itself.
		/// </summary>
		public const string lClinicalExaminationBase = "ClinicalExaminationBase";
		/// <summary>
		/// Names the derived mass index attribute. No property exposes it; CalculateAttribute
		/// recognises it by comparing the requested field's description name with this string.
		/// </summary>
		public const string acMassIndex = "cMassIndex";

		/// <summary>
		/// StepString wrappers over the same names, for building expression paths. Only
		/// silClinicalExaminationBase is used in this class, as the first step of the paths built
		/// in GetRequiredAttributes.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPulse = new PriteTra.Expression.StepString(aPulse);
		public static readonly PriteTra.Expression.StepString siaPressureUpper = new PriteTra.Expression.StepString(aPressureUpper);
		public static readonly PriteTra.Expression.StepString siaPressureLower = new PriteTra.Expression.StepString(aPressureLower);
		public static readonly PriteTra.Expression.StepString siaHeight = new PriteTra.Expression.StepString(aHeight);
		public static readonly PriteTra.Expression.StepString siaWaist = new PriteTra.Expression.StepString(aWaist);
		public static readonly PriteTra.Expression.StepString siaWeight = new PriteTra.Expression.StepString(aWeight);
		public static readonly PriteTra.Expression.StepString siaRelativeHeartRiskScore = new PriteTra.Expression.StepString(aRelativeHeartRiskScore);
		public static readonly PriteTra.Expression.StepString siaAbsoluteHeartRiskScore = new PriteTra.Expression.StepString(aAbsoluteHeartRiskScore);
		public static readonly PriteTra.Expression.StepString sichRelativeHeartRisk = new PriteTra.Expression.StepString(chRelativeHeartRisk);
		public static readonly PriteTra.Expression.StepString sichAbsoluteHeartRisk = new PriteTra.Expression.StepString(chAbsoluteHeartRisk);
		public static readonly PriteTra.Expression.StepString sichHealthGroup = new PriteTra.Expression.StepString(chHealthGroup);
		public static readonly PriteTra.Expression.StepString sichQuestions = new PriteTra.Expression.StepString(chQuestions);
		public static readonly PriteTra.Expression.StepString sichLungs = new PriteTra.Expression.StepString(chLungs);
		public static readonly PriteTra.Expression.StepString sichLymphNodes = new PriteTra.Expression.StepString(chLymphNodes);
		public static readonly PriteTra.Expression.StepString sichGeneralState = new PriteTra.Expression.StepString(chGeneralState);
		public static readonly PriteTra.Expression.StepString sichMouth = new PriteTra.Expression.StepString(chMouth);
		public static readonly PriteTra.Expression.StepString sichSkin = new PriteTra.Expression.StepString(chSkin);
		public static readonly PriteTra.Expression.StepString sichTonsils = new PriteTra.Expression.StepString(chTonsils);
		public static readonly PriteTra.Expression.StepString sichBreath = new PriteTra.Expression.StepString(chBreath);
		public static readonly PriteTra.Expression.StepString sichNervousSystem = new PriteTra.Expression.StepString(chNervousSystem);
		public static readonly PriteTra.Expression.StepString sichThyroid = new PriteTra.Expression.StepString(chThyroid);
		public static readonly PriteTra.Expression.StepString sichBreast = new PriteTra.Expression.StepString(chBreast);
		public static readonly PriteTra.Expression.StepString sichHeart = new PriteTra.Expression.StepString(chHeart);
		public static readonly PriteTra.Expression.StepString sichStomach = new PriteTra.Expression.StepString(chStomach);
		public static readonly PriteTra.Expression.StepString sichLegs = new PriteTra.Expression.StepString(chLegs);
		public static readonly PriteTra.Expression.StepString sichPasternatsky = new PriteTra.Expression.StepString(chPasternatsky);
		public static readonly PriteTra.Expression.StepString sichSmoking = new PriteTra.Expression.StepString(chSmoking);
		public static readonly PriteTra.Expression.StepString silClinicalExaminationBase = new PriteTra.Expression.StepString(lClinicalExaminationBase);
		public static readonly PriteTra.Expression.StepString siacMassIndex = new PriteTra.Expression.StepString(acMassIndex);		
			
		/// <summary>
		/// Codes for AbsoluteHeartRisk, named after their own values: 0 and 1.
		/// </summary>
		public static class _AbsoluteHeartRisk
		{
			/// <summary>
			/// 0
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 1
			/// </summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// Codes for Breast are distinct powers of two from 2 to 64, so any sum of several of them
		/// breaks down in exactly one way. None of them equals 0, the value Initialize stores.
		/// </summary>
		public static class _Breast
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
			/// <summary>
			/// 64
			/// </summary>
			public const int _64 = 64;
		}

		/// <summary>
		/// Four codes, 2 to 16, each double the last; Initialize starts Breath at 0, which matches
		/// none of them.
		/// </summary>
		public static class _Breath
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
		}

		/// <summary>
		/// Three codes, 2, 4 and 8.
		/// </summary>
		public static class _GeneralState
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
		}

		/// <summary>
		/// HealthGroup uses the consecutive codes 0 to 4; declaring _4 before _2 and _3 does not
		/// change any value. Initialize does not reset this field.
		/// </summary>
		public static class _HealthGroup
		{
			/// <summary>
			/// 0
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 1
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 3
			/// </summary>
			public const int _3 = 3;
		}

		/// <summary>
		/// Four codes, 2 to 16, each double the last.
		/// </summary>
		public static class _Heart
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
		}

		public static class _Legs
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
		}

		/// <summary>
		/// Four codes, 2 to 16, each double the last.
		/// </summary>
		public static class _Lungs
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
		}

		/// <summary>
		/// Six codes, 2 to 64, each double the last.
		/// </summary>
		public static class _LymphNodes
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
			/// <summary>
			/// 64
			/// </summary>
			public const int _64 = 64;
		}

		public static class _Mouth
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
		}

		public static class _NervousSystem
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
		}

		/// <summary>
		/// Only two codes, 2 and 4.
		/// </summary>
		public static class _Pasternatsky
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
		}

		/// <summary>
		/// Eight codes, 2 to 256, each double the last. A value of 0 from Initialize matches none
		/// of them.
		/// </summary>
		public static class _Questions
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
			/// <summary>
			/// 64
			/// </summary>
			public const int _64 = 64;
			/// <summary>
			/// 128
			/// </summary>
			public const int _128 = 128;
			/// <summary>
			/// 256
			/// </summary>
			public const int _256 = 256;
		}

		/// <summary>
		/// Codes for RelativeHeartRisk, 0 and 1, mirroring _AbsoluteHeartRisk.
		/// </summary>
		public static class _RelativeHeartRisk
		{
			/// <summary>
			/// 0
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 1
			/// </summary>
			public const int _1 = 1;
		}

		/// <summary>
		/// Five codes, 2 to 32, each double the last.
		/// </summary>
		public static class _Skin
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
		}

		/// <summary>
		/// Smoking uses the consecutive codes 0, 1 and 2 rather than powers of two, and it is not
		/// reset in Initialize.
		/// </summary>
		public static class _Smoking
		{
			/// <summary>
			/// 0
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// 1
			/// </summary>
			public const int _1 = 1;
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
		}

		/// <summary>
		/// Six codes, 2 to 64, each double the last.
		/// </summary>
		public static class _Stomach
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
			/// <summary>
			/// 64
			/// </summary>
			public const int _64 = 64;
		}

		public static class _Thyroid
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
		}

		/// <summary>
		/// Five codes, 2 to 32, each double the last.
		/// </summary>
		public static class _Tonsils
		{
			/// <summary>
			/// 2
			/// </summary>
			public const int _2 = 2;
			/// <summary>
			/// 4
			/// </summary>
			public const int _4 = 4;
			/// <summary>
			/// 8
			/// </summary>
			public const int _8 = 8;
			/// <summary>
			/// 16
			/// </summary>
			public const int _16 = 16;
			/// <summary>
			/// 32
			/// </summary>
			public const int _32 = 32;
		}
		#endregion

		#region Create
		/// <summary>
		/// Binds a new instance to the _Entity name, the same name both GetInstance overloads pass
		/// to their factories.
		/// </summary>
		public ROUTE_MAP_F131U() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to create an instance with an existing
		/// object's DataName.
		/// </summary>
		protected ROUTE_MAP_F131U(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject(od, apartment, pkValue); it passes the description, apartment
		/// and primary key straight to the base.
		/// </summary>
		protected ROUTE_MAP_F131U(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Forwards serialization data to the matching base constructor, so the runtime can rebuild
		/// the object from a SerializationInfo.
		/// </summary>
		protected ROUTE_MAP_F131U(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Returns a new ROUTE_MAP_F131U built from the same description, apartment and key, so
		/// whatever calls this hook receives this subclass with its overrides.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ROUTE_MAP_F131U(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates an empty instance carrying this object's DataName rather than _Entity, so an
		/// object created through the protected DataName constructor keeps its own name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ROUTE_MAP_F131U(DataName);
		}

		/// <summary>
		/// Each accessor indexes Fields by its key and casts the result. If the stored field has
		/// another type, the cast throws InvalidCastException.
		/// </summary>
		public PriteTra.Common.Fields.IntField Pulse
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aPulse];
			}
		}

		public PriteTra.Common.Fields.IntField PressureUpper
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aPressureUpper];
			}
		}

		public PriteTra.Common.Fields.IntField PressureLower
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aPressureLower];
			}
		}

		/// <summary>
		/// CalculateAttribute reads this as centimetres and multiplies it by 0.01 before squaring.
		/// </summary>
		public PriteTra.Common.Fields.IntField Height
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aHeight];
			}
		}

		public PriteTra.Common.Fields.IntField Waist
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aWaist];
			}
		}

		/// <summary>
		/// CalculateAttribute uses this unscaled as the numerator of the mass index.
		/// </summary>
		public PriteTra.Common.Fields.IntField Weight
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)Fields[aWeight];
			}
		}

		/// <summary>
		/// The score is stored as text, separate from the RelativeHeartRisk choice field.
		/// </summary>
		public PriteTra.Common.Fields.StringField RelativeHeartRiskScore
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aRelativeHeartRiskScore];
			}
		}

		public PriteTra.Common.Fields.StringField AbsoluteHeartRiskScore
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aAbsoluteHeartRiskScore];
			}
		}

		public PriteTra.Common.Fields.ChoiceField RelativeHeartRisk
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chRelativeHeartRisk];
			}
		}

		public PriteTra.Common.Fields.ChoiceField AbsoluteHeartRisk
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chAbsoluteHeartRisk];
			}
		}

		public PriteTra.Common.Fields.ChoiceField HealthGroup
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chHealthGroup];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Questions
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chQuestions];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Lungs
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chLungs];
			}
		}

		public PriteTra.Common.Fields.ChoiceField LymphNodes
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chLymphNodes];
			}
		}

		public PriteTra.Common.Fields.ChoiceField GeneralState
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chGeneralState];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Mouth
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chMouth];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Skin
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chSkin];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Tonsils
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chTonsils];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Breath
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chBreath];
			}
		}

		public PriteTra.Common.Fields.ChoiceField NervousSystem
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chNervousSystem];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Thyroid
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chThyroid];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Breast
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chBreast];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Heart
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chHeart];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Stomach
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chStomach];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Legs
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chLegs];
			}
		}

		public PriteTra.Common.Fields.ChoiceField Pasternatsky
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chPasternatsky];
			}
		}

		/// <summary>
		/// Smoking is left out of Initialize, so a new object keeps whatever value the base gives
		/// it.
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Smoking
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chSmoking];
			}
		}

		/// <summary>
		/// Unlike the other accessors, this returns the linked object stored in the field's Value,
		/// and the setter writes it there. Null means there is no link, which InternalValidate
		/// allows for. A stored value of another type makes the getter's cast throw.
		/// </summary>
		public AKUZ.Entities.CLINICAL_EXAMINATION_BASE ClinicalExaminationBase
		{
			get
			{
				return (AKUZ.Entities.CLINICAL_EXAMINATION_BASE)Fields[lClinicalExaminationBase].Value;
			}
			set
			{
				Fields[lClinicalExaminationBase].Value = value;
			}
		}
		#endregion

		#region GetInstance

		/// <summary>
		/// With no apartment, the static BaseObject factory supplies the object; otherwise the
		/// given apartment does. isNew is passed on unchanged. The cast throws InvalidCastException
		/// if the factory returns another type.
		/// </summary>
		public new static ROUTE_MAP_F131U GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_MAP_F131U)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ROUTE_MAP_F131U)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key, choosing the factory by apartment in the same way and casting the
		/// result the same way.
		/// </summary>
		public new static ROUTE_MAP_F131U GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ROUTE_MAP_F131U)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ROUTE_MAP_F131U)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // GetInstance

		#region Base overrides

		public const string ObjectDescription = "Основные результаты диспансеризации по форме 131/у";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.ROUTE_MAP_F131U";
		/// <summary>
		/// The code of this route map in EXAMINATION_TYPE.RouteMapType (1240: read off MDCHolder, whose result IDs 12400019..12400025 are attributes of ROUTE_MAP_F131U: the entity's code times 10000 plus the attribute's).
		/// </summary>
		public const int DescriptionIndex = 1240;

		/// <summary>
		/// Flags of Questions that the server sets (the bits 1..256 of _Questions are the card's own questions).
		/// </summary>
		public static class Question
		{
			/// <summary>The patient has passed the diagnostics the case reports (MDCHolder, MDC2Holder). Value ours: the tree gives none.</summary>
			public const int ПрошелДиагностику = 512;
		}

		/// <summary>
		/// Calls the base first so its defaults are in place, then sets fifteen choice fields to 0.
		/// Every code listed for those fields starts at 2, so 0 matches none of them. HealthGroup,
		/// the two heart risk fields and Smoking, whose code lists include 0, are not set here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize ();
			this.Lungs.Value = 0;
			this.LymphNodes.Value = 0;
			this.GeneralState.Value = 0;
			this.Mouth.Value = 0;
			this.Skin.Value = 0;
			this.Tonsils.Value = 0;
			this.Breath.Value = 0;
			this.NervousSystem.Value = 0;
			this.Thyroid.Value = 0;
			this.Breast.Value = 0;
			this.Heart.Value = 0;
			this.Stomach.Value = 0;
			this.Legs.Value = 0;
			this.Pasternatsky.Value = 0;
			this.Questions.Value = 0;
		}

		/// <summary>
		/// Computes only the mass index; every other calculated attribute goes to the base.
		/// Example: Height 175 and Weight 70 give 1.75 m; 1.75 × 1.75 = 3.0625, and 70 / 3.0625 ≈
		/// 22.857.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == acMassIndex)
			{
				// Both values must be present and positive. Otherwise the result is 0, which
				// avoids dividing by zero and avoids computing from missing data.
				if (!this.Weight.IsNull && (this.Weight.Value > 0) && !this.Height.IsNull && (this.Height.Value > 0))
				{
					// Multiplying by the decimal literal makes all the arithmetic decimal, so the
					// quotient keeps its fractional digits instead of being truncated by integer
					// division.
					decimal height = this.Height.Value * 0.01M; // height value in meter.
					decimal weight = this.Weight.Value; // weight in kilogramms
					of.Value = weight / (height * height);
				}
				else
				{
					// Any computed index is above 0, so 0 marks the case where Weight or Height is
					// missing or not positive.
					of.Value = 0;
				}
			}
			else
			{
				base.CalculateAttribute(of, step);
			}
		}

		/// <summary>
		/// Adds more only in a validation context: the required attributes of the two entity types
		/// named below, each nested under a path made of the ClinicalExaminationBase step followed
		/// by a StepAs for that entity name. In any other context the base collection is returned
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
		PriteTra.Expression.PathsCollection attributes = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				// GetCollection fetches the sub-collection for the path, and Add appends that
				// entity's own required attributes, computed for the same context.
				attributes.GetCollection(new Path(silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2"))).Add(BaseObject.GetRequiredAttributes("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", context));
				attributes.GetCollection(new Path(silClinicalExaminationBase, new StepAs("AKUZ.CLINICAL_EXAMINATION_OVER75_V2"))).Add(BaseObject.GetRequiredAttributes("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", context));
			}
			return attributes;
		}

		/// <summary>
		/// Base errors are collected first. If a linked object is set, its own Validate result is
		/// joined in, so one call reports the errors of both. With no link, only the base result is
		/// returned.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
		ValidateErrorsCollection result = base.InternalValidate(context);

			if (this.ClinicalExaminationBase != null)
				result.Join(this.ClinicalExaminationBase.Validate(context));

			return result;
		}

		#endregion
	}
}
