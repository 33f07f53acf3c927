/*
 * Describes the data object EHR.EHR_RUS_Q492DBN7IL. It holds a Guid key, a NameEHR string, a
 * diagnosis code string, the boolean flags main and complication, and an integer nosology. Each
 * getter casts the entry of the base Fields collection with the same name to StringField,
 * BoolField or IntField, and each name constant also feeds a static StepString. Creation and
 * lookup go through the GetInstance pair: a given Apartment serves the request, otherwise
 * BaseObject does.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_Q492DBN7IL : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQ492dbn7ilID = "EhrRusQ492dbn7ilID";
		public const string aNameEHR = "NameEHR";
		// Added: the diagnosis code the COVID code box writes (spelled as in EHR_RUS_MKB308), and the flags and nosology id the registry stage form filters on.
		public const string aMKB_CODE = "MKB_CODE";
		/// <summary>
		/// These lower-case names serve unchanged as keys into Fields and as StepString names.
		/// Getters and steps therefore depend on the strings exactly as written here.
		/// </summary>
		public const string amain = "main";
		public const string acomplication = "complication";
		public const string anosology = "nosology";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_Q492DBN7IL";
		public const string _Entity = "EHR.EHR_RUS_Q492DBN7IL";
		#endregion

		#region Constructors
		public EHR_RUS_Q492DBN7IL() : base(_Entity)
		{
		}

		protected EHR_RUS_Q492DBN7IL(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_Q492DBN7IL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_Q492DBN7IL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_Q492DBN7IL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_Q492DBN7IL(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusQ492dbn7ilID
		{
			get { return (GuidField)Fields[aEhrRusQ492dbn7ilID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public StringField MKB_CODE
		{
			get { return (StringField)Fields[aMKB_CODE]; }
		}

		/// <summary>
		/// Returns the BoolField itself, not a bool, so callers go through the field to read or
		/// change the flag.
		/// </summary>
		public BoolField main
		{
			get { return (BoolField)Fields[amain]; }
		}

		public BoolField complication
		{
			get { return (BoolField)Fields[acomplication]; }
		}

		/// <summary>
		/// The cast expects an IntField. If the attribute is described with another field type, the
		/// first access throws InvalidCastException.
		/// </summary>
		public IntField nosology
		{
			get { return (IntField)Fields[anosology]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_Q492DBN7IL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q492DBN7IL)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_Q492DBN7IL)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_Q492DBN7IL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_Q492DBN7IL)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_Q492DBN7IL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQ492dbn7ilID = new StepString(aEhrRusQ492dbn7ilID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// These initialisers read const values, so the order of the static fields does not affect
		/// what each one receives.
		/// </summary>
		public static readonly StepString siaMKB_CODE = new StepString(aMKB_CODE);
		public static readonly StepString siamain = new StepString(amain);
		public static readonly StepString siacomplication = new StepString(acomplication);
		public static readonly StepString sianosology = new StepString(anosology);
		#endregion
	}
}
