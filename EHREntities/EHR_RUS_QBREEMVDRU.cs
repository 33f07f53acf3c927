/*
 * Wraps the data object EHR.EHR_RUS_QBREEMVDRU. Besides a Guid key, IdEHR and NameEHR, it exposes
 * two string attributes, ANATOMIC_LOCAL and ANATOMIC_FIELD, in a separate region. Every getter
 * casts the base Fields entry named by its constant, and each constant also feeds a static
 * StepString. Creation and lookup go through the GetInstance overloads, which use a supplied
 * Apartment or else BaseObject.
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
	public class EHR_RUS_QBREEMVDRU : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusQbreemvdruID = "EhrRusQbreemvdruID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Общая биомедицинская информация (включение события)";
		public const string _Entity = "EHR.EHR_RUS_QBREEMVDRU";
		#endregion

		#region Constructors
		public EHR_RUS_QBREEMVDRU() : base(_Entity)
		{
		}

		protected EHR_RUS_QBREEMVDRU(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_QBREEMVDRU(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_QBREEMVDRU(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_QBREEMVDRU(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_QBREEMVDRU(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The key field is a GuidField; a field of another type stored under this name throws
		/// InvalidCastException when cast.
		/// </summary>
		public GuidField EhrRusQbreemvdruID
		{
			get { return (GuidField)Fields[aEhrRusQbreemvdruID]; }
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
		public static EHR_RUS_QBREEMVDRU GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QBREEMVDRU)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_QBREEMVDRU)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_QBREEMVDRU GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_QBREEMVDRU)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_QBREEMVDRU)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusQbreemvdruID = new StepString(aEhrRusQbreemvdruID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// The two attributes below use fully qualified global:: type names. These resolve to the
		/// same PriteTra types the using directives import, and the prefix keeps them resolving
		/// there even if a nested name shadowed PriteTra.
		/// </summary>
		public const string aANATOMIC_LOCAL = "ANATOMIC_LOCAL";
		/// <summary>
		/// Like the other getters, this returns the StringField object, not its text.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField ANATOMIC_LOCAL
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aANATOMIC_LOCAL]; }
		}
		/// <summary>
		/// Built from the const declared just above, so its value does not depend on where it sits
		/// among the other static StepString fields.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaANATOMIC_LOCAL = new global::PriteTra.Expression.StepString(aANATOMIC_LOCAL);

		public const string aANATOMIC_FIELD = "ANATOMIC_FIELD";
		public global::PriteTra.Common.Fields.StringField ANATOMIC_FIELD
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aANATOMIC_FIELD]; }
		}
		/// <summary>
		/// Static readonly and created once per type; the name passed in is the same string the
		/// getter above uses as its key.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaANATOMIC_FIELD = new global::PriteTra.Expression.StepString(aANATOMIC_FIELD);
		#endregion
	}
}
