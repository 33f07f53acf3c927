/*
 * Entity class over EHRDataObject with a Guid key and a string name, read from the base Fields
 * collection by the name constants below. GetInstance creates or finds objects through the given
 * Apartment, or through BaseObject when it is null. The KernelGetObject overrides let the base
 * build instances of this class.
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
	public class EHR_RUS_4CDUPRR2PT : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4cduprr2ptID = "EhrRus4cduprr2ptID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_4CDUPRR2PT";
		/// <summary>
		/// Passed to the base by the public constructor and used as the lookup key in GetInstance.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_4CDUPRR2PT";
		#endregion

		#region Constructors
		public EHR_RUS_4CDUPRR2PT() : base(_Entity)
		{
		}

		protected EHR_RUS_4CDUPRR2PT(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Called by KernelGetObject so the base can build an object for a description, apartment
		/// and key.
		/// </summary>
		protected EHR_RUS_4CDUPRR2PT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4CDUPRR2PT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4CDUPRR2PT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so the new object carries the same data name.
			return new EHR_RUS_4CDUPRR2PT(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus4cduprr2ptID
		{
			get { return (GuidField)Fields[aEhrRus4cduprr2ptID]; }
		}

		public StringField NameEHR
		{
			// The cast throws InvalidCastException if the field is not a StringField.
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4CDUPRR2PT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used; the cast throws if the
			// result is another class.
			return apartment == null ? (EHR_RUS_4CDUPRR2PT)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4CDUPRR2PT)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_4CDUPRR2PT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks up by primary key through the apartment when one is given.
			return apartment == null ? (EHR_RUS_4CDUPRR2PT)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4CDUPRR2PT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus4cduprr2ptID = new StepString(aEhrRus4cduprr2ptID);
		/// <summary>
		/// Static readonly, built once from the accessor's key.
		/// </summary>
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
