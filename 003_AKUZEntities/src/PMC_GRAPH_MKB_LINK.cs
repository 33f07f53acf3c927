/*
 * Defines the AKUZ.PMC_GRAPH_MKB_LINK entity, a link row that joins one PMC_GRAPH to one
 * EHR_RUS_MKB308 record and also holds its own GUID field. Both ends are reference fields read and
 * written through base.Fields by key. GetInstance builds or loads rows through either the global
 * BaseObject factory or a given Apartment and casts the result to this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities 
{
	/// <summary>
	/// Only base.Fields carries state here, so the serialization constructor just forwards to the
	/// base class.
	/// </summary>
	[Serializable()]
	public class PMC_GRAPH_MKB_LINK: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// One GUID attribute key and two p keys for references. Each must match its StepString
		/// twin and the key used by its property.
		/// </summary>
		public const string aPmcGraphMkbLinkID = "PmcGraphMkbLinkID";
		public const string pGraph = "Graph";
		public const string pEhrMkb308 = "EhrMkb308";

		public const string ObjectDescription = "Связь графа ОМП с кодом МКБ";
		/// <summary>
		/// Must equal the literal passed by the public constructor. GetInstance requests objects
		/// under this name and then casts them to PMC_GRAPH_MKB_LINK.
		/// </summary>
		public const string _Entity = "AKUZ.PMC_GRAPH_MKB_LINK";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PMC_GRAPH_MKB_LINK() : base("AKUZ.PMC_GRAPH_MKB_LINK") {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH_MKB_LINK(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH_MKB_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PMC_GRAPH_MKB_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this concrete type, so objects created by base code pass the casts in
			// GetInstance.
			return new PMC_GRAPH_MKB_LINK(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current instance's DataName instead of the fixed literal.
			return new PMC_GRAPH_MKB_LINK(DataName);
		}
		#endregion // Constructors

		#region Properties (3)
		//______________________________________________________________________________________________________
		public GuidField PmcGraphMkbLinkID
		{
			get { return (GuidField)base.Fields[aPmcGraphMkbLinkID]; }
		}
		//______________________________________________________________________________________________________
		public PMC_GRAPH Graph
		{
			// A null Value gives null, and a Value of another type throws InvalidCastException.
			// Assigning a graph here changes only this field; nothing in this class adds the row
			// to the graph's GraphMkbLinks list.
			get { return (PMC_GRAPH)(base.Fields[pGraph]).Value; }
			set { base.Fields[pGraph].Value = value; }
		}
		//______________________________________________________________________________________________________
		public EHR_RUS_MKB308 EhrMkb308
		{
			// Same read and write pattern for the EHR_RUS_MKB308 end, a type imported from
			// EHR.Entities.
			get { return (EHR_RUS_MKB308)(base.Fields[pEhrMkb308]).Value; }
			set { base.Fields[pEhrMkb308].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PMC_GRAPH_MKB_LINK (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PMC_GRAPH_MKB_LINK
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PMC_GRAPH_MKB_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Chooses the static factory when apartment is null, or the apartment's factory
			// otherwise. If the factory maps _Entity to another type, the cast throws
			// InvalidCastException.
			if (apartment == null)
				return (PMC_GRAPH_MKB_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PMC_GRAPH_MKB_LINK)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PMC_GRAPH_MKB_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same routing for a lookup by primary key, which is forwarded unchanged as object.
			if (apartment == null)
				return (PMC_GRAPH_MKB_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PMC_GRAPH_MKB_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (3)
		/// <summary>
		/// Expression-step names whose strings repeat the constants above. Rename both together.
		/// </summary>
		public static readonly StepString siaPmcGraphMkbLinkID = new StepString("PmcGraphMkbLinkID");
		public static readonly StepString sipGraph = new StepString("Graph");
		public static readonly StepString sipEhrMkb308 = new StepString("EhrMkb308");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
