/*
 * Declares the entity EHR.EHR_RUS_37M9LEHRHK, described as the reason an organization ceased to
 * exist, with a Guid identifier, an integer IdEHR and a string NameEHR. Each property returns the
 * field object stored under its name constant in the inherited Fields collection. Static
 * GetInstance overloads return instances by entity name, new or by key, globally or through an
 * Apartment.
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
	public class EHR_RUS_37M9LEHRHK : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus37m9lehrhkID = "EhrRus37m9lehrhkID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина прекращения существования организации";
		/// <summary>
		/// Entity name passed to the base by the public constructor and used as the lookup name in
		/// both GetInstance overloads.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_37M9LEHRHK";
		#endregion

		#region Constructors
		public EHR_RUS_37M9LEHRHK() : base(_Entity)
		{
		}

		protected EHR_RUS_37M9LEHRHK(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_37M9LEHRHK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_37M9LEHRHK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_37M9LEHRHK(od, apartment, pkValue);
		}

		/// <summary>
		/// Blank-instance factory. It passes DataName, so the copy keeps this object's data name
		/// even when that differs from _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_37M9LEHRHK(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus37m9lehrhkID
		{
			get { return (GuidField)Fields[aEhrRus37m9lehrhkID]; }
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
		public static EHR_RUS_37M9LEHRHK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_37M9LEHRHK)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_37M9LEHRHK)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_37M9LEHRHK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any argument that cannot convert to bool ends up here; for example, GetInstance(12)
			// asks for the object with key 12.
			return apartment == null ? (EHR_RUS_37M9LEHRHK)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_37M9LEHRHK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus37m9lehrhkID = new StepString(aEhrRus37m9lehrhkID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
