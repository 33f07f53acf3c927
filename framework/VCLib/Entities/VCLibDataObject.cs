using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;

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
		/// The operand of the entity registry row (VCLib.ENTITIES) of the named entity, for comparing a link to the
		/// registry, such as a record's RecordType, with an entity: its key is the entity's type id (Index).
		/// </summary>
		public static BaseObjectOperand GetEntityOperand(string entityName)
		{
			var description = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (description == null)
				throw new ArgumentException("No entity " + entityName + ".", nameof(entityName));
			return new BaseObjectOperand(ENTITIES._Entity, description.Index);
		}

		/// <summary>
		/// Adds the commands of the object (or of the entity, when bo is null) for the given context.
		/// </summary>
		public virtual void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		/// <summary>
		/// The name of the style the client gives the object in a list or a form (styleType e.g. "COLOR_TYPE",
		/// context the place it is shown in); null for the default style.
		/// </summary>
		public virtual string GetStyle(string styleType, string context)
		{
			return null;
		}

		#region Standard commands

		public const string OpenFormProcessName = "COMMAND_OPEN_FORM";
		public const string CreateProcessName = "COMMAND_CREATE";
		public const string DeleteProcessName = "COMMAND_DELETE";

		/// <summary>
		/// Adds the commands every object has: New (for the entity), Delete and, as the default, Properties, which
		/// opens the data form.
		/// </summary>
		public static void CreateStandardCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, CreateProcessName), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, DeleteProcessName, ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, OpenFormProcessName), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}

		#endregion

		#region Lookup

		/// <summary>
		/// The object of the entity that meets the condition, with the attributes given fetched (all value
		/// attributes when null); null when there is none, unless mustExist. With mustBeUnique a second match is
		/// an error; otherwise the first one found is given.
		/// </summary>
		public static BaseObject GetObject(string entityName, ICriterion condition, PathsCollection attributes = null, bool mustExist = false, bool mustBeUnique = false)
		{
			var query = new Query(entityName, condition) { Top = mustBeUnique ? 2 : 1 };
			query.ReturnAttributes = attributes ?? new PathsCollection(Step.All);
			var result = query.Run();
			if (result.Count == 0)
			{
				if (mustExist)
					throw new InvalidOperationException("No object of " + entityName + " meets the condition.");
				return null;
			}
			if (mustBeUnique && result.Count > 1)
				throw new InvalidOperationException("More than one object of " + entityName + " meets the condition.");
			return result[0];
		}

		/// <summary>
		/// The registry row (VCLib.ENTITIES) of the entity named: the object whose key is the entity's id in
		/// VCLib.T_ENTITIES, for the links that name an entity (type links, "Entities" attributes).
		/// </summary>
		public static ENTITIES GetEntity(string entityName)
		{
			var description = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(entityName);
			if (description == null)
				throw new ArgumentException("No entity " + entityName + " is described.", "entityName");
			return ENTITIES.GetInstance((object)description.Index);
		}

		#endregion
	}
}
