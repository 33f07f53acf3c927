/*
 * Defines the persisted AKUZ.PMC_GRAPH entity: a named graph tied to a PMC that owns child
 * collections of states, transfers and MKB links. Every property is a typed view over the base
 * Fields collection, looked up by the string constants below, so the constants, the StepString
 * fields and the entity name given to the base constructor must agree. Callers obtain instances
 * through the static GetInstance overloads, which use either the global BaseObject factory or a
 * supplied Apartment and cast the result to PMC_GRAPH.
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
	/// The class declares no instance fields outside base.Fields, so the protected
	/// SerializationInfo constructor only hands restoration to the base class.
	/// </summary>
	[Serializable()]
	public class PMC_GRAPH: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// Key prefixes follow the cast each property applies: a for plain attribute fields, p for
		/// the PMC reference, c for child lists. Keep each key identical to its StepString twin
		/// further down.
		/// </summary>
		public const string aPmcGraphID = "PmcGraphID";
		public const string aId = "Id";
		public const string aName = "Name";
		public const string pPmc = "Pmc";
		public const string cStates = "States";
		public const string cTransfers = "Transfers";
		public const string cGraphMkbLinks = "GraphMkbLinks";

		/// <summary>
		/// Human-readable Russian caption of the entity. _Entity must equal the literal in the
		/// public constructor, because GetInstance requests objects by _Entity while a directly
		/// constructed PMC_GRAPH carries the literal.
		/// </summary>
		public const string ObjectDescription = "Граф порядка ОМП";
		public const string _Entity = "AKUZ.PMC_GRAPH";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PMC_GRAPH() : base("AKUZ.PMC_GRAPH") {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type, so objects that base code builds from a description,
			// apartment and key are PMC_GRAPH instances, which the casts in GetInstance depend on.
			return new PMC_GRAPH(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than the literal. A copy made this way therefore
			// keeps the entity name this instance was built with, including one given through the
			// protected string constructor.
			return new PMC_GRAPH(DataName);
		}
		#endregion // Constructors

		#region Properties (7)
		//______________________________________________________________________________________________________
		public GuidField PmcGraphID
		{
			// Returns the GUID field object itself rather than its value. If the entry under this
			// key is of another field type, the cast throws InvalidCastException.
			get { return (GuidField)base.Fields[aPmcGraphID]; }
		}
		//______________________________________________________________________________________________________
		public LongField Id
		{
			// Id is a long-valued field kept alongside the GUID field. Nothing in this class ties
			// the two values together.
			get { return (LongField)base.Fields[aId]; }
		}
		//______________________________________________________________________________________________________
		public StringField Name
		{
			get { return (StringField)base.Fields[aName]; }
		}
		//______________________________________________________________________________________________________
		public PMC Pmc
		{
			// Reads the referenced PMC from the field's Value. A null Value yields null, and a
			// Value of another type throws InvalidCastException. The setter stores the object into
			// the same field with no check here.
			get { return (PMC)(base.Fields[pPmc]).Value; }
			set { base.Fields[pPmc].Value = value; }
		}
		//______________________________________________________________________________________________________
		public ChildList States
		{
			// Child list returned as stored. PMC_STATE, PMC_TRANSFER and PMC_GRAPH_MKB_LINK in
			// this document each hold a Graph reference of type PMC_GRAPH.
			get { return (ChildList)base.Fields[cStates]; }
		}
		//______________________________________________________________________________________________________
		public ChildList Transfers
		{
			get { return (ChildList)base.Fields[cTransfers]; }
		}
		//______________________________________________________________________________________________________
		public ChildList GraphMkbLinks
		{
			get { return (ChildList)base.Fields[cGraphMkbLinks]; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PMC_GRAPH (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PMC_GRAPH
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PMC_GRAPH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment selects the static BaseObject factory; otherwise the apartment's
			// own GetInstance is used. Calling GetInstance() with no arguments binds to this
			// overload, because the key overload has a required primaryKey, so isNew is true.
			if (apartment == null)
				return (PMC_GRAPH)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PMC_GRAPH)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PMC_GRAPH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The key is passed on as object, unchanged. An argument of type bool, such as
			// GetInstance(true), always binds to the bool overload, so a bool key would need an
			// explicit cast to object to reach this one.
			if (apartment == null)
				return (PMC_GRAPH)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PMC_GRAPH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (7)
		/// <summary>
		/// Names for expression steps over the same fields. Each string repeats the matching
		/// constant in Constants, so the two sets must be edited together.
		/// </summary>
		public static readonly StepString siaPmcGraphID = new StepString("PmcGraphID");
		public static readonly StepString siaId = new StepString("Id");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString sipPmc = new StepString("Pmc");
		public static readonly StepString sicStates = new StepString("States");
		public static readonly StepString sicTransfers = new StepString("Transfers");
		public static readonly StepString sicGraphMkbLinks = new StepString("GraphMkbLinks");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
