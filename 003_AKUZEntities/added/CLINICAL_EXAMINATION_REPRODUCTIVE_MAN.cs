/*
 * Maps the AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN entity onto a typed class with twenty-five
 * integer question attributes. Each attribute is reached by a property that looks its name up in
 * the inherited Fields collection and casts the result to IntField. The constants, properties and
 * static StepString identifiers all take the same attribute-name strings, so a name only has to
 * change in its constant. Instances come from the static GetInstance overloads, which use either a
 * given Apartment or the global BaseObject lookup. The two KernelGetObject overrides produce
 * objects of this class rather than of the base.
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
	public class CLINICAL_EXAMINATION_REPRODUCTIVE_MAN : CLINICAL_EXAMINATION_BASE
	{
		#region Attributes names
		/// <summary>
		/// Each string must equal the attribute name in the entity's description, because every
		/// property below finds its field by this key. Question01 and Question02 are different keys
		/// from Question1 and Question2, since the leading zero makes them different strings, so
		/// these are four distinct attributes.
		/// </summary>
		public const string aQuestion01 = "Question01";
		public const string aQuestion02 = "Question02";
		public const string aQuestion1 = "Question1";
		public const string aQuestion2 = "Question2";
		public const string aQuestion3 = "Question3";
		public const string aQuestion4 = "Question4";
		public const string aQuestion5 = "Question5";
		public const string aQuestion6 = "Question6";
		public const string aQuestion7 = "Question7";
		public const string aQuestion8 = "Question8";
		public const string aQuestion9 = "Question9";
		public const string aQuestion10 = "Question10";
		public const string aQuestion11 = "Question11";
		public const string aQuestion12 = "Question12";
		public const string aQuestion13 = "Question13";
		public const string aQuestion14 = "Question14";
		public const string aQuestion15 = "Question15";
		public const string aQuestion16 = "Question16";
		public const string aQuestion17 = "Question17";
		public const string aQuestion18 = "Question18";
		public const string aQuestion19 = "Question19";
		public const string aQuestion20 = "Question20";
		public const string aQuestion21 = "Question21";
		public const string aQuestion22 = "Question22";
		public const string aQuestion23 = "Question23";
		#endregion

		#region Object description
		/// <summary>
		/// Marked new so that inside this class these names mean this entity. The public
		/// constructor and both GetInstance overloads pass _Entity, so they ask for
		/// AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN. Being const, each use is fixed at compile
		/// time.
		/// </summary>
		public new const string ObjectDescription = "CLINICAL_EXAMINATION_REPRODUCTIVE_MAN";
		public new const string _Entity = "AKUZ.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN";
		#endregion

		#region Constructors
		public CLINICAL_EXAMINATION_REPRODUCTIVE_MAN() : base(_Entity)
		{
		}

		protected CLINICAL_EXAMINATION_REPRODUCTIVE_MAN(string DataName) : base(DataName)
		{
		}

		protected CLINICAL_EXAMINATION_REPRODUCTIVE_MAN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// The deserialization constructor only hands the serialized data on to the matching base
		/// constructor.
		/// </summary>
		protected CLINICAL_EXAMINATION_REPRODUCTIVE_MAN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds an object of this class from a description, an apartment and a primary key value,
		/// so objects made through this hook are typed as this class and not as the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CLINICAL_EXAMINATION_REPRODUCTIVE_MAN(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a fresh object with this instance's DataName, so the new object is tied to the
		/// same entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CLINICAL_EXAMINATION_REPRODUCTIVE_MAN(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Each question property returns the field object, not the answer, so the answer is read
		/// or set through the IntField. The explicit cast throws InvalidCastException if the
		/// attribute under this name is held as another field type.
		/// </summary>
		public IntField Question01
		{
			get { return (IntField)Fields[aQuestion01]; }
		}

		public IntField Question02
		{
			get { return (IntField)Fields[aQuestion02]; }
		}

		public IntField Question1
		{
			get { return (IntField)Fields[aQuestion1]; }
		}

		public IntField Question2
		{
			get { return (IntField)Fields[aQuestion2]; }
		}

		public IntField Question3
		{
			get { return (IntField)Fields[aQuestion3]; }
		}

		public IntField Question4
		{
			get { return (IntField)Fields[aQuestion4]; }
		}

		public IntField Question5
		{
			get { return (IntField)Fields[aQuestion5]; }
		}

		public IntField Question6
		{
			get { return (IntField)Fields[aQuestion6]; }
		}

		public IntField Question7
		{
			get { return (IntField)Fields[aQuestion7]; }
		}

		public IntField Question8
		{
			get { return (IntField)Fields[aQuestion8]; }
		}

		public IntField Question9
		{
			get { return (IntField)Fields[aQuestion9]; }
		}

		public IntField Question10
		{
			get { return (IntField)Fields[aQuestion10]; }
		}

		public IntField Question11
		{
			get { return (IntField)Fields[aQuestion11]; }
		}

		public IntField Question12
		{
			get { return (IntField)Fields[aQuestion12]; }
		}

		public IntField Question13
		{
			get { return (IntField)Fields[aQuestion13]; }
		}

		public IntField Question14
		{
			get { return (IntField)Fields[aQuestion14]; }
		}

		public IntField Question15
		{
			get { return (IntField)Fields[aQuestion15]; }
		}

		public IntField Question16
		{
			get { return (IntField)Fields[aQuestion16]; }
		}

		public IntField Question17
		{
			get { return (IntField)Fields[aQuestion17]; }
		}

		public IntField Question18
		{
			get { return (IntField)Fields[aQuestion18]; }
		}

		public IntField Question19
		{
			get { return (IntField)Fields[aQuestion19]; }
		}

		public IntField Question20
		{
			get { return (IntField)Fields[aQuestion20]; }
		}

		public IntField Question21
		{
			get { return (IntField)Fields[aQuestion21]; }
		}

		public IntField Question22
		{
			get { return (IntField)Fields[aQuestion22]; }
		}

		public IntField Question23
		{
			get { return (IntField)Fields[aQuestion23]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment this asks BaseObject.GetInstance for this entity; given one, it asks
		/// that apartment instead. isNew is passed through unchanged. The result is cast to this
		/// class, which throws if an object of another type comes back.
		/// </summary>
		public static new CLINICAL_EXAMINATION_REPRODUCTIVE_MAN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)BaseObject.GetInstance(_Entity, isNew) : (CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Makes the same apartment-or-global choice as the overload above, but passes a primary
		/// key in place of isNew.
		/// </summary>
		public static new CLINICAL_EXAMINATION_REPRODUCTIVE_MAN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)BaseObject.GetInstance(_Entity, primaryKey) : (CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// One expression step identifier per attribute, each built once from its name constant
		/// when the class is initialised, so it names the same attribute as the property.
		/// </summary>
		public static readonly StepString siaQuestion01 = new StepString(aQuestion01);
		public static readonly StepString siaQuestion02 = new StepString(aQuestion02);
		public static readonly StepString siaQuestion1 = new StepString(aQuestion1);
		public static readonly StepString siaQuestion2 = new StepString(aQuestion2);
		public static readonly StepString siaQuestion3 = new StepString(aQuestion3);
		public static readonly StepString siaQuestion4 = new StepString(aQuestion4);
		public static readonly StepString siaQuestion5 = new StepString(aQuestion5);
		public static readonly StepString siaQuestion6 = new StepString(aQuestion6);
		public static readonly StepString siaQuestion7 = new StepString(aQuestion7);
		public static readonly StepString siaQuestion8 = new StepString(aQuestion8);
		public static readonly StepString siaQuestion9 = new StepString(aQuestion9);
		public static readonly StepString siaQuestion10 = new StepString(aQuestion10);
		public static readonly StepString siaQuestion11 = new StepString(aQuestion11);
		public static readonly StepString siaQuestion12 = new StepString(aQuestion12);
		public static readonly StepString siaQuestion13 = new StepString(aQuestion13);
		public static readonly StepString siaQuestion14 = new StepString(aQuestion14);
		public static readonly StepString siaQuestion15 = new StepString(aQuestion15);
		public static readonly StepString siaQuestion16 = new StepString(aQuestion16);
		public static readonly StepString siaQuestion17 = new StepString(aQuestion17);
		public static readonly StepString siaQuestion18 = new StepString(aQuestion18);
		public static readonly StepString siaQuestion19 = new StepString(aQuestion19);
		public static readonly StepString siaQuestion20 = new StepString(aQuestion20);
		public static readonly StepString siaQuestion21 = new StepString(aQuestion21);
		public static readonly StepString siaQuestion22 = new StepString(aQuestion22);
		public static readonly StepString siaQuestion23 = new StepString(aQuestion23);
		#endregion
	}
}
