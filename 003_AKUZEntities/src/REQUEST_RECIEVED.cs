/*
 * Represents an incoming request card. It holds request and result text, a ticket number, creation
 * and completion times, several Guid references, a Status choice, a RequestRunTypes child list,
 * and links to a request group, a branch, a user and an LPU_MAIN record. Initialize stamps
 * CreationDT with the local time. DefineCommands removes the create and delete commands when the
 * card is used in the REQUEST_RUN context. Status has two code tables: the ChStatus enum and the
 * _Status constants, which agree on 1 and 2, while _Status also lists 0 and 3.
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
// Объект "Входящая заявка"
// Карточка в которой создаются входящие заявки.
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class REQUEST_RECIEVED : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
		public const string aRequestRecievedID = @"RequestRecievedID";
		/// <summary>
		/// CreationDT gets its default in Initialize; nothing in this class writes RequestDoneDT.
		/// </summary>
		public const string aCreationDT = @"CreationDT";
		public const string aRequestText = @"RequestText";
		public const string aTicketNumber = @"TicketNumber";
		public const string aRequestDoneDT = @"RequestDoneDT";
		public const string aResultText = @"ResultText";
		/// <summary>
		/// The Guid keys are plain GuidFields, not links; unlike the link properties they are not
		/// turned into objects.
		/// </summary>
		public const string aBaseEntityID = @"BaseEntityID";
		public const string aPatientID = @"PatientID";
		public const string aMessageID = @"MessageID";
		/// <summary>
		/// Patient is a text field, separate from the PatientID Guid; nothing here keeps the two
		/// consistent.
		/// </summary>
		public const string aPatient = @"Patient";
		/// <summary>
		/// Status is a ChoiceField, not an int; compare its value against the ChStatus or _Status
		/// numbers below.
		/// </summary>
		public const string chStatus = @"Status";
		public const string pRequestTypeGroup = @"RequestTypeGroup";
		public const string pBranch = @"Branch";
		public const string pUsers = @"Users";
		public const string pLpuMain = @"LpuMain";
		/// <summary>
		/// Names a child collection: the property returns a ChildList, not a single value.
		/// </summary>
		public const string cRequestRunTypes = @"RequestRunTypes";
		public const string ObjectDescription = @"Входящая заявка";
		public const string _Entity = @"AKUZ.REQUEST_RECIEVED";

		#endregion Names Constants
		#region Construction
		public REQUEST_RECIEVED() : base(_Entity) { }
		protected REQUEST_RECIEVED(string DataName) : base(DataName) { }
		protected REQUEST_RECIEVED(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected REQUEST_RECIEVED(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new REQUEST_RECIEVED (od, apartment, pkValue); 
			}
		protected override BaseObject KernelGetObject() { return new REQUEST_RECIEVED(DataName); }
		#endregion Construction
		#region Property
			public GuidField RequestRecievedID
			{
				get { return (GuidField)this.Fields[REQUEST_RECIEVED.aRequestRecievedID]; }
			}
			public DateTimeField CreationDT
			{
				get { return (DateTimeField)this.Fields[REQUEST_RECIEVED.aCreationDT]; }
			}
			public StringField RequestText
			{
				get { return (StringField)this.Fields[REQUEST_RECIEVED.aRequestText]; }
			}
			public IntField TicketNumber
			{
				get { return (IntField)this.Fields[REQUEST_RECIEVED.aTicketNumber]; }
			}
			public DateTimeField RequestDoneDT
			{
				get { return (DateTimeField)this.Fields[REQUEST_RECIEVED.aRequestDoneDT]; }
			}
			public StringField ResultText
			{
				get { return (StringField)this.Fields[REQUEST_RECIEVED.aResultText]; }
			}
			public GuidField BaseEntityID
			{
				get { return (GuidField)this.Fields[REQUEST_RECIEVED.aBaseEntityID]; }
			}
			public GuidField PatientID
			{
				get { return (GuidField)this.Fields[REQUEST_RECIEVED.aPatientID]; }
			}
			public GuidField MessageID
			{
				get { return (GuidField)this.Fields[REQUEST_RECIEVED.aMessageID]; }
			}
			public StringField Patient
			{
				get { return (StringField)this.Fields[REQUEST_RECIEVED.aPatient]; }
			}
			/// <summary>
			/// Returned as the field object; the stored code is read and set through its Value.
			/// </summary>
			public ChoiceField Status
			{
				get { return (ChoiceField)this.Fields[REQUEST_RECIEVED.chStatus]; }
			}
			/// <summary>
			/// Link properties cast the stored Value, so an unset link gives null and an object of
			/// another type throws InvalidCastException.
			/// </summary>
			public REQUEST_TYPE_GROUP RequestTypeGroup
			{
				get { return (REQUEST_TYPE_GROUP )this.Fields[REQUEST_RECIEVED.pRequestTypeGroup].Value; }
				set { this.Fields[REQUEST_RECIEVED.pRequestTypeGroup].Value = value; }
			}
			public BRANCH Branch
			{
				get { return (BRANCH )this.Fields[REQUEST_RECIEVED.pBranch].Value; }
				set { this.Fields[REQUEST_RECIEVED.pBranch].Value = value; }
			}
			public USERS Users
			{
				get { return (USERS )this.Fields[REQUEST_RECIEVED.pUsers].Value; }
				set { this.Fields[REQUEST_RECIEVED.pUsers].Value = value; }
			}
			public LPU_MAIN LpuMain
			{
				get { return (LPU_MAIN )this.Fields[REQUEST_RECIEVED.pLpuMain].Value; }
				set { this.Fields[REQUEST_RECIEVED.pLpuMain].Value = value; }
			}
			/// <summary>
			/// The child list is reached only through Fields; this class adds no items itself.
			/// </summary>
			public ChildList RequestRunTypes
			{
				get { return (ChildList )this.Fields[REQUEST_RECIEVED.cRequestRunTypes]; }
			}
		#endregion Property
		#region  static object get instance
			/// <summary>
			/// A null apartment uses the shared factory, otherwise the apartment's; a new object
			/// gets CreationDT from Initialize.
			/// </summary>
			public static REQUEST_RECIEVED GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_RECIEVED )BaseObject.GetInstance(REQUEST_RECIEVED._Entity, isNew);
				}
				else
				{
				return (REQUEST_RECIEVED)apartment.GetInstance(REQUEST_RECIEVED._Entity, isNew);
				}
			}
			/// <summary>
			/// Loads a card by primaryKey, routed the same way.
			/// </summary>
			public static REQUEST_RECIEVED GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_RECIEVED )BaseObject.GetInstance(REQUEST_RECIEVED._Entity, primaryKey);
				}
				else
				{
				return (REQUEST_RECIEVED)apartment.GetInstance(REQUEST_RECIEVED._Entity, primaryKey);
				}
			}
		#endregion  static object get instance

	#region Expression Factory
		#region Wrapper Methods
		#endregion Wrapper Methods
	#endregion Expression Factory
		/// <summary>
		/// The Status codes by name, as the server's RequestsHolder sets them: ACTIVE is 1 (started), DONE 2.
		/// </summary>
		public enum ChStatus
		{
			/// <summary>
			/// ChStatus has no member for 0 or 3, so casting those stored codes to it gives enum
			/// values without a name.
			/// </summary>
			ACTIVE = 1,
			DONE = 2
		}
		/// <summary>
		/// The full list of Status codes with their captions; 3 is the only error code and it has
		/// no ChStatus name.
		/// </summary>
		public static class _Status
		{
			public const int _0 = 0; // Заявка создана
			public const int _1 = 1; // Запущено
			public const int _2 = 2; // Выполнено
			public const int _3 = 3; // Выполнено с ошибкой
		}
		/// <summary>
		/// The base adds its commands first, so the removals act on that set. In any other context
		/// the base set is left as it is. Commands are removed by name, so the strings must match
		/// the command names exactly.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{	//Не будет вновь созданных заявок
			base.DefineCommands(collection, bo, context, requestType);
			// The check is an exact, case-sensitive string comparison; a null context just skips
			// the removal.
			if (context == "REQUEST_RUN")
			{
				collection.RemoveByName("Новый");
				collection.RemoveByName("Удалить");
			}
		}

		protected override void Initialize()
		{
			base.Initialize(); 
			// DateTime.Now is local time, not UTC, and is taken when Initialize runs rather than
			// at any later point.
			this.CreationDT.Value = DateTime.Now;
		}
		/// <summary>
		/// Copies of every field name, one for each name constant; renaming a field means changing
		/// both.
		/// </summary>
		public static readonly StepString siaRequestRecievedID = new StepString("RequestRecievedID");
		public static readonly StepString siaCreationDT = new StepString("CreationDT");
		public static readonly StepString siaRequestText = new StepString("RequestText");
		public static readonly StepString siaTicketNumber = new StepString("TicketNumber");
		public static readonly StepString siaRequestDoneDT = new StepString("RequestDoneDT");
		public static readonly StepString siaResultText = new StepString("ResultText");
		public static readonly StepString siaBaseEntityID = new StepString("BaseEntityID");
		public static readonly StepString siaPatientID = new StepString("PatientID");
		public static readonly StepString siaMessageID = new StepString("MessageID");
		public static readonly StepString siaPatient = new StepString("Patient");
		public static readonly StepString sichStatus = new StepString("Status");
		public static readonly StepString sipRequestTypeGroup = new StepString("RequestTypeGroup");
		public static readonly StepString sipBranch = new StepString("Branch");
		public static readonly StepString sipUsers = new StepString("Users");
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		public static readonly StepString sicRequestRunTypes = new StepString("RequestRunTypes");
	}

}
