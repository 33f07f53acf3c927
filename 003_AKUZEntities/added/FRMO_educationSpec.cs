/*
 * Defines the FRMO education speciality data object under the key "AKUZ.FRMO_educationSpec".
 * Besides its Guid key it holds only references: one to a FRMO_educationType, which in turn has a
 * ChildList named FrmoEducationSpecs, and three to EHR.Entities objects. Each reference property
 * casts the field's Value on read and writes Value on set. GetInstance picks BaseObject or a given
 * Apartment as the source.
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
	public class FRMO_educationSpec : AKUZDataObject
	{
		#region Attributes names
		public const string aFrmoEducationSpecID = "FrmoEducationSpecID";
		/// <summary>
		/// Names with the p prefix are references read through Value; the a prefix marks the plain
		/// key attribute.
		/// </summary>
		public const string pFrmoEducationType = "FrmoEducationType";
		public const string pEhrRusD4NAIDHC4G = "EhrRusD4NAIDHC4G";
		public const string pEhrRusLs9r0q4vr4 = "EhrRusLs9r0q4vr4";
		public const string pEhrRusP1IIICJM13 = "EhrRusP1IIICJM13";
		#endregion

		#region Object description
		public const string ObjectDescription = "ФРМО: специальность вида образования";
		public const string _Entity = "AKUZ.FRMO_educationSpec";
		#endregion

		#region Constructors
		public FRMO_educationSpec() : base(_Entity)
		{
		}

		protected FRMO_educationSpec(string DataName) : base(DataName)
		{
		}

		protected FRMO_educationSpec(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected FRMO_educationSpec(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRMO_educationSpec(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new FRMO_educationSpec(DataName);
		}
		#endregion

		#region Fields
		public GuidField FrmoEducationSpecID
		{
			get { return (GuidField)Fields[aFrmoEducationSpecID]; }
		}

		public FRMO_educationType FrmoEducationType
		{
			// The field's Value is cast here: a null gives null, and an object of another type
			// throws InvalidCastException.
			get { return (FRMO_educationType)Fields[pFrmoEducationType].Value; }
			set { Fields[pFrmoEducationType].Value = value; }
		}

		/// <summary>
		/// The three EHR references are typed with the full EHR.Entities namespace, since it is not
		/// among this file's using directives.
		/// </summary>
		public EHR.Entities.EHR_RUS_D4NAIDHC4G EhrRusD4NAIDHC4G
		{
			get { return (EHR.Entities.EHR_RUS_D4NAIDHC4G)Fields[pEhrRusD4NAIDHC4G].Value; }
			set { Fields[pEhrRusD4NAIDHC4G].Value = value; }
		}

		public EHR.Entities.EHR_RUS_LS9R0Q4VR4 EhrRusLs9r0q4vr4
		{
			get { return (EHR.Entities.EHR_RUS_LS9R0Q4VR4)Fields[pEhrRusLs9r0q4vr4].Value; }
			set { Fields[pEhrRusLs9r0q4vr4].Value = value; }
		}

		public EHR.Entities.EHR_RUS_P1IIICJM13 EhrRusP1IIICJM13
		{
			get { return (EHR.Entities.EHR_RUS_P1IIICJM13)Fields[pEhrRusP1IIICJM13].Value; }
			set { Fields[pEhrRusP1IIICJM13].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static FRMO_educationSpec GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment given, the object comes from BaseObject.GetInstance; otherwise it
			// comes from apartment.GetInstance with the same arguments.
			return apartment == null ? (FRMO_educationSpec)BaseObject.GetInstance(_Entity, isNew) : (FRMO_educationSpec)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_educationSpec GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A boxed Guid key binds to this overload rather than to the bool one.
			return apartment == null ? (FRMO_educationSpec)BaseObject.GetInstance(_Entity, primaryKey) : (FRMO_educationSpec)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one step per name constant, with sia for the key and sip for each reference,
		/// for use in paths.
		/// </summary>
		public static readonly StepString siaFrmoEducationSpecID = new StepString(aFrmoEducationSpecID);
		public static readonly StepString sipFrmoEducationType = new StepString(pFrmoEducationType);
		public static readonly StepString sipEhrRusD4NAIDHC4G = new StepString(pEhrRusD4NAIDHC4G);
		public static readonly StepString sipEhrRusLs9r0q4vr4 = new StepString(pEhrRusLs9r0q4vr4);
		public static readonly StepString sipEhrRusP1IIICJM13 = new StepString(pEhrRusP1IIICJM13);
		#endregion
	}
}
