/*
 * Declares a serializable entity with a GUID key, an integer IdEHR and a string NameEHR, each read
 * as a typed field from the inherited Fields collection. Each attribute's name constant is used
 * twice, by its accessor and by its StepString, so the two always agree. GetInstance sends _Entity
 * to BaseObject or to a given Apartment and casts the object that comes back. KernelGetObject lets
 * the base make objects of this class.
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
	public class EHR_RUS_5DQCHL4S4D : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5dqchl4s4dID = "EhrRus5dqchl4s4dID";
		public const string aIdEHR = "IdEHR";
		/// <summary>
		/// This names the name attribute. Unlike the GUID and IdEHR it is read as a StringField, so
		/// its accessor's cast fails if the field stored under this name is of another type.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_5DQCHL4S4D";
		public const string _Entity = "EHR.EHR_RUS_5DQCHL4S4D";
		#endregion

		#region Constructors
		public EHR_RUS_5DQCHL4S4D() : base(_Entity)
		{
		}

		protected EHR_RUS_5DQCHL4S4D(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5DQCHL4S4D(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5DQCHL4S4D(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_5DQCHL4S4D(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5DQCHL4S4D(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5dqchl4s4dID
		{
			get { return (GuidField)Fields[aEhrRus5dqchl4s4dID]; }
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
		public static EHR_RUS_5DQCHL4S4D GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5DQCHL4S4D)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5DQCHL4S4D)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5DQCHL4S4D GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the key up in the chosen apartment or, without one, through BaseObject. A null
			// returned there stays null after the cast.
			return apartment == null ? (EHR_RUS_5DQCHL4S4D)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5DQCHL4S4D)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5dqchl4s4dID = new StepString(aEhrRus5dqchl4s4dID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
