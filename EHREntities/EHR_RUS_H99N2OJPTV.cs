/*
 * Defines a data-object class over EHRDataObject with a Guid key, an integer and a string
 * attribute. Each is returned as a typed field object fetched by name from the inherited Fields
 * collection. Instances are obtained through the static GetInstance overloads, from a given
 * Apartment or, with none, from BaseObject, and the result is cast to this class. The
 * KernelGetObject overrides let the base instantiate this type, and each attribute name has a
 * StepString built from its constant.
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
	public class EHR_RUS_H99N2OJPTV : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The accessors and StepString statics read these strings as keys, so each must match the
		/// stored attribute's name exactly.
		/// </summary>
		public const string aEhrRusH99n2ojptvID = "EhrRusH99n2ojptvID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_H99N2OJPTV";
		/// <summary>
		/// Construction and both lookups use this value, so changing it moves all of them to
		/// another entity together.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H99N2OJPTV";
		#endregion

		#region Constructors
		public EHR_RUS_H99N2OJPTV() : base(_Entity)
		{
		}

		protected EHR_RUS_H99N2OJPTV(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H99N2OJPTV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H99N2OJPTV(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The description, apartment and key go straight through to a new object of this class,
		/// which is how base-driven creation returns the right type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H99N2OJPTV(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H99N2OJPTV(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH99n2ojptvID
		{
			get { return (GuidField)Fields[aEhrRusH99n2ojptvID]; }
		}

		public IntField IdEHR
		{
			// The IntField object is returned, not its value; another field type under IdEHR makes
			// the cast throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H99N2OJPTV GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Called with no arguments, this overload is picked with isNew true, since the key
			// overload has no default for primaryKey.
			return apartment == null ? (EHR_RUS_H99N2OJPTV)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H99N2OJPTV)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H99N2OJPTV GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment sends the key lookup to BaseObject. A bool key would bind to the
			// isNew overload instead of this one.
			return apartment == null ? (EHR_RUS_H99N2OJPTV)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H99N2OJPTV)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH99n2ojptvID = new StepString(aEhrRusH99n2ojptvID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
