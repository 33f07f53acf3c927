/*
 * Typed wrapper over the EHR.EHR_RUS_C5BDGJ4C53 entity with a Guid attribute, two integer fields
 * IdEHR and PidEHR, and a string NameEHR. Instances come from the static GetInstance overloads by
 * entity name, through BaseObject or a given Apartment. Each property hands back the typed field
 * object stored under its attribute name in the inherited Fields collection.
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
	public class EHR_RUS_C5BDGJ4C53 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusC5bdgj4c53ID = "EhrRusC5bdgj4c53ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		/// <summary>
		/// Declared like the other attribute names. Its property below is an IntField, the same
		/// type as IdEHR.
		/// </summary>
		public const string aPidEHR = "PidEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Идентификатор записи классификатора системы ведения классификаторов";
		public const string _Entity = "EHR.EHR_RUS_C5BDGJ4C53";
		#endregion

		#region Constructors
		public EHR_RUS_C5BDGJ4C53() : base(_Entity)
		{
		}

		protected EHR_RUS_C5BDGJ4C53(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_C5BDGJ4C53(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_C5BDGJ4C53(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_C5BDGJ4C53(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds a new object of this class under the current DataName, passing no
			// description, apartment or key.
			return new EHR_RUS_C5BDGJ4C53(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusC5bdgj4c53ID
		{
			get { return (GuidField)Fields[aEhrRusC5bdgj4c53ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}

		public IntField PidEHR
		{
			// The cast throws InvalidCastException if the field under PidEHR is not an IntField.
			get { return (IntField)Fields[aPidEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_C5BDGJ4C53 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_C5BDGJ4C53)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_C5BDGJ4C53)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_C5BDGJ4C53 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment means BaseObject.GetInstance. The result is cast, so a non-null
			// object of another class throws.
			return apartment == null ? (EHR_RUS_C5BDGJ4C53)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_C5BDGJ4C53)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusC5bdgj4c53ID = new StepString(aEhrRusC5bdgj4c53ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		/// <summary>
		/// Built once at type initialization from aPidEHR, matching the key the PidEHR property
		/// uses.
		/// </summary>
		public static readonly StepString siaPidEHR = new StepString(aPidEHR);
		#endregion
	}
}
