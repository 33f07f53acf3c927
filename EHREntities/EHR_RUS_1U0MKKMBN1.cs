/*
 * Gives typed access to an entity with a Guid key, an integer IdEHR and a string NameEHR, on top
 * of EHRDataObject. Each property fetches its field from Fields by the matching name constant and
 * casts it to the field type. Each name also gets a StepString built from the same constant.
 * Objects come from GetInstance, through the given Apartment or through BaseObject, while
 * KernelGetObject builds new objects of this class.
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
	public class EHR_RUS_1U0MKKMBN1 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus1u0mkkmbn1ID = "EhrRus1u0mkkmbn1ID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на объект Смерть произошла в подвале";
		public const string _Entity = "EHR.EHR_RUS_1U0MKKMBN1";
		#endregion

		#region Constructors
		public EHR_RUS_1U0MKKMBN1() : base(_Entity)
		{
		}

		protected EHR_RUS_1U0MKKMBN1(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_1U0MKKMBN1(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_1U0MKKMBN1(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_1U0MKKMBN1(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_1U0MKKMBN1(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus1u0mkkmbn1ID
		{
			get { return (GuidField)Fields[aEhrRus1u0mkkmbn1ID]; }
		}

		public IntField IdEHR
		{
			// If the entity holds IdEHR as another field type, this cast throws
			// InvalidCastException when the property is read.
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_1U0MKKMBN1 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, so a call with no arguments asks BaseObject for a new object
			// of _Entity.
			return apartment == null ? (EHR_RUS_1U0MKKMBN1)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_1U0MKKMBN1)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_1U0MKKMBN1 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1U0MKKMBN1)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_1U0MKKMBN1)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the class is initialised. Each StepString carries the same string as its
		/// constant, so renaming an attribute means changing only the constant.
		/// </summary>
		public static readonly StepString siaEhrRus1u0mkkmbn1ID = new StepString(aEhrRus1u0mkkmbn1ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
