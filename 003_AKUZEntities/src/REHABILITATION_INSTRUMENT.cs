/*
 * Declares a dictionary-style entity, AKUZ.REHABILITATION_INSTRUMENT, that adds no attributes of
 * its own. All of its fields come from DICTIONARY_BASE. The class only binds the entity name to
 * constructors, KernelGetObject and two GetInstance factories.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class REHABILITATION_INSTRUMENT : DICTIONARY_BASE
	{
		#region Constants

		#region Attributes
		#endregion

		#region Common

		public const string ObjectDescription = "Средства для реабилитации";
		/// <summary>
		/// _Entity is the sole link between this class and its entity description. Every
		/// constructor path and factory uses it or an inherited DataName.
		/// </summary>
		public const string _Entity = "AKUZ.REHABILITATION_INSTRUMENT";
		#endregion
		#endregion

		#region Constructors
		public REHABILITATION_INSTRUMENT() : base(_Entity) {}

		protected REHABILITATION_INSTRUMENT(string DataName) : base(DataName) {}

		protected REHABILITATION_INSTRUMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected REHABILITATION_INSTRUMENT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new REHABILITATION_INSTRUMENT(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Copies DataName so the new object keeps the same entity name as this one.
			return new REHABILITATION_INSTRUMENT(DataName);
		}
		#endregion

		#region Fields & Propertis
		#endregion

		#region Static Methods

		/// <summary>
		/// Calling it with no arguments creates a new instance through BaseObject.GetInstance.
		/// Passing an apartment routes creation through that apartment. A wrong result type throws
		/// on the cast.
		/// </summary>
		public static REHABILITATION_INSTRUMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (REHABILITATION_INSTRUMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (REHABILITATION_INSTRUMENT)(apartment.GetInstance(_Entity, isNew));
		}

		public static REHABILITATION_INSTRUMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (REHABILITATION_INSTRUMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (REHABILITATION_INSTRUMENT)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
