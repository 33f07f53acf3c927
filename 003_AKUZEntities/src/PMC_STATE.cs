/*
 * Defines AKUZ.PMC_STATE, a vertex of a PMC_GRAPH with label, name, description and stage strings,
 * a reference back to its graph and a child list of activities. Properties are typed views over
 * base.Fields keyed by the string constants. GetInstance uses the global factory or a supplied
 * Apartment and casts the result. PMC_TRANSFER in this document stores its endpoints as integers
 * rather than as references to this entity.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities 
{
	/// <summary>
	/// State lives only in base.Fields, so deserialization is left entirely to the base
	/// constructor.
	/// </summary>
	[Serializable()]
	public class PMC_STATE: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// Four keys name string fields and one names a GUID field, Graph is a p reference and
		/// Activities a c child list, matching the casts in the properties below.
		/// </summary>
		public const string aPmcStateID = "PmcStateID";
		public const string aLabel = "Label";
		public const string aName = "Name";
		public const string aDescription = "Description";
		public const string aStage = "Stage";
		public const string pGraph = "Graph";
		public const string cActivities = "Activities";

		/// <summary>
		/// Russian caption of the entity. _Entity must match the literal in the public constructor
		/// so GetInstance and direct construction use the same name.
		/// </summary>
		public const string ObjectDescription = "Вершина графа";
		public const string _Entity = "AKUZ.PMC_STATE";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PMC_STATE() : base("AKUZ.PMC_STATE") {}
		//______________________________________________________________________________________________________
		protected PMC_STATE(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PMC_STATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PMC_STATE(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns PMC_STATE so base-created objects satisfy the casts in GetInstance.
			return new PMC_STATE(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Reuses DataName, so the entity name of the current instance carries over.
			return new PMC_STATE(DataName);
		}
		#endregion // Constructors

		#region Properties (7)
		//______________________________________________________________________________________________________
		public GuidField PmcStateID
		{
			// Returns the GUID field object, not its value.
			get { return (GuidField)base.Fields[aPmcStateID]; }
		}
		//______________________________________________________________________________________________________
		public StringField Label
		{
			// Label, Name and Description are separate string fields. No rule linking them appears
			// in this class.
			get { return (StringField)base.Fields[aLabel]; }
		}
		//______________________________________________________________________________________________________
		public StringField Name
		{
			get { return (StringField)base.Fields[aName]; }
		}
		//______________________________________________________________________________________________________
		public StringField Description
		{
			get { return (StringField)base.Fields[aDescription]; }
		}
		//______________________________________________________________________________________________________
		public StringField Stage
		{
			// Stage is free text in a StringField, so this class enforces no fixed set of stage
			// values.
			get { return (StringField)base.Fields[aStage]; }
		}
		//______________________________________________________________________________________________________
		public PMC_GRAPH Graph
		{
			// A null Value gives null, and a Value of another type throws InvalidCastException.
			// Setting Graph writes only this field and does not add the state to the graph's
			// States list here.
			get { return (PMC_GRAPH)(base.Fields[pGraph]).Value; }
			set { base.Fields[pGraph].Value = value; }
		}
		//______________________________________________________________________________________________________
		public ChildList Activities
		{
			// Activities is returned as the stored ChildList. Its element type is not fixed by
			// this class.
			get { return (ChildList)base.Fields[cActivities]; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PMC_STATE (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PMC_STATE
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PMC_STATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance; otherwise the apartment's factory
			// builds or loads the object.
			if (apartment == null)
				return (PMC_STATE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PMC_STATE)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PMC_STATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Lookup by primary key through the same two routes. The key is forwarded unchanged.
			if (apartment == null)
				return (PMC_STATE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PMC_STATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (7)
		/// <summary>
		/// Expression-step names that repeat the constants; both lists must stay identical.
		/// </summary>
		public static readonly StepString siaPmcStateID = new StepString("PmcStateID");
		public static readonly StepString siaLabel = new StepString("Label");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaStage = new StepString("Stage");
		public static readonly StepString sipGraph = new StepString("Graph");
		public static readonly StepString sicActivities = new StepString("Activities");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
