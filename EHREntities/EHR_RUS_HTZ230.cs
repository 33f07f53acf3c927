/*
 * Defines an entity type with a Guid identifier, an integer IdEHR, a string NameEHR and a writable
 * link to an EHR_RUS_REF_BOOKS object. Scalar fields are returned as typed field objects from the
 * inherited Fields collection, while the link goes through the field's Value. GetInstance creates
 * or finds objects via the given Apartment or BaseObject, and KernelGetObject lets the base class
 * build this concrete type.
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
	public class EHR_RUS_HTZ230 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusHtz230ID = "EhrRusHtz230ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Names the link field whose Value is the linked reference-book entity.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Характер течения заболевания (по ЕЭПЗ)";
		public const string _Entity = "EHR.EHR_RUS_HTZ230";
		#endregion

		#region Constructors
		/// <summary>
		/// Fixes the data name to _Entity, the same name GetInstance uses for lookup.
		/// </summary>
		public EHR_RUS_HTZ230() : base(_Entity)
		{
		}

		protected EHR_RUS_HTZ230(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_HTZ230(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_HTZ230(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_HTZ230(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_HTZ230(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusHtz230ID
		{
			get { return (GuidField)Fields[aEhrRusHtz230ID]; }
		}

		public IntField IdEHR
		{
			// Gives the IntField object itself; reading the number goes through that field.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// A null Value reads as null; a stored object of another type throws
			// InvalidCastException on the cast.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_HTZ230 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_HTZ230)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_HTZ230)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_HTZ230 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool literal as key would bind to the isNew overload, so keys must reach this
			// overload typed as object or a non-bool type.
			return apartment == null ? (EHR_RUS_HTZ230)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_HTZ230)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Created once at type initialisation from the matching constants.
		/// </summary>
		public static readonly StepString siaEhrRusHtz230ID = new StepString(aEhrRusHtz230ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
