/*
 * Records one run of a request-group entry for an incoming request. It links a REQUEST_RECIEVED
 * and a REQUEST_GROUP_REQUEST, carries a Status choice and ErrorText, and owns the
 * RequestResultFiles and CardNotes child lists. Initialize sets Status to 4, which _Status names
 * as never started and which has no ChStatus name. ChStatus shares codes 1 to 3 with _Status and
 * adds 6 and 7, which _Status does not list. Code that reads Status therefore has to handle every
 * value from 0 to 7.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Description;
using System.Runtime.Serialization;



// <summary>
// Объект "Процесс выполнения заявки"
// Карточка в которой приводятся вызовы REQUEST_TYPE для обработки<br/>
//входящих заявок.
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class REQUEST_RUN_TYPE : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
		public const string aRequestRunTypeID = @"RequestRunTypeID";
		/// <summary>
		/// Nothing in this class writes ErrorText.
		/// </summary>
		public const string aErrorText = @"ErrorText";
		/// <summary>
		/// Status is a ChoiceField; its Value holds one of the codes listed in ChStatus or _Status.
		/// </summary>
		public const string chStatus = @"Status";
		/// <summary>
		/// Link keys: the matching properties store and return whole objects through the field's
		/// Value.
		/// </summary>
		public const string pRequestRecieved = @"RequestRecieved";
		public const string pRequestGroupRequest = @"RequestGroupRequest";
		/// <summary>
		/// Names of child collections, returned as ChildList objects.
		/// </summary>
		public const string cRequestResultFiles = @"RequestResultFiles";
		public const string cCardNotes = @"CardNotes";
		public const string ObjectDescription = @"Процесс выполнения заявки";
		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.REQUEST_RUN_TYPE";

		#endregion Names Constants
		#region Construction
		public REQUEST_RUN_TYPE() : base(_Entity) { }
		protected REQUEST_RUN_TYPE(string DataName) : base(DataName) { }
		protected REQUEST_RUN_TYPE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected REQUEST_RUN_TYPE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the base factory so objects built through this hook are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new REQUEST_RUN_TYPE (od, apartment, pkValue); 
			}
		protected override BaseObject KernelGetObject() { return new REQUEST_RUN_TYPE(DataName); }
		#endregion Construction
		#region Property
			public GuidField RequestRunTypeID
			{
				get { return (GuidField)this.Fields[REQUEST_RUN_TYPE.aRequestRunTypeID]; }
			}
			public StringField ErrorText
			{
				get { return (StringField)this.Fields[REQUEST_RUN_TYPE.aErrorText]; }
			}
			public ChoiceField Status
			{
				get { return (ChoiceField)this.Fields[REQUEST_RUN_TYPE.chStatus]; }
			}
			/// <summary>
			/// Points back to the incoming request card; an unset link gives null, and an object of
			/// another type throws InvalidCastException.
			/// </summary>
			public REQUEST_RECIEVED RequestRecieved
			{
				get { return (REQUEST_RECIEVED )this.Fields[REQUEST_RUN_TYPE.pRequestRecieved].Value; }
				set { this.Fields[REQUEST_RUN_TYPE.pRequestRecieved].Value = value; }
			}
			/// <summary>
			/// The group entry whose request type this run handles, stored and cast the same way.
			/// </summary>
			public REQUEST_GROUP_REQUEST RequestGroupRequest
			{
				get { return (REQUEST_GROUP_REQUEST )this.Fields[REQUEST_RUN_TYPE.pRequestGroupRequest].Value; }
				set { this.Fields[REQUEST_RUN_TYPE.pRequestGroupRequest].Value = value; }
			}
			/// <summary>
			/// Both child lists are reached only through Fields; this class adds no items to them.
			/// </summary>
			public ChildList RequestResultFiles
			{
				get { return (ChildList )this.Fields[REQUEST_RUN_TYPE.cRequestResultFiles]; }
			}
			public ChildList CardNotes
			{
				get { return (ChildList )this.Fields[REQUEST_RUN_TYPE.cCardNotes]; }
			}
		#endregion Property
		#region  static object get instance
			/// <summary>
			/// A null apartment uses the shared factory, otherwise the apartment's; Initialize
			/// gives a new object Status 4.
			/// </summary>
			public static REQUEST_RUN_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_RUN_TYPE )BaseObject.GetInstance(REQUEST_RUN_TYPE._Entity, isNew);
				}
				else
				{
				return (REQUEST_RUN_TYPE)apartment.GetInstance(REQUEST_RUN_TYPE._Entity, isNew);
				}
			}
			/// <summary>
			/// Loads a run by primaryKey, routed the same way as the overload above.
			/// </summary>
			public static REQUEST_RUN_TYPE GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_RUN_TYPE )BaseObject.GetInstance(REQUEST_RUN_TYPE._Entity, primaryKey);
				}
				else
				{
				return (REQUEST_RUN_TYPE)apartment.GetInstance(REQUEST_RUN_TYPE._Entity, primaryKey);
				}
			}
		#endregion  static object get instance

	#region Expression Factory
		#region Wrapper Methods
		#endregion Wrapper Methods
	#endregion Expression Factory
		/// <summary>
		/// The Status codes by name, as the server's RequestsHolder sets them: IN_PROCESS 1 (in work), DONE 2, ERROR 3.
		/// WAIT_SIGN (waiting for a signature) and WAIT_HANDS (waiting for manual handling) are ours (6, 7): the tree
		/// gives them no code.
		/// </summary>
		public enum ChStatus
		{
			/// <summary>
			/// No members exist for 0, 4 or 5, so the default of 4 from Initialize has no enum
			/// name.
			/// </summary>
			IN_PROCESS = 1,
			DONE = 2,
			ERROR = 3,
			WAIT_SIGN = 6,
			WAIT_HANDS = 7
		}
		/// <summary>
		/// The codes stop at 5; codes 6 and 7 exist only in ChStatus.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0; // Заявка создана
			public const int _1 = 1; // В работе
			public const int _2 = 2; // Выполнено
			public const int _3 = 3; // Ошибка
			public const int _4 = 4; // Ни разу не запускался
			public const int _5 = 5; // Выполняется при повторном запуске
		}
		/// <summary>
		/// The base setup runs first, so the status default is the last value written.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize(); 
			// The 4 is a literal that must stay equal to _Status._4; ChStatus has no member for
			// it.
			this.Status.Value = 4;
		}
		/// <summary>
		/// Copies of the field names that must change together with the name constants.
		/// </summary>
		public static readonly StepString siaRequestRunTypeID = new StepString("RequestRunTypeID");
		public static readonly StepString siaErrorText = new StepString("ErrorText");
		public static readonly StepString sichStatus = new StepString("Status");
		public static readonly StepString sipRequestRecieved = new StepString("RequestRecieved");
		public static readonly StepString sipRequestGroupRequest = new StepString("RequestGroupRequest");
		public static readonly StepString sicRequestResultFiles = new StepString("RequestResultFiles");
		public static readonly StepString sicCardNotes = new StepString("CardNotes");
	}

}
