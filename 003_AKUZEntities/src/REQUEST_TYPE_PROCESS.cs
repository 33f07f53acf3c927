/*
 * Defines a request step handled by a named process. It extends REQUEST_TYPE with a process name,
 * base and child references to ENTITIES, a filter string for each, and a child-to-base path
 * string. Its Initialize runs the parent's defaults for NeedSign and ProcessType first and then
 * sets ProcessName to BLANK_PROCESS. Its static GetInstance overloads and _Entity hide the
 * parent's, so calls made through this class fetch AKUZ.REQUEST_TYPE_PROCESS.
 */
namespace AKUZ.Entities { 
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	using PriteTra.Expression;

	using STOR.Entities;
	using PHARM.Entities;
	using FIAS.Entities;
	using VCLib.Entities;
	[Serializable]
	public class REQUEST_TYPE_PROCESS : REQUEST_TYPE {
		/// <summary>
		/// Goes through REQUEST_TYPE's protected string constructor rather than its public one, so
		/// the object carries this entity's name instead of AKUZ.REQUEST_TYPE.
		/// </summary>
		public REQUEST_TYPE_PROCESS() : base("AKUZ.REQUEST_TYPE_PROCESS") { } 
		protected REQUEST_TYPE_PROCESS(string DataName) : base(DataName) { } 
		protected REQUEST_TYPE_PROCESS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		protected REQUEST_TYPE_PROCESS(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		/// <summary>
		/// Each subclass needs this override: without it the inherited REQUEST_TYPE override would
		/// build a REQUEST_TYPE for this entity's objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { 
			return new REQUEST_TYPE_PROCESS(od, apartment, pkValue);
		} 
		protected override BaseObject KernelGetObject() { 
			return new REQUEST_TYPE_PROCESS(DataName);
		} 
protected override void Initialize() 
{ 
	base.Initialize();
	// Every new object gets this name. Nothing in this class checks that it is changed later.
	ProcessName.Value = "BLANK_PROCESS";
} 
 
		public StringField ProcessName { 
			get { return (StringField)Fields[aProcessName]; }
		}
		public const string aProcessName = "ProcessName"; 
		public static readonly StepString siaProcessName = new StepString("ProcessName"); 

		public StringField BaseEntityFilterValue { 
			get { return (StringField)Fields[aBaseEntityFilterValue]; }
		}
		public const string aBaseEntityFilterValue = "BaseEntityFilterValue"; 
		public static readonly StepString siaBaseEntityFilterValue = new StepString("BaseEntityFilterValue"); 

		/// <summary>
		/// The base and child filters are separate strings, one for each entity reference below.
		/// </summary>
		public StringField ChildEntityFilterValue { 
			get { return (StringField)Fields[aChildEntityFilterValue]; }
		}
		public const string aChildEntityFilterValue = "ChildEntityFilterValue"; 
		public static readonly StepString siaChildEntityFilterValue = new StepString("ChildEntityFilterValue"); 

		/// <summary>
		/// Stored as free text. Nothing in this class checks it against BaseEntity or ChildEntity.
		/// </summary>
		public StringField ChildToBasePath { 
			get { return (StringField)Fields[aChildToBasePath]; }
		}
		public const string aChildToBasePath = "ChildToBasePath"; 
		public static readonly StepString siaChildToBasePath = new StepString("ChildToBasePath"); 

		public ENTITIES BaseEntity { 
			get { return (ENTITIES)Fields[pBaseEntity].Value; }
			set { Fields[pBaseEntity].Value = value; }
		}
		public const string pBaseEntity = "BaseEntity"; 
		public static readonly StepString sipBaseEntity = new StepString("BaseEntity"); 

		public ENTITIES ChildEntity { 
			get { return (ENTITIES)Fields[pChildEntity].Value; }
			set { Fields[pChildEntity].Value = value; }
		}
		public const string pChildEntity = "ChildEntity"; 
		public static readonly StepString sipChildEntity = new StepString("ChildEntity"); 

		public const string ObjectDescription = "Обработка заявки процессом"; 
		public const string _Entity = "AKUZ.REQUEST_TYPE_PROCESS"; 

		/// <summary>
		/// Hides REQUEST_TYPE.GetInstance. Calling the parent's version instead would ask for
		/// AKUZ.REQUEST_TYPE, and the cast there would not give back this type.
		/// </summary>
		public static REQUEST_TYPE_PROCESS GetInstance(bool isNew = true,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_PROCESS)BaseObject.GetInstance(_Entity, isNew);
			return (REQUEST_TYPE_PROCESS)apartment.GetInstance(_Entity, isNew);
		} 
		public static REQUEST_TYPE_PROCESS GetInstance(object primaryKey,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_PROCESS)BaseObject.GetInstance(_Entity, primaryKey);
			return (REQUEST_TYPE_PROCESS)apartment.GetInstance(_Entity, primaryKey);
		} 

	} 
} 
