/*
 * Defines the remote entry entity, a subtype of ENTRY_BASE. It adds service and route strings, a
 * reply-to value, a cancel reason, two choice fields and references to a remote direction and a
 * waiting list. Each field is read by name from the inherited Fields collection. There are no
 * overrides of initialization, calculation or validation here, so that behaviour comes entirely
 * from ENTRY_BASE.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable()]
	public class REMOTE_ENTRY : ENTRY_BASE
	{
		/// <summary>
		/// Each field has a name string, used to index Fields, and a StepString path form for code
		/// that works with attribute paths.
		/// </summary>
		public const string aServiceCode = "ServiceCode";
		public static readonly StepString siaServiceCode = new StepString(aServiceCode);
		public const string aSpecServiceName = "SpecServiceName";
		public static readonly StepString siaSpecServiceName = new StepString(aSpecServiceName);
		public const string aRouteNumber = "RouteNumber";
		public static readonly StepString siaRouteNumber = new StepString(aRouteNumber);
		public const string aRouteData = "RouteData";
		public static readonly StepString siaRouteData = new StepString(aRouteData);
		public const string aReplyTo = "ReplyTo";
		public static readonly StepString siaReplyTo = new StepString(aReplyTo);
		public const string aCancelReason = "CancelReason";
		public static readonly StepString siaCancelReason = new StepString(aCancelReason);
		public const string chDataType = "DataType";
		public static readonly StepString sichDataType = new StepString(chDataType);
		public const string chRegType = "RegType";
		public static readonly StepString sichRegType = new StepString(chRegType);
		public const string pRemoteDirection = "RemoteDirection";
		public static readonly StepString sipRemoteDirection = new StepString(pRemoteDirection);
		public const string lWaitingList = "WaitingList";
		public static readonly StepString silWaitingList = new StepString(lWaitingList);
	
		public const string ObjectDescription = "Запись на прием";
		/// <summary>
		/// Entity name given to the base constructor and used by GetInstance to create or load
		/// objects of this type.
		/// </summary>
		public const string _Entity = "AKUZ.REMOTE_ENTRY";
	
		#region —
		public REMOTE_ENTRY() : base(_Entity)
		{}
		
		protected REMOTE_ENTRY(string DataName) : base (DataName)
		{}

		protected REMOTE_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_ENTRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Lets the base build objects of this exact type for a given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_ENTRY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so instances created through the protected string
			// constructor reproduce under the same entity name.
			return new REMOTE_ENTRY(this.DataName);
		}
		#endregion
		#region prop
		public StringField ServiceCode => (StringField)Fields[aServiceCode];
		public StringField SpecServiceName => (StringField)Fields[aSpecServiceName];
		public StringField RouteNumber => (StringField)Fields[aRouteNumber];
		public StringField RouteData => (StringField)Fields[aRouteData];
		public StringField ReplyTo => (StringField)Fields[aReplyTo];
		public StringField CancelReason => (StringField)Fields[aCancelReason];
		public ChoiceField DataType => (ChoiceField)Fields[chDataType];
		public ChoiceField RegType => (ChoiceField)Fields[chRegType];
		/// <summary>
		/// The reference properties cast the raw field value, so a value of another type in the
		/// field throws InvalidCastException on read.
		/// </summary>
		public REMOTE_DIRECTION RemoteDirection
		{
			get {return (REMOTE_DIRECTION)Fields[pRemoteDirection].Value; }
			set {Fields[pRemoteDirection].Value = value; }
		}
		public WAITING_LIST WaitingList
		{
			get {return (WAITING_LIST)Fields[lWaitingList].Value; }
			set {Fields[lWaitingList].Value = value; }
		}

		/// <summary>
		/// Goes through the apartment when one is passed, otherwise through the global BaseObject
		/// factory, and casts the result to this type.
		/// </summary>
		static public REMOTE_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_ENTRY) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		static public REMOTE_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_ENTRY) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		/// <summary>
		/// Choice codes for DataType.
		/// </summary>
		public static class _DataType
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Choice codes for RegType.
		/// </summary>
		public static class _RegType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion
	}
}
