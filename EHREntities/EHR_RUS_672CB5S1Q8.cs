/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_672CB5S1Q8", with a
 * Guid ID field, an integer IdEHR field and two string fields, UnitCode and NameEHR. Instances
 * come from the static GetInstance overloads through an Apartment or through BaseObject, and the
 * KernelGetObject overrides let the base build this type. Every accessor finds its field in Fields
 * by one of the name constants.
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
	public class EHR_RUS_672CB5S1Q8 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These four constants are the Fields keys; each accessor and each StepString static below
		/// uses the same one, so changing a value changes both.
		/// </summary>
		public const string aEhrRus672cb5s1q8ID = "EhrRus672cb5s1q8ID";
		public const string aIdEHR = "IdEHR";
		public const string aUnitCode = "UnitCode";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Окружность головы";
		public const string _Entity = "EHR.EHR_RUS_672CB5S1Q8";
		#endregion

		#region Constructors
		public EHR_RUS_672CB5S1Q8() : base(_Entity)
		{
		}

		protected EHR_RUS_672CB5S1Q8(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_672CB5S1Q8(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_672CB5S1Q8(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_672CB5S1Q8(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_672CB5S1Q8(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus672cb5s1q8ID
		{
			get { return (GuidField)Fields[aEhrRus672cb5s1q8ID]; }
		}

		/// <summary>
		/// Returns the IntField object; the cast throws InvalidCastException if the field under
		/// IdEHR has another type.
		/// </summary>
		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField UnitCode
		{
			get { return (StringField)Fields[aUnitCode]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_672CB5S1Q8 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_672CB5S1Q8)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_672CB5S1Q8)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_672CB5S1Q8 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Whether the apartment or BaseObject is used depends only on apartment being null;
			// the key is passed through as given.
			return apartment == null ? (EHR_RUS_672CB5S1Q8)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_672CB5S1Q8)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Static readonly, so each is built once per type from its matching name constant.
		/// </summary>
		public static readonly StepString siaEhrRus672cb5s1q8ID = new StepString(aEhrRus672cb5s1q8ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaUnitCode = new StepString(aUnitCode);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
