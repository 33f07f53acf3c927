/*
 * Defines the base request-step entity. It carries a GUID key, a name, a code, a signing flag, a
 * process-type choice and an EmdrTemplate reference, all held in the base class's Fields by name.
 * Initialize gives new objects NeedSign false and ProcessType 0. REQUEST_TYPE_PROCESS and
 * REQUEST_TYPE_REPORT derive from it and pass their own entity names through the protected string
 * constructor. The static GetInstance overloads fetch by entity name from an apartment or from the
 * global registry.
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
	public class REQUEST_TYPE :  AKUZDataObject {
		public REQUEST_TYPE() : base("AKUZ.REQUEST_TYPE") { } 
		/// <summary>
		/// Subclasses chain through here: REQUEST_TYPE_PROCESS and REQUEST_TYPE_REPORT both pass
		/// their own entity names, so their objects do not carry AKUZ.REQUEST_TYPE.
		/// </summary>
		protected REQUEST_TYPE(string DataName) : base(DataName) { } 
		protected REQUEST_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		protected REQUEST_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { 
			return new REQUEST_TYPE(od, apartment, pkValue);
		} 
		protected override BaseObject KernelGetObject() { 
			// Passes DataName on, so the new object keeps the entity name of the one it was made
			// from.
			return new REQUEST_TYPE(DataName);
		} 
/// <summary>
/// Calls base.Initialize first, so these defaults are written last. REQUEST_TYPE_PROCESS calls this
/// method from its own override. REQUEST_TYPE_REPORT has no override and inherits it, so new
/// objects of both subclasses also start with NeedSign false and ProcessType 0.
/// </summary>
protected override void Initialize() 
{ 
	base.Initialize();
	NeedSign.Value = false;
	// Stores the int 0, the same number as ChProcessType.SERVICE.
	ProcessType.Value = _ProcessType._0;
} 
 
		public GuidField RequestTypeID { 
			get { return (GuidField)Fields[aRequestTypeID]; }
		}
		public const string aRequestTypeID = "RequestTypeID"; 
		public static readonly StepString siaRequestTypeID = new StepString("RequestTypeID"); 

		public StringField Name { 
			get { return (StringField)Fields[aName]; }
		}
		public const string aName = "Name"; 
		public static readonly StepString siaName = new StepString("Name"); 

		public StringField Code { 
			get { return (StringField)Fields[aCode]; }
		}
		public const string aCode = "Code"; 
		public static readonly StepString siaCode = new StepString("Code"); 

		public BoolField NeedSign { 
			get { return (BoolField)Fields[aNeedSign]; }
		}
		public const string aNeedSign = "NeedSign"; 
		public static readonly StepString siaNeedSign = new StepString("NeedSign"); 

		/// <summary>
		/// A choice field holding an int code. _ProcessType lists 0, 1 and 2, and ChProcessType
		/// gives a name only to 0.
		/// </summary>
		public ChoiceField ProcessType { 
			get { return (ChoiceField)Fields[chProcessType]; }
		} 
		public const string chProcessType = "ProcessType"; 
		public static readonly StepString sichProcessType = new StepString("ProcessType"); 

		public EMDR_TEMPLATE EmdrTemplate { 
			get { return (EMDR_TEMPLATE)Fields[pEmdrTemplate].Value; }
			set { Fields[pEmdrTemplate].Value = value; }
		}
		public const string pEmdrTemplate = "EmdrTemplate"; 
		public static readonly StepString sipEmdrTemplate = new StepString("EmdrTemplate"); 

		public const string ObjectDescription = "Этап выполнения заявки"; 
		public const string _Entity = "AKUZ.REQUEST_TYPE"; 

		/// <summary>
		/// GetInstance() with no arguments binds here with isNew true, because the key overload has
		/// no default for primaryKey.
		/// </summary>
		public static REQUEST_TYPE GetInstance(bool isNew = true,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE)BaseObject.GetInstance(_Entity, isNew);
			return (REQUEST_TYPE)apartment.GetInstance(_Entity, isNew);
		} 
		public static REQUEST_TYPE GetInstance(object primaryKey,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE)BaseObject.GetInstance(_Entity, primaryKey);
			return (REQUEST_TYPE)apartment.GetInstance(_Entity, primaryKey);
		} 

		#region constants definition 

		/// <summary>
		/// ProcessType by name, as the server's RequestsHolder reads it: SERVICE, a step that is done as soon as it
		/// has run. The value is ours (0, the default of a new type): the tree names none of the codes.
		/// </summary>
		public enum ChProcessType
		{
			SERVICE = 0
		}
		public static class _ProcessType { 
			public const int _0 = 0; 
			public const int _1 = 1; 
			public const int _2 = 2; 
			} 
 
 
		#endregion constants definition 
	} 
} 
