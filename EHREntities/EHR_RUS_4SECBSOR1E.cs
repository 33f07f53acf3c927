/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_4SECBSOR1E" with only a Guid key field. The
 * static GetInstance overloads route by _Entity to the BaseObject factory, or to a supplied
 * Apartment. The KernelGetObject overrides create objects of this class when base-class code calls
 * them.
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
	public class EHR_RUS_4SECBSOR1E : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus4secbsor1eID = "EhrRus4secbsor1eID";
		#endregion

		#region Object description
		/// <summary>
		/// This string is descriptive. The entity is identified by _Entity in the public
		/// constructor and in both GetInstance calls.
		/// </summary>
		public const string ObjectDescription = "Reference to a lookup value 'Осуществление реабилитации в ОСРМ'";
		public const string _Entity = "EHR.EHR_RUS_4SECBSOR1E";
		#endregion

		#region Constructors
		public EHR_RUS_4SECBSOR1E() : base(_Entity)
		{
		}

		/// <summary>
		/// KernelGetObject() uses this constructor with the current DataName, so a copy keeps its
		/// source's name instead of _Entity.
		/// </summary>
		protected EHR_RUS_4SECBSOR1E(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_4SECBSOR1E(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_4SECBSOR1E(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_4SECBSOR1E(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_4SECBSOR1E(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField entry itself, not the Guid. The cast throws if the entry has
		/// another type.
		/// </summary>
		public GuidField EhrRus4secbsor1eID
		{
			get { return (GuidField)Fields[aEhrRus4secbsor1eID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_4SECBSOR1E GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4SECBSOR1E)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_4SECBSOR1E)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment sends the key lookup to the BaseObject factory; otherwise the apartment
		/// handles it. A null result passes through as null.
		/// </summary>
		public static EHR_RUS_4SECBSOR1E GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_4SECBSOR1E)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_4SECBSOR1E)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once, when the type initializes, from aEhrRus4secbsor1eID.
		/// </summary>
		public static readonly StepString siaEhrRus4secbsor1eID = new StepString(aEhrRus4secbsor1eID);
		#endregion
	}
}
