/*
 * Describes an entity type carrying a Guid identifier, an integer IdEHR and a string NameEHR,
 * built on EHRDataObject. Each field property looks up its value in the Fields collection by the
 * matching attribute-name constant and casts it to its typed field class. Instances come from
 * GetInstance through BaseObject or a supplied Apartment. KernelGetObject lets the base build more
 * objects of this type.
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
	public class EHR_RUS_EJEO5HIVNK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusEjeo5hivnkID = "EhrRusEjeo5hivnkID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "ЭМД Электронный рецепт";
		public const string _Entity = "EHR.EHR_RUS_EJEO5HIVNK";
		#endregion

		#region Constructors
		public EHR_RUS_EJEO5HIVNK() : base(_Entity)
		{
		}

		protected EHR_RUS_EJEO5HIVNK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_EJEO5HIVNK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_EJEO5HIVNK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_EJEO5HIVNK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_EJEO5HIVNK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusEjeo5hivnkID
		{
			get { return (GuidField)Fields[aEhrRusEjeo5hivnkID]; }
		}

		public IntField IdEHR
		{
			// Returns the IntField object, not a plain number. The cast throws
			// InvalidCastException if the entry under IdEHR is another field type.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_EJEO5HIVNK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// If an apartment is passed, the Apartment creates or fetches the object. Otherwise
			// the static BaseObject.GetInstance does, with the same entity name and isNew flag.
			return apartment == null ? (EHR_RUS_EJEO5HIVNK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_EJEO5HIVNK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_EJEO5HIVNK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_EJEO5HIVNK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_EJEO5HIVNK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusEjeo5hivnkID = new StepString(aEhrRusEjeo5hivnkID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
