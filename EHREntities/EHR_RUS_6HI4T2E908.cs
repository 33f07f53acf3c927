/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_6HI4T2E908", with a
 * Guid ID field and a string NameEHR field. The static GetInstance overloads fetch or create
 * instances through an Apartment or through BaseObject. The KernelGetObject overrides let the base
 * produce this concrete type.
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
	public class EHR_RUS_6HI4T2E908 : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These constants are the keys used in Fields; each accessor and StepString static below
		/// reads its own one.
		/// </summary>
		public const string aEhrRus6hi4t2e908ID = "EhrRus6hi4t2e908ID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Вопрос, поставленный на рассмотрение врачебной комиссии (по справочнику EHR.EHR_RUS_NK0255) [EHR.Entities.EHR_RUS_6HI4T2E908]";
		public const string _Entity = "EHR.EHR_RUS_6HI4T2E908";
		#endregion

		#region Constructors
		public EHR_RUS_6HI4T2E908() : base(_Entity)
		{
		}

		protected EHR_RUS_6HI4T2E908(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_6HI4T2E908(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base.
		/// </summary>
		protected EHR_RUS_6HI4T2E908(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6HI4T2E908(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6HI4T2E908(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6hi4t2e908ID
		{
			get { return (GuidField)Fields[aEhrRus6hi4t2e908ID]; }
		}

		public StringField NameEHR
		{
			// Returns the StringField object itself; the cast fails if the field under NameEHR is
			// of another type.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_6HI4T2E908 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6HI4T2E908)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6HI4T2E908)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6HI4T2E908 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Calling with only a key takes the BaseObject path, since apartment defaults to null.
			return apartment == null ? (EHR_RUS_6HI4T2E908)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6HI4T2E908)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6hi4t2e908ID = new StepString(aEhrRus6hi4t2e908ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
