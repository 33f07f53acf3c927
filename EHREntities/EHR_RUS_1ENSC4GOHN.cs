/*
 * Typed wrapper for EHR.EHR_RUS_1ENSC4GOHN with two properties over the inherited Fields
 * collection, the Guid key and the text NameEHR, each looked up by its name constant and cast to
 * its field type. Static GetInstance calls get a new or keyed record through BaseObject or the
 * apartment passed, and the KernelGetObject overrides make the base produce this class.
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
	public class EHR_RUS_1ENSC4GOHN : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus1ensc4gohnID = "EhrRus1ensc4gohnID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		/// <summary>
		/// The description is just the entity code, as no readable name is set for this book.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_1ENSC4GOHN";
		public const string _Entity = "EHR.EHR_RUS_1ENSC4GOHN";
		#endregion

		#region Constructors
		public EHR_RUS_1ENSC4GOHN() : base(_Entity)
		{
		}

		protected EHR_RUS_1ENSC4GOHN(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_1ENSC4GOHN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_1ENSC4GOHN(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_1ENSC4GOHN(od, apartment, pkValue);
		}

		/// <summary>
		/// Makes an empty instance under the same DataName this one carries.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_1ENSC4GOHN(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus1ensc4gohnID
		{
			get { return (GuidField)Fields[aEhrRus1ensc4gohnID]; }
		}

		/// <summary>
		/// Returns the StringField, so callers read or assign the name through it; a field of
		/// another type under aNameEHR throws InvalidCastException.
		/// </summary>
		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_1ENSC4GOHN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1ENSC4GOHN)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_1ENSC4GOHN)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_1ENSC4GOHN GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_1ENSC4GOHN)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_1ENSC4GOHN)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus1ensc4gohnID = new StepString(aEhrRus1ensc4gohnID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
