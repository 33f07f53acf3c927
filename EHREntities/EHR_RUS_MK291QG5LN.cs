/*
 * Gives the entity "EHR.EHR_RUS_MK291QG5LN" a typed class. String constants name its attributes,
 * and properties read those attributes from the inherited Fields collection. Static StepString
 * values carry the same names for building expressions, and two static GetInstance overloads
 * return instances either through BaseObject or through a given Apartment.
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
	/// <summary>
	/// The class keeps no instance fields of its own: every value lives in the inherited Fields
	/// collection under the names declared below. A name constant, its property and its StepString
	/// must therefore stay spelled alike.
	/// </summary>
	[Serializable]
	public class EHR_RUS_MK291QG5LN : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusMk291qg5lnID = "EhrRusMk291qg5lnID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Привязка к (одиночному) свойству EhrRusMk291qg5ln";
		public const string _Entity = "EHR.EHR_RUS_MK291QG5LN";
		#endregion

		#region Constructors
		public EHR_RUS_MK291QG5LN() : base(_Entity)
		{
		}

		protected EHR_RUS_MK291QG5LN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_MK291QG5LN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_MK291QG5LN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_MK291QG5LN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_MK291QG5LN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusMk291qg5lnID
		{
			get { return (GuidField)Fields[aEhrRusMk291qg5lnID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_MK291QG5LN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment sends the request to the static BaseObject.GetInstance, and any
			// other apartment does its own lookup. A call with no arguments binds to this overload
			// with isNew true.
			return apartment == null ? (EHR_RUS_MK291QG5LN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_MK291QG5LN)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_MK291QG5LN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_MK291QG5LN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_MK291QG5LN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusMk291qg5lnID = new StepString(aEhrRusMk291qg5lnID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use
		public const string aEhrRusID = "EhrRusID";
		/// <summary>
		/// The global:: prefix resolves the type from the root namespace, so no PriteTra name
		/// nested under EHR.Entities can shadow it.
		/// </summary>
		public global::PriteTra.Common.Fields.GuidField EhrRusID
		{
			get { return (global::PriteTra.Common.Fields.GuidField)Fields[aEhrRusID]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaEhrRusID = new global::PriteTra.Expression.StepString(aEhrRusID);
		#endregion

		#region Attributes the client forms use (2)
		public const string aNAME_088_488_551 = "NAME_088_488_551";
		public global::PriteTra.Common.Fields.StringField NAME_088_488_551
		{
			// Like the other properties, this cast throws InvalidCastException if the entry stored
			// under the name is not a StringField.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_088_488_551]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNAME_088_488_551 = new global::PriteTra.Expression.StepString(aNAME_088_488_551);
		#endregion
	}
}
