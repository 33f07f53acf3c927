using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;

namespace VCLib.Entities
{
	/// <summary>
	/// Base of the application's entity classes (through AKUZDataObject, OBSCDataObject, SELSARIADataObject ...):
	/// the ORM object plus the commands an object offers to the client.
	/// </summary>
	[Serializable]
	public class VCLibDataObject : BaseObject
	{
		#region Constructors

		protected VCLibDataObject(string DataName)
			: base(DataName)
		{
		}

		protected VCLibDataObject(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected VCLibDataObject(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		/// <summary>
		/// Adds the commands of the object (or of the entity, when bo is null) for the given context.
		/// </summary>
		public virtual void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
	}
}
