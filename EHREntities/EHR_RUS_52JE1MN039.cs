/*
 * Describes an EHRDataObject entity named "EHR.EHR_RUS_52JE1MN039" whose only declared field is
 * its Guid key. The static GetInstance overloads pass _Entity to the BaseObject factory, or to a
 * given Apartment, and the KernelGetObject overrides return objects of this class to base-class
 * callers.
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
	public class EHR_RUS_52JE1MN039 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus52je1mn039ID = "EhrRus52je1mn039ID";
		#endregion

		#region Object description
		/// <summary>
		/// This text is descriptive only. _Entity is the value used by the public constructor and
		/// by GetInstance.
		/// </summary>
		public const string ObjectDescription = "Причина инвалидности (мед.). (Имя свойства: Причина инвалидности (мед.) (федер.))";
		public const string _Entity = "EHR.EHR_RUS_52JE1MN039";
		#endregion

		#region Constructors
		public EHR_RUS_52JE1MN039() : base(_Entity)
		{
		}

		protected EHR_RUS_52JE1MN039(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_52JE1MN039(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_52JE1MN039(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returning this class rather than a plain base object is what makes base-class creation
		/// through this override produce the typed entity.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_52JE1MN039(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_52JE1MN039(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Returns the GuidField wrapper. The cast throws if the entry under this name has another
		/// type.
		/// </summary>
		public GuidField EhrRus52je1mn039ID
		{
			get { return (GuidField)Fields[aEhrRus52je1mn039ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_52JE1MN039 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_52JE1MN039)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_52JE1MN039)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A bool argument binds to the isNew overload above, so a bool key must be cast to object
		/// to reach this lookup. A null result stays null.
		/// </summary>
		public static EHR_RUS_52JE1MN039 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_52JE1MN039)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_52JE1MN039)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once, when the type initializes, from the key attribute name.
		/// </summary>
		public static readonly StepString siaEhrRus52je1mn039ID = new StepString(aEhrRus52je1mn039ID);
		#endregion
	}
}
