/*
 * Declares AKUZ.SPORT_LIBRARY, a DICTIONARY_BASE entity with no attributes of its own. Besides the
 * usual constructors, KernelGetObject overrides and GetInstance factories, it overrides
 * DefineCommands with an empty body, so no commands are defined for this entity beyond what other
 * code adds.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class SPORT_LIBRARY : DICTIONARY_BASE
	{
		#region Constants

		#region Attributes
		#endregion

		#region Common

		public const string ObjectDescription = "Виды спорта";
		/// <summary>
		/// Constructors and both GetInstance overloads use this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.SPORT_LIBRARY";
		#endregion
		#endregion

		#region Constructors
		public SPORT_LIBRARY() : base(_Entity) {}

		protected SPORT_LIBRARY(string DataName) : base(DataName) {}

		protected SPORT_LIBRARY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected SPORT_LIBRARY(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new SPORT_LIBRARY(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The current DataName carries over to the new object.
			return new SPORT_LIBRARY(DataName);
		}
		#endregion

		#region Fields & Propertis
		#endregion

		#region Steps
		#endregion

		#region Static Methods

		/// <summary>
		/// A null apartment routes creation or lookup to BaseObject.GetInstance. Otherwise the
		/// given apartment handles it.
		/// </summary>
		public static SPORT_LIBRARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (SPORT_LIBRARY)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (SPORT_LIBRARY)(apartment.GetInstance(_Entity, isNew));
		}

		public static SPORT_LIBRARY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (SPORT_LIBRARY)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (SPORT_LIBRARY)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion

		#region Detail Commands
		/// <summary>
		/// The body neither calls base.DefineCommands nor adds to collection, so the base
		/// implementation does not run for this type. The collection is returned unchanged whatever
		/// bo, context or requestType is passed.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
		}
		#endregion
	}
}
