/*
 * Maps an entity with a Guid identifier, an integer IdEHR, a string NameEHR and a link to an
 * EHR_RUS_REF_BOOKS object, on top of EHRDataObject. Scalar values are returned as typed field
 * objects from the Fields collection. The link is read and written through that field's Value.
 * GetInstance uses BaseObject or the supplied Apartment to create an object or load one by key,
 * and KernelGetObject lets the base produce more instances of this type.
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
	public class EHR_RUS_EC7L1A1ICM : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEc7l1a1icmID = "EhrRusEc7l1a1icmID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Unlike the a-prefixed names, this key names a field whose Value is another entity rather
		/// than a field object returned by a cast.
		/// </summary>
		public const string pEhrRusRefBooks = "EhrRusRefBooks";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект";
		public const string _Entity = "EHR.EHR_RUS_EC7L1A1ICM";
		#endregion

		#region Constructors
		public EHR_RUS_EC7L1A1ICM() : base(_Entity)
		{
		}

		protected EHR_RUS_EC7L1A1ICM(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EC7L1A1ICM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EC7L1A1ICM(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EC7L1A1ICM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EC7L1A1ICM(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEc7l1a1icmID
		{
			get { return (GuidField)Fields[aEhrRusEc7l1a1icmID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public EHR_RUS_REF_BOOKS EhrRusRefBooks
		{
			// The cast throws InvalidCastException if Value holds some other type. A null Value
			// comes back as null.
			get { return (EHR_RUS_REF_BOOKS)Fields[pEhrRusRefBooks].Value; }
			set { Fields[pEhrRusRefBooks].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EC7L1A1ICM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EC7L1A1ICM)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EC7L1A1ICM)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EC7L1A1ICM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Casting the returned object to this type throws if the lookup yields an object of
			// another type.
			return apartment == null ? (EHR_RUS_EC7L1A1ICM)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EC7L1A1ICM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusEc7l1a1icmID = new StepString(aEhrRusEc7l1a1icmID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		public static readonly StepString sipEhrRusRefBooks = new StepString(pEhrRusRefBooks);
		#endregion
	}
}
