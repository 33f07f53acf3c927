/*
 * Typed wrapper over the data object stored under the entity name "EHR.EHR_RUS_6NMF84DHJ1", with a
 * Guid ID field and a NAME_088_488_551 string field. Instances come from the static GetInstance
 * overloads through an Apartment or through BaseObject. The KernelGetObject overrides let the base
 * build this concrete type, and both accessors find their field in Fields by a name constant.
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
	public class EHR_RUS_6NMF84DHJ1 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus6nmf84dhj1ID = "EhrRus6nmf84dhj1ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_6NMF84DHJ1";
		public const string _Entity = "EHR.EHR_RUS_6NMF84DHJ1";
		#endregion

		#region Constructors
		public EHR_RUS_6NMF84DHJ1() : base(_Entity)
		{
		}

		protected EHR_RUS_6NMF84DHJ1(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_6NMF84DHJ1(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_6NMF84DHJ1(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_6NMF84DHJ1(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new instance from this object's DataName, not from _Entity, so a non-default
		/// name carries over.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_6NMF84DHJ1(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus6nmf84dhj1ID
		{
			get { return (GuidField)Fields[aEhrRus6nmf84dhj1ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_6NMF84DHJ1 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Calling with no arguments means GetInstance(true, null), which takes the BaseObject
			// path.
			return apartment == null ? (EHR_RUS_6NMF84DHJ1)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_6NMF84DHJ1)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_6NMF84DHJ1 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_6NMF84DHJ1)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_6NMF84DHJ1)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus6nmf84dhj1ID = new StepString(aEhrRus6nmf84dhj1ID);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// This value is the Fields key that both the accessor and the StepString below use.
		/// </summary>
		public const string aNAME_088_488_551 = "NAME_088_488_551";
		public global::PriteTra.Common.Fields.StringField NAME_088_488_551
		{
			// Returns the StringField object itself; the cast throws InvalidCastException if the
			// field under this key has another type.
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aNAME_088_488_551]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaNAME_088_488_551 = new global::PriteTra.Expression.StepString(aNAME_088_488_551);
		#endregion
	}
}
