/*
 * Defines a call entry belonging to a waiting list, holding a date, a time, an order number, a
 * result choice, and references to the list and to a user. Initialize stamps the current user and
 * the current moment. CalculateAttribute builds the computed DateTime attribute by joining Date
 * and Time, and IsActual reads that attribute to decide whether the call lies no more than 12
 * hours before the current time.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
namespace AKUZ.Entities
{
	[Serializable]
	public class WAITING_LIST_CALL : AKUZDataObject
	{
		#region Атрибуты
		public const string aPhoneCallID = "PhoneCallID";
		public static readonly StepString siaPhoneCallID = new StepString("PhoneCallID");
		public const string aDate = "Date";
		public static readonly StepString siaDate = new StepString("Date");
		public const string aTime = "Time";
		public static readonly StepString siaTime = new StepString("Time");
		public const string aOrderNumber = "OrderNumber";
		public static readonly StepString siaOrderNumber = new StepString("OrderNumber");
		#endregion
		#region Выборы
		public const string chResult = "Result";
		public static readonly StepString sichResult = new StepString("Result");
		#endregion
		#region Ссылки
		public const string pWaitingList = "WaitingList";
		public static readonly StepString sipWaitingList = new StepString("WaitingList");
		public const string pUsers = "Users";
		public static readonly StepString sipUsers = new StepString("Users");
		#endregion
		#region Вычислимые атрибуты
		/// <summary>
		/// This attribute has no stored value; CalculateAttribute fills it in from Date and Time.
		/// </summary>
		public const string aDateTime = "DateTime";
		public static readonly StepString siaDateTime = new StepString("DateTime");
		#endregion
		public const string ObjectDescription = "Телефонный звонок";
		public const string _Entity = "AKUZ.WAITING_LIST_CALL";
		public WAITING_LIST_CALL() : base(_Entity) { }
		protected WAITING_LIST_CALL(string DataName) : base(DataName) { }
		protected WAITING_LIST_CALL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected WAITING_LIST_CALL(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new WAITING_LIST_CALL(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new WAITING_LIST_CALL(this.DataName);
		}
		
		public GuidField PhoneCallID
		{
			get
			{
				return (GuidField)this.Fields[aPhoneCallID];
			}
		}
		
		public DateTimeField Date
		{
			get
			{
				return (DateTimeField)this.Fields[aDate];
			}
		}
		
		public DateTimeField Time
		{
			get
			{
				return (DateTimeField)this.Fields[aTime];
			}
		}
		
		public IntField OrderNumber
		{
			get
			{
				return (IntField)this.Fields[aOrderNumber];
			}
		}
		
		/// <summary>
		/// Values 0, 1 and 2, each tested by one of IsSucceeded, IsFailed and IsCanceled.
		/// </summary>
		public static class _Result
		{
			public const int _0 = 0;
			
			public const int _1 = 1;
			
			public const int _2 = 2;
		}
		
		public ChoiceField Result
		{
			get
			{
				return (ChoiceField)this.Fields[chResult];
			}
		}
		
		public WAITING_LIST WaitingList
		{
			set
			{
				this.Fields[pWaitingList].Value = value;
			}
			
			get
			{
				return (WAITING_LIST)this.Fields[pWaitingList].Value;
			}
		}
		
		public USERS Users
		{
			set
			{
				this.Fields[pUsers].Value = value;
			}
			
			get
			{
				return (USERS)this.Fields[pUsers].Value;
			}
		}
		
		public static WAITING_LIST_CALL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (WAITING_LIST_CALL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (WAITING_LIST_CALL)apartment.GetInstance(_Entity, isNew);
		}
		
		public static WAITING_LIST_CALL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (WAITING_LIST_CALL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (WAITING_LIST_CALL)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Unlike WAITING_LIST, this sets its values before calling base.Initialize.
		/// </summary>
		protected override void Initialize()
		{
			this.Users = LocalConfiguration.CurrentUser;
			DateTime now = LocalConfiguration.GetDateTime();
			// Date keeps only the day at midnight, while Time keeps the whole moment; only its
			// time of day is used later.
			this.Date.Value = now.Date;
			this.Time.Value = now;
			base.Initialize();
		}
		
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aDateTime)
				{
					// Example: a Date at midnight on day D and a Time holding 14:30 (on any day)
					// give 14:30 on day D.
					of.Value = this.Date.Value.Date.Add(this.Time.Value.TimeOfDay);
				}
			// The base is called for every attribute, including DateTime after it has been set.
			base.CalculateAttribute(of, step);
		}
		
		public bool IsSucceeded
		{
			get { return this.Result.Value == WAITING_LIST_CALL._Result._0; }
		}
		
		public bool IsFailed
		{
			get { return this.Result.Value == WAITING_LIST_CALL._Result._1; }
		}
		
		public bool IsCanceled
		{
			get { return this.Result.Value == WAITING_LIST_CALL._Result._2; }
		}
		
		private DateTime DateTime
		{
			get { return (DateTime)this.GetAttribute(siaDateTime); }
		}
		
		private bool hasDateTime
		{
			// Both parts are needed, because the DateTime calculation reads the values of both
			// fields.
			get { return !this.Date.IsNull && !this.Time.IsNull; }
		}
		
		public bool IsActual
		{
			get
			{
				// Example: a call at 09:00 stays actual while the current time is at or before
				// 21:00 that day. Without a date or a time the result is false.
				if (this.hasDateTime) { return this.DateTime.AddHours(12) >= LocalConfiguration.GetDateTime(); }
				return false;
			}
		}
		
	}
}
