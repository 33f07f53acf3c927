/*
 * Declares a serializable data object on EHRDataObject with a Guid key, an int attribute and a
 * string attribute, each read by name from the inherited Fields collection. One constant per
 * attribute keeps the getter and the static StepString on the same name. The static GetInstance
 * methods choose between the global BaseObject lookup and a given apartment. The KernelGetObject
 * overrides let the base create instances of this concrete class.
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
	public class EHR_RUS_TE628D99OP : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The getter and the StepString for each attribute both read this constant, so it must
		/// equal the field name held in Fields.
		/// </summary>
		public const string aEhrRusTe628d99opID = "EhrRusTe628d99opID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// A readable label kept apart from _Entity, which alone is used to create and look up
		/// objects.
		/// </summary>
		public const string ObjectDescription = "Порядок медосмотра в ТБУ";
		/// <summary>
		/// The entity name given to the base constructor and to every GetInstance call in this
		/// class.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_TE628D99OP";
		#endregion

		#region Constructors
		public EHR_RUS_TE628D99OP() : base(_Entity)
		{
		}

		protected EHR_RUS_TE628D99OP(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_TE628D99OP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_TE628D99OP(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds a fresh object of this class from the description, apartment and key supplied by
		/// the caller.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_TE628D99OP(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so the new object carries the same data name as this one
		/// rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_TE628D99OP(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusTe628d99opID
		{
			// Casts the field stored under the key name; a field of another type makes the cast
			// throw InvalidCastException.
			get { return (GuidField)Fields[aEhrRusTe628d99opID]; }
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
		/// <summary>
		/// With apartment null the static BaseObject lookup is used, otherwise the apartment's;
		/// GetInstance() with no arguments lands here and asks for a new object.
		/// </summary>
		public static EHR_RUS_TE628D99OP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TE628D99OP)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_TE628D99OP)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Selected for an object-typed argument such as a Guid key; the result is cast, so an
		/// object of another class throws InvalidCastException.
		/// </summary>
		public static EHR_RUS_TE628D99OP GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_TE628D99OP)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_TE628D99OP)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static values made once from the attribute-name constants, matching the getters one to
		/// one.
		/// </summary>
		public static readonly StepString siaEhrRusTe628d99opID = new StepString(aEhrRusTe628d99opID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
