/*
 * Maps rows of AKUZ.V012_OUTCOME, the visit outcomes: a Guid identifier, a DATEBEG to DATEEND
 * period, an integer IDIZ code with its IZNAME name, and a DL_USLOV link to a V006_MEDICAL_TERMS
 * row. It has the same layout as V009_RESULT, with IDIZ in place of IDRMP. Field properties cast
 * what Fields holds under each name constant, while DL_USLOV moves the linked object through
 * Value. The static steps reuse the names, so sipDL_USLOV and V006_MEDICAL_TERMS.siaIDUMP can form
 * a path to the conditions code.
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
	public class V012_OUTCOME : AKUZDataObject
	{
		#region Attributes names
		public const string aV012OutcomeID = "V012OutcomeID";
		public const string aDATEBEG = "DATEBEG";
		public const string aDATEEND = "DATEEND";
		public const string pDL_USLOV = "DL_USLOV";
		public const string aIDIZ = "IDIZ";
		#endregion

		#region Object description
		public const string ObjectDescription = "V012_OUTCOME";
		public const string _Entity = "AKUZ.V012_OUTCOME";
		#endregion

		#region Constructors
		public V012_OUTCOME() : base(_Entity)
		{
		}

		protected V012_OUTCOME(string DataName) : base(DataName)
		{
		}

		protected V012_OUTCOME(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V012_OUTCOME(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V012_OUTCOME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new V012_OUTCOME(DataName);
		}
		#endregion

		#region Fields
		public GuidField V012OutcomeID
		{
			get { return (GuidField)Fields[aV012OutcomeID]; }
		}

		public DateTimeField DATEBEG
		{
			get { return (DateTimeField)Fields[aDATEBEG]; }
		}

		public DateTimeField DATEEND
		{
			get { return (DateTimeField)Fields[aDATEEND]; }
		}

		/// <summary>
		/// A link, not a field: the getter casts the object stored in Value and throws
		/// InvalidCastException if it is not V006_MEDICAL_TERMS. The setter stores the given object
		/// there.
		/// </summary>
		public V006_MEDICAL_TERMS DL_USLOV
		{
			get { return (V006_MEDICAL_TERMS)Fields[pDL_USLOV].Value; }
			set { Fields[pDL_USLOV].Value = value; }
		}
		/// <summary>
		/// The outcome code, held as an integer field; IZNAME below holds its text.
		/// </summary>
		public IntField IDIZ
		{
			get { return (IntField)Fields[aIDIZ]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static V012_OUTCOME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V012_OUTCOME)BaseObject.GetInstance(_Entity, isNew) : (V012_OUTCOME)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment sends the lookup to BaseObject. The cast assumes that the key names a
		/// V012_OUTCOME.
		/// </summary>
		public static V012_OUTCOME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V012_OUTCOME)BaseObject.GetInstance(_Entity, primaryKey) : (V012_OUTCOME)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV012OutcomeID = new StepString(aV012OutcomeID);
		public static readonly StepString siaDATEBEG = new StepString(aDATEBEG);
		public static readonly StepString siaDATEEND = new StepString(aDATEEND);
		public static readonly StepString sipDL_USLOV = new StepString(pDL_USLOV);
		public static readonly StepString siaIDIZ = new StepString(aIDIZ);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Written with global:: names, so it binds to the PriteTra types regardless of the usings.
		/// Its constant and step share the string IZNAME.
		/// </summary>
		public const string aIZNAME = "IZNAME";
		public global::PriteTra.Common.Fields.StringField IZNAME
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aIZNAME]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaIZNAME = new global::PriteTra.Expression.StepString(aIZNAME);
		#endregion
	}
}
