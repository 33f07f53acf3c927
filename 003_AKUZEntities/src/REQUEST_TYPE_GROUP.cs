/*
 * Defines a request-group entity. It has a GUID key, a code, a name, a description, two date-time
 * fields named TTL and FixTime, and a child list of requests, all reached through the base class's
 * Fields by name constant. Unlike REQUEST_TYPE it does not override Initialize, so new groups
 * start with only what the base class sets. Objects are created or loaded through the static
 * GetInstance overloads, and the KernelGetObject overrides rebuild them with this type.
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
	public class REQUEST_TYPE_GROUP :  AKUZDataObject {
		public REQUEST_TYPE_GROUP() : base("AKUZ.REQUEST_TYPE_GROUP") { } 
		protected REQUEST_TYPE_GROUP(string DataName) : base(DataName) { } 
		protected REQUEST_TYPE_GROUP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { } 
		protected REQUEST_TYPE_GROUP(SerializationInfo info, StreamingContext context) : base(info, context) { } 
		/// <summary>
		/// Keeps objects that the base class builds for this entity typed as REQUEST_TYPE_GROUP.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { 
			return new REQUEST_TYPE_GROUP(od, apartment, pkValue);
		} 
		protected override BaseObject KernelGetObject() { 
			return new REQUEST_TYPE_GROUP(DataName);
		} 
 
		public GuidField RequestTypeGroupID { 
			get { return (GuidField)Fields[aRequestTypeGroupID]; }
		}
		public const string aRequestTypeGroupID = "RequestTypeGroupID"; 
		public static readonly StepString siaRequestTypeGroupID = new StepString("RequestTypeGroupID"); 

		public StringField Code { 
			get { return (StringField)Fields[aCode]; }
		}
		public const string aCode = "Code"; 
		public static readonly StepString siaCode = new StepString("Code"); 

		public StringField Name { 
			get { return (StringField)Fields[aName]; }
		}
		public const string aName = "Name"; 
		public static readonly StepString siaName = new StepString("Name"); 

		/// <summary>
		/// Because it is a DateTimeField, TTL holds a point in time, not a duration.
		/// </summary>
		public DateTimeField TTL { 
			get { return (DateTimeField)Fields[aTTL]; }
		}
		public const string aTTL = "TTL"; 
		public static readonly StepString siaTTL = new StepString("TTL"); 

		public StringField Descr { 
			get { return (StringField)Fields[aDescr]; }
		}
		public const string aDescr = "Descr"; 
		public static readonly StepString siaDescr = new StepString("Descr"); 

		public DateTimeField FixTime { 
			get { return (DateTimeField)Fields[aFixTime]; }
		}
		public const string aFixTime = "FixTime"; 
		public static readonly StepString siaFixTime = new StepString("FixTime"); 

		/// <summary>
		/// Has no setter: members are added or removed through the returned list itself. The c
		/// prefix marks child-list names, in the same way that p marks references and a marks plain
		/// values.
		/// </summary>
		public ChildList RequestGroupRequests { 
			get { return (ChildList)Fields[cRequestGroupRequests]; }
		} 
		public const string cRequestGroupRequests = "RequestGroupRequests"; 
		public static readonly StepString sicRequestGroupRequests = new StepString("RequestGroupRequests"); 

		/// <summary>
		/// Display text for the entity, kept apart from _Entity, which is the name used for
		/// lookups.
		/// </summary>
		public const string ObjectDescription = "Группа заявок"; 
		public const string _Entity = "AKUZ.REQUEST_TYPE_GROUP"; 

		public static REQUEST_TYPE_GROUP GetInstance(bool isNew = true,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_GROUP)BaseObject.GetInstance(_Entity, isNew);
			return (REQUEST_TYPE_GROUP)apartment.GetInstance(_Entity, isNew);
		} 
		/// <summary>
		/// Looks in the given apartment when one is passed, otherwise in the global BaseObject
		/// registry. The result is cast, so an object of another type throws InvalidCastException.
		/// </summary>
		public static REQUEST_TYPE_GROUP GetInstance(object primaryKey,  Apartment apartment = null) { 
			if (apartment == null) return (REQUEST_TYPE_GROUP)BaseObject.GetInstance(_Entity, primaryKey);
			return (REQUEST_TYPE_GROUP)apartment.GetInstance(_Entity, primaryKey);
		} 


	}
} 
