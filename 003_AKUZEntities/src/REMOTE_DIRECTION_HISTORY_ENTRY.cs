/*
 * Defines the persisted record of one event in a remote direction's history. It holds a creation
 * time, a cancel reason, an entry kind, a state, and references to a post, a main LPU and the
 * remote direction. Every field is reached by name through the inherited Fields collection. The
 * computed Performer field is derived from State in CalculateAttribute. New objects get a creation
 * time and entry kind 0 in Initialize. Validation adds required paths for command contexts and two
 * state-dependent checks.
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
	public class REMOTE_DIRECTION_HISTORY_ENTRY : AKUZDataObject
	{
		/// <summary>
		/// Each field has a string constant, used as the key into Fields, and a matching
		/// StepString, which is the path form passed to required-attribute lists and used to key
		/// validation errors.
		/// </summary>
		public const string aRemoteDirectionHistoryEntryID = "RemoteDirectionHistoryEntryID";
		public static readonly StepString siaRemoteDirectionHistoryEntryID = new StepString(aRemoteDirectionHistoryEntryID);
		public const string aCreationDateTime = "CreationDateTime";
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		public const string aCancelReason = "CancelReason";
		public static readonly StepString siaCancelReason = new StepString(aCancelReason);
		public const string chEntryKind = "EntryKind";
		public static readonly StepString sichEntryKind = new StepString(chEntryKind);
		public const string chState = "State";
		public static readonly StepString sichState = new StepString(chState);
		public const string pPost = "Post";
		public static readonly StepString sipPost = new StepString(pPost);
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public const string pRemoteDirection = "RemoteDirection";
		public static readonly StepString sipRemoteDirection = new StepString(pRemoteDirection);

		/// <summary>
		/// Performer has no typed property in this class; its value is only written by
		/// CalculateAttribute from the current State.
		/// </summary>
		public const string chPerformer = "Performer";
		public static readonly StepString sichPerformer = new StepString(chPerformer);
	
		/// <summary>
		/// _Entity is the registered entity name: it is passed to the base constructor and to both
		/// GetInstance overloads.
		/// </summary>
		public const string ObjectDescription = "Запись события удаленного направления";
		public const string _Entity = "AKUZ.REMOTE_DIRECTION_HISTORY_ENTRY";
	
		#region —
		public REMOTE_DIRECTION_HISTORY_ENTRY() : base(_Entity)
		{}
		
		protected REMOTE_DIRECTION_HISTORY_ENTRY(string DataName) : base (DataName)
		{}

		protected REMOTE_DIRECTION_HISTORY_ENTRY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_DIRECTION_HISTORY_ENTRY(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Factory the base calls to create instances of this concrete type bound to a description,
		/// an apartment and a primary key value.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_DIRECTION_HISTORY_ENTRY(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a fresh object with this object's DataName, so a subclass built through the
		/// protected string constructor keeps its own entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_DIRECTION_HISTORY_ENTRY(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteDirectionHistoryEntryID => (GuidField)Fields[aRemoteDirectionHistoryEntryID];
		public DateTimeField CreationDateTime => (DateTimeField)Fields[aCreationDateTime];
		public StringField CancelReason => (StringField)Fields[aCancelReason];
		public ChoiceField EntryKind => (ChoiceField)Fields[chEntryKind];
		public ChoiceField State => (ChoiceField)Fields[chState];
		public POST Post
		{
			get {return (POST)Fields[pPost].Value; }
			set {Fields[pPost].Value = value; }
		}
		public LPU_MAIN LpuMain
		{
			get {return (LPU_MAIN)Fields[pLpuMain].Value; }
			set {Fields[pLpuMain].Value = value; }
		}
		public REMOTE_DIRECTION RemoteDirection
		{
			get {return (REMOTE_DIRECTION)Fields[pRemoteDirection].Value; }
			set {Fields[pRemoteDirection].Value = value; }
		}

		/// <summary>
		/// Uses the given apartment when one is passed, otherwise the global BaseObject factory;
		/// the cast throws InvalidCastException if the object created for _Entity is not this type.
		/// </summary>
		static public REMOTE_DIRECTION_HISTORY_ENTRY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_DIRECTION_HISTORY_ENTRY) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		/// <summary>
		/// Same lookup as the overload above, but fetches an existing object by its primary key
		/// instead of creating or requesting a new one.
		/// </summary>
		static public REMOTE_DIRECTION_HISTORY_ENTRY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_DIRECTION_HISTORY_ENTRY) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		/// <summary>
		/// Choice codes for EntryKind; Initialize sets _0 on every new object.
		/// </summary>
		public static class _EntryKind
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		
		/// <summary>
		/// Performer codes, assigned only by CalculateAttribute.
		/// </summary>
		public static class _Performer
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}
		
		/// <summary>
		/// State codes; each of the ten values is mapped to a performer in CalculateAttribute, and
		/// _0 and _3 also drive the checks in InternalValidate.
		/// </summary>
		public static class _State
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
		}
		#endregion

		/// <summary>
		/// Only the Performer field is computed here; every other field goes to the base
		/// implementation. For example, State 8 falls in the second group, so Performer becomes 1,
		/// and State 5 gives Performer 2.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == chPerformer)
			{
				switch (State.Value)
				{
					case _State._2:
					case _State._6:
					case _State._7:
					case _State._9:
						of.Value = _Performer._0;
						break;
					case _State._3:
					case _State._4:
					case _State._8:
						of.Value = _Performer._1;
						break;
					case _State._0:
					case _State._1:
					case _State._5:
						of.Value = _Performer._2;
						break;
					// A State outside 0–9 leaves Performer at whatever value it already had.
					default:
						break;
				}
				// Returning here keeps the base from also handling Performer after it has been
				// set.
				return;
			}
			base.CalculateAttribute(of, step);
		}
	
		/// <summary>
		/// base.Initialize runs first, so the two defaults below override anything the base
		/// assigned to these fields.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			CreationDateTime.Value = LocalConfiguration.GetDateTime();
			EntryKind.Value = _EntryKind._0;
		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Post, EntryKind, State and CancelReason are added only for a
			// CommandValidationContext; other contexts get the base list unchanged.
			var res = base.GetRequiredAttributes(context);
			if (context is CommandValidationContext)
			{
				res.Add(sipPost);
				res.Add(sichEntryKind);
				res.Add(sichState);
				res.Add(siaCancelReason);
			}
			return res;
		}
		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors are keyed by this object and the field path. State 0 needs a Post, and State
			// 3 needs a non-empty CancelReason. Other states add no errors here.
			var res = base.InternalValidate(context);
			if (State.Value == _State._0 && Post == null)
				res[this, sipPost] = "Обязательное поле";
			if (State.Value == _State._3 && string.IsNullOrEmpty(CancelReason.Value))
				res[this, siaCancelReason] = "Не указана причина отмены";
			return res;
		}
	}
}
