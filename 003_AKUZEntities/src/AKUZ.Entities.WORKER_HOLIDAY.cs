/*
 * Defines a stored entity for a worker's holiday or non-working period, built on the PriteTra
 * field collection. Typed properties read fields by the attribute-name constants, and the
 * references to LPU_MAIN, RESOURCE and DIVISION and the child list of transfers are reached the
 * same way. New objects get a generated IntID in Initialize. For validation, GetRequiredAttributes
 * first requires BeginDate and EndDate, then InternalValidate rejects a begin date that is later
 * than the end date. GetStyle marks records that have no Resource as red.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class WORKER_HOLIDAY : AKUZDataObject 
	{
		/// <summary>
		/// Path wrappers for the attribute names below. They can use constants that are declared
		/// later because const values are fixed at compile time, not in initialization order.
		/// </summary>
		public static readonly StepString siaWorkerHolidayID	= new StepString( aWorkerHolidayID	);
		public static readonly StepString siaBeginDate	= new StepString( aBeginDate	);
		public static readonly StepString siaEndDate	= new StepString( aEndDate	);
		public static readonly StepString siaIntID	= new StepString( aIntID	);
		public static readonly StepString sichHolidayType	= new StepString( chHolidayType	);
		public static readonly StepString sipLpuMain	= new StepString( pLpuMain	);
		public static readonly StepString sipResource	= new StepString( pResource	);
		public static readonly StepString sipDivision	= new StepString( pDivision	);
		public static readonly StepString sicWorkerHolidayTransfers	= new StepString( cWorkerHolidayTransfers	);
 
		/// <summary>
		/// Numeric codes 0 to 9 for the HolidayType choice field. Only the codes are given here.
		/// </summary>
		public static class _HolidayType
		{
			public const int _0 = 0,_1 = 1,_2 = 2,_3 = 3,_4 = 4,_5 = 5,_6 = 6,_7 = 7,_8 = 8,_9 = 9 ; 
		}
 
 		/// <summary>
 		/// The name prefixes follow the kind of field each property uses: a for plain attributes,
 		/// ch for the choice field, p for object references and c for the child list.
 		/// </summary>
 		public const string aWorkerHolidayID	= "WorkerHolidayID";
		public const string aBeginDate	= "BeginDate";
		public const string aEndDate	= "EndDate";
		public const string aIntID	= "IntID";
		public const string chHolidayType	= "HolidayType";
		public const string pLpuMain	= "LpuMain";
		public const string pResource	= "Resource";
		public const string pDivision	= "Division";
		public const string cWorkerHolidayTransfers	= "WorkerHolidayTransfers";

		public const string ObjectDescription	= "График отпусков, нерабочих дней";
		public const string _Entity = "AKUZ.WORKER_HOLIDAY";

		public WORKER_HOLIDAY() : base( _Entity ){}
		protected WORKER_HOLIDAY( string DataName ) : base( DataName ) { }
		protected WORKER_HOLIDAY( PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue ) : base( od,apartment,pkValue ) { }
		protected WORKER_HOLIDAY( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context){}
		/// <summary>
		/// Lets the base framework build objects of this concrete type when it loads by description
		/// and primary key. The parameterless override below creates a new object with the same
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od,Apartment apartment,object pkValue)
		{
			return new WORKER_HOLIDAY(od,apartment,pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new WORKER_HOLIDAY( this.DataName );
		}

		//attributes
		public GuidField WorkerHolidayID
		{
			get{ return (GuidField)this.Fields[aWorkerHolidayID]; }
		}
		public DateTimeField BeginDate
		{
			get{ return (DateTimeField)this.Fields[aBeginDate]; }
		}
		public DateTimeField EndDate
		{
			get{ return (DateTimeField)this.Fields[aEndDate]; }
		}
		public LongField IntID
		{
			get{ return (LongField)this.Fields[aIntID]; }
		}
		public ChoiceField HolidayType
		{
			get{ return (ChoiceField)this.Fields[chHolidayType]; }
		}

		//objects
		public LPU_MAIN LpuMain
		{
			get
			{
				// A null field value casts to null. A value of another type throws
				// InvalidCastException.
				return (LPU_MAIN)this.Fields[pLpuMain].Value;
			}
			set
			{
				this.Fields[pLpuMain].Value = value;
			}
		}
		public RESOURCE Resource
		{
			get
			{
				return (RESOURCE)this.Fields[pResource].Value;
			}
			set
			{
				this.Fields[pResource].Value = value;
			}
		}
		public DIVISION Division
		{
			get
			{
				return (DIVISION)this.Fields[pDivision].Value;
			}
			set
			{
				this.Fields[pDivision].Value = value;
			}
		}
 
		public ChildList WorkerHolidayTransfers
		{
			get{ return (ChildList)this.Fields[cWorkerHolidayTransfers]; }
		}

		//класс метод
		public static WORKER_HOLIDAY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is used, otherwise the given
			// apartment's factory. GetInstance() with no arguments binds to this overload and asks
			// for a new object.
			if(apartment == null)
				return (WORKER_HOLIDAY)PriteTra.Common.BaseObject.GetInstance(_Entity,isNew);
			else
				return (WORKER_HOLIDAY)apartment.GetInstance(_Entity,isNew);
		}
		public static WORKER_HOLIDAY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
				return (WORKER_HOLIDAY)PriteTra.Common.BaseObject.GetInstance(_Entity,primaryKey);
			else
				return (WORKER_HOLIDAY)apartment.GetInstance(_Entity,primaryKey);
		}
		//methods
		protected override void Initialize()
		{
			base.Initialize ();
			
			// The number comes from GEN_NUMBERS, keyed by entity and attribute name, and is cast
			// to long for the LongField.
			this.IntID.Value = (long)GEN_NUMBERS.GenerateNumber( _Entity, aIntID );  
		}

 
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection pc = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Both dates go into one nested collection that is added to what the base class
				// requires, and only in a validation context.
				PathsCollection dates = new PathsCollection();
				dates.Add( siaBeginDate );
				dates.Add( siaEndDate );
				pc.Add( dates );
			}
			return pc;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection vec = base.InternalValidate( context );
 
 			// Checked only when both dates are set. Equal dates pass, so a one-day period is
 			// allowed. A begin date of the 10th with an end date of the 9th puts the same message
 			// on both fields.
 			if(!BeginDate.IsNull && !EndDate.IsNull && BeginDate.Value > EndDate.Value)
			{
				vec[this, siaBeginDate] = "Отпуск должен начинаться до окончания";
				vec[this, siaEndDate] = "Отпуск должен начинаться до окончания";
			}
			return vec;
 		}

		public override string GetStyle(string styleType, string context)
		{
			if( styleType == "COLOR_TYPE")
			{
				// Only a missing Resource yields a colour. Returning null means no special colour
				// for this style type, and other style types fall through to the base.
				if(this.Resource == null)
					return "RED";
				return null;
			}
			return base.GetStyle(styleType,context);
		}
	}
}
