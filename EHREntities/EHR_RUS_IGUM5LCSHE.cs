/*
 * Wraps an entity record with a Guid key, a string NameEHR and a linked EHR_RUS_REF_BOOKS object,
 * all held in the inherited Fields collection and reached through the attribute-name constants.
 * Instances come from the two static GetInstance overloads, which go through the given apartment
 * or, when none is given, through BaseObject. The KernelGetObject overrides make the base's
 * creation hooks yield this concrete type. The StepString statics wrap the same name constants as
 * PriteTra.Expression steps.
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
	public class EHR_RUS_IGUM5LCSHE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusIgum5lcsheID = "EhrRusIgum5lcsheID";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the two a-constants, this name addresses a field whose Value is a linked object.
		/// That object is read and written as EHR_RUS_REF_BOOKS rather than returned as a typed
		/// field.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_IGUM5LCSHE";
		public const string _Entity = "EHR.EHR_RUS_IGUM5LCSHE";
		#endregion

		#region Constructors
		public EHR_RUS_IGUM5LCSHE() : base(_Entity)
		{
		}

		protected EHR_RUS_IGUM5LCSHE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_IGUM5LCSHE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_IGUM5LCSHE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_IGUM5LCSHE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_IGUM5LCSHE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusIgum5lcsheID
		{
			get { return (GuidField)Fields[aEhrRusIgum5lcsheID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// Casts the stored Value, so a null Value gives null here, while a Value of another
			// type throws InvalidCastException.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_IGUM5LCSHE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the static BaseObject path. Either result is cast, so a
			// returned object of another type throws here.
			return apartment == null ? (EHR_RUS_IGUM5LCSHE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_IGUM5LCSHE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_IGUM5LCSHE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_IGUM5LCSHE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_IGUM5LCSHE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusIgum5lcsheID = new StepString(aEhrRusIgum5lcsheID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
