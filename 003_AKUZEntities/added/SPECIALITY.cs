using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class SPECIALITY : AKUZDataObject
	{
		#region Attributes names
		public const string aSpecialityID = "SpecialityID";
		public const string aName = "Name";
		#endregion

		#region Object description
		public const string ObjectDescription = "Специальность";
		public const string _Entity = "AKUZ.SPECIALITY";
		#endregion

		#region Constructors
		public SPECIALITY() : base(_Entity)
		{
		}

		protected SPECIALITY(string DataName) : base(DataName)
		{
		}

		protected SPECIALITY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SPECIALITY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SPECIALITY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SPECIALITY(DataName);
		}
		#endregion

		#region Fields
		public GuidField SpecialityID
		{
			get { return (GuidField)Fields[aSpecialityID]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static SPECIALITY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (SPECIALITY)BaseObject.GetInstance(_Entity, isNew) : (SPECIALITY)apartment.GetInstance(_Entity, isNew);
		}

		public static SPECIALITY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (SPECIALITY)BaseObject.GetInstance(_Entity, primaryKey) : (SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaSpecialityID = new StepString(aSpecialityID);
		public static readonly StepString siaName = new StepString(aName);
		#endregion
	}
}
