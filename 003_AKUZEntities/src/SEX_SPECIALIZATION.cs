/*
 * Declares AKUZ.SEX_SPECIALIZATION as a DICTIONARY_BASE entity with no attributes of its own. It
 * contributes only the entity name, the constructors that pass it on, KernelGetObject overrides
 * returning this class, and two GetInstance factories.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class SEX_SPECIALIZATION : DICTIONARY_BASE
	{
		#region Constants

		#region Attributes
		#endregion

		#region Common

		public const string ObjectDescription = "Специализация по полу";
		/// <summary>
		/// Every factory and the public constructor use this name, so it must match the entity
		/// description registered for this class.
		/// </summary>
		public const string _Entity = "AKUZ.SEX_SPECIALIZATION";
		#endregion
		#endregion

		#region Constructors
		public SEX_SPECIALIZATION() : base(_Entity) {}

		protected SEX_SPECIALIZATION(string DataName) : base(DataName) {}

		protected SEX_SPECIALIZATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected SEX_SPECIALIZATION(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SEX_SPECIALIZATION(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, so a subclass constructed under another name keeps
			// that name on new objects.
			return new SEX_SPECIALIZATION(DataName);
		}
		#endregion

		#region Fields & Propertis
		#endregion

		#region Static Methods

		/// <summary>
		/// Calling it without arguments creates a new instance via BaseObject.GetInstance. Passing
		/// an apartment routes the request there. The cast throws if the returned object has
		/// another type.
		/// </summary>
		public static SEX_SPECIALIZATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (SEX_SPECIALIZATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (SEX_SPECIALIZATION)(apartment.GetInstance(_Entity, isNew));
		}

		public static SEX_SPECIALIZATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SEX_SPECIALIZATION)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (SEX_SPECIALIZATION)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
