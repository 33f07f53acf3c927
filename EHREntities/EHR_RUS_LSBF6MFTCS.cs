/*
 * Record type holding a Guid key and a set of string attributes: ID_Tumor, ID_Nodus and
 * ID_Metastasis with their Tumor, Nodus and Metastasis counterparts, plus CodeEHR and Version. It
 * also holds an integer ID_Addition, and all of these are read by name from the inherited Fields
 * collection. Each attribute has three parts that must agree: a name constant, a typed property
 * casting the stored field, and a StepString built from that constant. Objects come from the
 * GetInstance overloads, which use the Apartment when given and BaseObject otherwise, and the
 * KernelGetObject overrides rebuild this class for the base type.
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
	public class EHR_RUS_LSBF6MFTCS : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusLsbf6mftcsID = "EhrRusLsbf6mftcsID";
		public const string aID_Tumor = "ID_Tumor";
		public const string aID_Nodus = "ID_Nodus";
		public const string aID_Metastasis = "ID_Metastasis";
		public const string aCodeEHR = "CodeEHR";
		public const string aVersion = "Version";
		#endregion

		#region Object description
		public const string ObjectDescription = "Связь EhrRusLsbf6mftcs";
		public const string _Entity = "EHR.EHR_RUS_LSBF6MFTCS";
		#endregion

		#region Constructors
		public EHR_RUS_LSBF6MFTCS() : base(_Entity)
		{
		}

		protected EHR_RUS_LSBF6MFTCS(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_LSBF6MFTCS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_LSBF6MFTCS(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_LSBF6MFTCS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object keeps this object's DataName, which may differ from _Entity when the
			// protected string constructor was used.
			return new EHR_RUS_LSBF6MFTCS(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusLsbf6mftcsID
		{
			get { return (GuidField)Fields[aEhrRusLsbf6mftcsID]; }
		}

		public StringField ID_Tumor
		{
			get { return (StringField)Fields[aID_Tumor]; }
		}

		public StringField ID_Nodus
		{
			get { return (StringField)Fields[aID_Nodus]; }
		}

		public StringField ID_Metastasis
		{
			get { return (StringField)Fields[aID_Metastasis]; }
		}

		public StringField CodeEHR
		{
			get { return (StringField)Fields[aCodeEHR]; }
		}

		public StringField Version
		{
			get { return (StringField)Fields[aVersion]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_LSBF6MFTCS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With apartment null the lookup goes through BaseObject; either way the result is
			// cast, so an object of another class stored under _Entity throws
			// InvalidCastException.
			return apartment == null ? (EHR_RUS_LSBF6MFTCS)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_LSBF6MFTCS)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_LSBF6MFTCS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_LSBF6MFTCS)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_LSBF6MFTCS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusLsbf6mftcsID = new StepString(aEhrRusLsbf6mftcsID);
		public static readonly StepString siaID_Tumor = new StepString(aID_Tumor);
		public static readonly StepString siaID_Nodus = new StepString(aID_Nodus);
		public static readonly StepString siaID_Metastasis = new StepString(aID_Metastasis);
		public static readonly StepString siaCodeEHR = new StepString(aCodeEHR);
		public static readonly StepString siaVersion = new StepString(aVersion);
		#endregion

		#region Attributes the client forms use
		public const string aNodus = "Nodus";
		/// <summary>
		/// The second region declares its members with global:: names; the types are the same
		/// StringField and StepString used above, so these attributes behave like the first group.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField Nodus
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNodus]; }
		}
		/// <summary>
		/// siaNodus is built from the same constant as the property, so an expression using it
		/// names the attribute the getter reads.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaNodus = new global::PriteTra.Expression.StepString(aNodus);

		public const string aMetastasis = "Metastasis";
		public global::PriteTra.Common.Fields.StringField Metastasis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aMetastasis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaMetastasis = new global::PriteTra.Expression.StepString(aMetastasis);

		public const string aTumor = "Tumor";
		public global::PriteTra.Common.Fields.StringField Tumor
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTumor]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTumor = new global::PriteTra.Expression.StepString(aTumor);
		/// <summary>The client forms read it as its type says: compared with an IdEHR.</summary>
		public const string aID_Addition = "ID_Addition";
		/// <summary>
		/// Unlike the ID_Tumor, ID_Nodus and ID_Metastasis strings, this one is an IntField, so its
		/// cast fails if the stored field is a StringField.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField ID_Addition
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aID_Addition]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaID_Addition = new global::PriteTra.Expression.StepString(aID_Addition);
		#endregion
	}
}
