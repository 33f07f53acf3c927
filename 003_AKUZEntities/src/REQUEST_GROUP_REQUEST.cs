/*
 * Places a request type into a request group as one ordered entry. RequestTypeGroup and
 * RequestType hold the two linked objects as field values, and OrderNum gives the entry's
 * position. Initialize runs the base setup and then sets OrderNum to 0, so an initialized object
 * holds 0 until a caller numbers it. Objects are obtained through the GetInstance overloads, which
 * go to the shared BaseObject factory or to a given Apartment.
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
// Объект "Связка группы заявок с типом заявки"
// Тут перечисляются типы заявок (REQUEST_TYPE), входящие в группу заявок. В 
//порядке, который определен в поле OrderNum.
//При создании новой записи OrderNum по умолчанию равен 0.
//Это поле нумерует обработчики
//в группе заявок.
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class REQUEST_GROUP_REQUEST : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
		public const string aRequestGroupRequestID = @"RequestGroupRequestID";
		/// <summary>
		/// OrderNum is the ordering key for entries within a group; entries left at the default 0
		/// tie on it.
		/// </summary>
		public const string aOrderNum = @"OrderNum";
		public const string pRequestTypeGroup = @"RequestTypeGroup";
		public const string pRequestType = @"RequestType";
		public const string ObjectDescription = @"Связка группы заявок с типом заявки";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.REQUEST_GROUP_REQUEST";

		#endregion Names Constants
		#region Construction
		public REQUEST_GROUP_REQUEST() : base(_Entity) { }
		protected REQUEST_GROUP_REQUEST(string DataName) : base(DataName) { }
		protected REQUEST_GROUP_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		protected REQUEST_GROUP_REQUEST(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the base factory so objects built through this hook are of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new REQUEST_GROUP_REQUEST (od, apartment, pkValue); 
			}
		protected override BaseObject KernelGetObject() { return new REQUEST_GROUP_REQUEST(DataName); }
		#endregion Construction
		#region Property
			public GuidField RequestGroupRequestID
			{
				get { return (GuidField)this.Fields[REQUEST_GROUP_REQUEST.aRequestGroupRequestID]; }
			}
			/// <summary>
			/// Returned as the field object; set the number through its Value.
			/// </summary>
			public IntField OrderNum
			{
				get { return (IntField)this.Fields[REQUEST_GROUP_REQUEST.aOrderNum]; }
			}
			/// <summary>
			/// Both links cast the stored Value: an unset link gives null, and an object of another
			/// type throws InvalidCastException.
			/// </summary>
			public REQUEST_TYPE_GROUP RequestTypeGroup
			{
				get { return (REQUEST_TYPE_GROUP )this.Fields[REQUEST_GROUP_REQUEST.pRequestTypeGroup].Value; }
				set { this.Fields[REQUEST_GROUP_REQUEST.pRequestTypeGroup].Value = value; }
			}
			public REQUEST_TYPE RequestType
			{
				get { return (REQUEST_TYPE )this.Fields[REQUEST_GROUP_REQUEST.pRequestType].Value; }
				set { this.Fields[REQUEST_GROUP_REQUEST.pRequestType].Value = value; }
			}
		#endregion Property
		#region  static object get instance
			/// <summary>
			/// With no apartment the shared factory creates the object, otherwise the given
			/// apartment does; Initialize then leaves OrderNum at 0.
			/// </summary>
			public static REQUEST_GROUP_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_GROUP_REQUEST )BaseObject.GetInstance(REQUEST_GROUP_REQUEST._Entity, isNew);
				}
				else
				{
				return (REQUEST_GROUP_REQUEST)apartment.GetInstance(REQUEST_GROUP_REQUEST._Entity, isNew);
				}
			}
			/// <summary>
			/// Loads an entry by primaryKey, routed the same way as the overload above.
			/// </summary>
			public static REQUEST_GROUP_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
				return (REQUEST_GROUP_REQUEST )BaseObject.GetInstance(REQUEST_GROUP_REQUEST._Entity, primaryKey);
				}
				else
				{
				return (REQUEST_GROUP_REQUEST)apartment.GetInstance(REQUEST_GROUP_REQUEST._Entity, primaryKey);
				}
			}
		#endregion  static object get instance

	#region Expression Factory
		#region Wrapper Methods
		#endregion Wrapper Methods
	#endregion Expression Factory
		/// <summary>
		/// Runs the base setup first, then writes the default value.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize(); 
			// Written after base.Initialize, so 0 is the last value set during initialization.
			this.OrderNum.Value = 0;
		}
		/// <summary>
		/// Copies of the four field names; they must match the name constants.
		/// </summary>
		public static readonly StepString siaRequestGroupRequestID = new StepString("RequestGroupRequestID");
		public static readonly StepString siaOrderNum = new StepString("OrderNum");
		public static readonly StepString sipRequestTypeGroup = new StepString("RequestTypeGroup");
		public static readonly StepString sipRequestType = new StepString("RequestType");
	}

}
