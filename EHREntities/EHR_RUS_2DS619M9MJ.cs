/*
 * Gives typed access to an entity with a Guid key, an integer IdEHR and a string NameEHR, on top
 * of EHRDataObject. For each attribute the class holds a name constant, a property that fetches
 * and casts the field from Fields, and a static StepString on the same name. Objects come from
 * GetInstance, through an Apartment or through BaseObject, and KernelGetObject builds new objects
 * of this class.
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
	public class EHR_RUS_2DS619M9MJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2ds619m9mjID = "EhrRus2ds619m9mjID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// The NameEHR getter looks its field up by this string, so the string must match the
		/// attribute name the entity carries.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип организации";
		public const string _Entity = "EHR.EHR_RUS_2DS619M9MJ";
		#endregion

		#region Constructors
		public EHR_RUS_2DS619M9MJ() : base(_Entity)
		{
		}

		protected EHR_RUS_2DS619M9MJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2DS619M9MJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2DS619M9MJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2DS619M9MJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses the current DataName rather than _Entity, so the new object is built under
			// whatever name this one has.
			return new EHR_RUS_2DS619M9MJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2ds619m9mjID
		{
			get { return (GuidField)Fields[aEhrRus2ds619m9mjID]; }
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
		public static EHR_RUS_2DS619M9MJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2DS619M9MJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2DS619M9MJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2DS619M9MJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A primary-key lookup: the key goes to the apartment when given and to BaseObject
			// otherwise, and the result is cast to this class.
			return apartment == null ? (EHR_RUS_2DS619M9MJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2DS619M9MJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2ds619m9mjID = new StepString(aEhrRus2ds619m9mjID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		/// <summary>
		/// Static readonly, created once with the class and shared by all callers.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
