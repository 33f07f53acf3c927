/*
 * Entity wrapper with a GUID attribute plus IdEHR as an integer and NameEHR as text, each read
 * from the inherited Fields collection by its name constant and cast to its field type.
 * GetInstance asks the given Apartment, or BaseObject when none is given, for an object under
 * _Entity and casts it. The two KernelGetObject overrides let the base make new instances of this
 * class. The constants also seed static StepString values.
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
	public class EHR_RUS_B3VF35HG9R : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusB3vf35hg9rID = "EhrRusB3vf35hg9rID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// Descriptive text only; the _Entity constant below, not this, keys the constructor and
		/// factories.
		/// </summary>
		public const string ObjectDescription = "Property: nrPmuLicAppobjService (Работы/услуги из справочника)";
		public const string _Entity = "EHR.EHR_RUS_B3VF35HG9R";
		#endregion

		#region Constructors
		public EHR_RUS_B3VF35HG9R() : base(_Entity)
		{
		}

		protected EHR_RUS_B3VF35HG9R(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Called by the three-argument KernelGetObject; all work on the description, apartment and
		/// key is done by the base.
		/// </summary>
		protected EHR_RUS_B3VF35HG9R(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_B3VF35HG9R(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_B3VF35HG9R(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_B3VF35HG9R(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusB3vf35hg9rID
		{
			get { return (GuidField)Fields[aEhrRusB3vf35hg9rID]; }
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
		public static EHR_RUS_B3VF35HG9R GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_B3VF35HG9R)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_B3VF35HG9R)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A Guid or int key is boxed into object; the cast back to this class throws
		/// InvalidCastException if the factory returns another entity type.
		/// </summary>
		public static EHR_RUS_B3VF35HG9R GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_B3VF35HG9R)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_B3VF35HG9R)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusB3vf35hg9rID = new StepString(aEhrRusB3vf35hg9rID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
