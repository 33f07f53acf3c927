/*
 * Defines a stored entity for one moved non-working day: HolidayDate and TransferDate fields plus
 * a WorkerHoliday reference to the owning period. That owning period lists these objects in its
 * WorkerHolidayTransfers child list. Fields are read through the PriteTra field collection by the
 * attribute-name constants. The static GetInstance pair creates or loads objects through either
 * the global factory or a given apartment. Unlike WORKER_HOLIDAY, this type overrides neither
 * initialization nor validation, so neither date is required or checked for order here.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class WORKER_HOLIDAY_TRANSFER : AKUZDataObject 
	{
		public static readonly StepString siaWorkerHolidayTransferID	= new StepString( aWorkerHolidayTransferID	);
		public static readonly StepString siaHolidayDate	= new StepString( aHolidayDate	);
		public static readonly StepString siaTransferDate	= new StepString( aTransferDate	);
		/// <summary>
		/// The p prefix marks the object reference used by the WorkerHoliday property.
		/// </summary>
		public static readonly StepString sipWorkerHoliday	= new StepString( pWorkerHoliday	);
 
 
 		public const string aWorkerHolidayTransferID	= "WorkerHolidayTransferID";
		public const string aHolidayDate	= "HolidayDate";
		public const string aTransferDate	= "TransferDate";
		public const string pWorkerHoliday	= "WorkerHoliday";

		public const string ObjectDescription	= "График переноса нерабочих дней";
		public const string _Entity = "AKUZ.WORKER_HOLIDAY_TRANSFER";

		public WORKER_HOLIDAY_TRANSFER() : base( _Entity ){}
		protected WORKER_HOLIDAY_TRANSFER( string DataName ) : base( DataName ) { }
		protected WORKER_HOLIDAY_TRANSFER( PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue ) : base( od,apartment,pkValue ) { }
		protected WORKER_HOLIDAY_TRANSFER( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){}
		/// <summary>
		/// Framework factory hooks that return this concrete type. The first serves loading by
		/// description and key, the second creates a new object with the same DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new WORKER_HOLIDAY_TRANSFER(od,apartment,pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new WORKER_HOLIDAY_TRANSFER( this.DataName );
		}

		//attributes
		public GuidField WorkerHolidayTransferID
		{
			get{ return (GuidField)this.Fields[aWorkerHolidayTransferID]; }
		}
		public DateTimeField HolidayDate
		{
			get{ return (DateTimeField)this.Fields[aHolidayDate]; }
		}
		public DateTimeField TransferDate
		{
			get{ return (DateTimeField)this.Fields[aTransferDate]; }
		}

		//objects
		public WORKER_HOLIDAY WorkerHoliday
		{
			get
			{
				// A null field value casts to null, so a transfer with no link returns null
				// instead of throwing.
				return (WORKER_HOLIDAY)this.Fields[pWorkerHoliday].Value;
			}
			set
			{
				this.Fields[pWorkerHoliday].Value = value;
			}
		}

		//класс метод
		public static WORKER_HOLIDAY_TRANSFER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to the global BaseObject factory. GetInstance() with no
			// arguments binds here and requests a new object.
			if(apartment == null)
				return (WORKER_HOLIDAY_TRANSFER)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
				return (WORKER_HOLIDAY_TRANSFER)apartment.GetInstance(_Entity,isNew);
		}
		public static WORKER_HOLIDAY_TRANSFER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This overload is chosen for any argument that is not a bool, and it loads the
			// existing object with that key.
			if(apartment == null)
				return (WORKER_HOLIDAY_TRANSFER)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
				return (WORKER_HOLIDAY_TRANSFER)apartment.GetInstance(_Entity,primaryKey);
		}
	}
}
