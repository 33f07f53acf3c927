/*
 * Describes the entity named by _Entity as an EHRDataObject holding only a Guid key field, read
 * from the inherited Fields collection. Callers obtain instances through the static GetInstance
 * overloads, which choose the given Apartment or BaseObject and cast the object returned, and the
 * KernelGetObject overrides return new objects of this same type.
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
	public class EHR_RUS_K4UKARBVF0 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusK4ukarbvf0ID = "EhrRusK4ukarbvf0ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Статус записи";
		public const string _Entity = "EHR.EHR_RUS_K4UKARBVF0";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor always passes _Entity, the same name the GetInstance overloads
		/// use, whereas the protected string constructor accepts any data name.
		/// </summary>
		public EHR_RUS_K4UKARBVF0() : base(_Entity)
		{
		}

		protected EHR_RUS_K4UKARBVF0(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_K4UKARBVF0(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_K4UKARBVF0(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_K4UKARBVF0(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds a new instance that reuses this object's DataName rather than _Entity.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_K4UKARBVF0(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusK4ukarbvf0ID
		{
			// Each read indexes Fields again and casts the entry; an entry that is not a GuidField
			// makes the cast throw.
			get { return (GuidField)Fields[aEhrRusK4ukarbvf0ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_K4UKARBVF0 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K4UKARBVF0)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_K4UKARBVF0)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_K4UKARBVF0 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_K4UKARBVF0)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_K4UKARBVF0)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusK4ukarbvf0ID = new StepString(aEhrRusK4ukarbvf0ID);
		#endregion
	}
}
