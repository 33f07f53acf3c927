/*
 * Defines a serializable entity in the same pattern as BED_PARAMETERS, under its own _Entity name,
 * with a Guid key and two DateTime fields. It also has two properties that refer to
 * MOVEMENTS_DIVISION_CARD and BED_IN_PROFILE objects. GetInstance and KernelGetObject build or
 * fetch instances the same way, using a supplied Apartment when there is one. The two reference
 * properties behave differently from the field properties: they get and set the Value stored in
 * the field, not the field object.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable()]
    public class BEING_BED_INFO: AKUZDataObject
    {
			protected BEING_BED_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		    protected BEING_BED_INFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
		    /// <summary>
		    /// A null apartment falls back to the base lookup by _Entity. The cast fails with
		    /// InvalidCastException if another type comes back.
		    /// </summary>
		    new static public BEING_BED_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		    {
		        if (apartment == null)
		            return (BEING_BED_INFO)GetInstance(_Entity, isNew);
		        return (BEING_BED_INFO)apartment.GetInstance(_Entity, isNew);
		    }

		    new static public BEING_BED_INFO GetInstance(object primaryKey, Apartment apartment = null)
		    {
		        if (apartment == null)
		            return (BEING_BED_INFO)GetInstance(_Entity, primaryKey);
		        return (BEING_BED_INFO)apartment.GetInstance(_Entity, primaryKey);
		    }

				
		    /// <summary>
		    /// Ties the parameterless constructor to _Entity, the same name that GetInstance uses.
		    /// </summary>
		    public BEING_BED_INFO() : base(_Entity) { }
		    protected BEING_BED_INFO(string DataName) : base(DataName) { }

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) { return new BEING_BED_INFO(od, apartment, pkValue); }
            protected override BaseObject KernelGetObject() { return new BEING_BED_INFO(this.DataName); }
															public const string aBeingBedInfoID = "BeingBedInfoID";
			/// <summary>
			/// Keys are matched by exact string, so this one must stay DataTimeStart as written.
			/// </summary>
			public const string aDataTimeStart = "DataTimeStart";
			public const string aDateTimeFinish = "DateTimeFinish";
			public const string pMovementsDivisionCard = "MovementsDivisionCard";
			public const string pBedInProfile = "BedInProfile";
			    
		    public GuidField BeingBedInfoID { get { return (GuidField)Fields[aBeingBedInfoID]; } }
			    public DateTimeField DataTimeStart { get { return (DateTimeField)Fields[aDataTimeStart]; } }
			    public DateTimeField DateTimeFinish { get { return (DateTimeField)Fields[aDateTimeFinish]; } }
			    /// <summary>
			    /// The getter casts the stored Value. A null Value gives null, and a value of
			    /// another type throws. The setter stores the value with no type check of its own.
			    /// </summary>
			    public MOVEMENTS_DIVISION_CARD MovementsDivisionCard { get { return (MOVEMENTS_DIVISION_CARD)Fields[pMovementsDivisionCard].Value; } set { Fields[pMovementsDivisionCard].Value = value; } }
			    public BED_IN_PROFILE BedInProfile { get { return (BED_IN_PROFILE)Fields[pBedInProfile].Value; } set { Fields[pBedInProfile].Value = value; } }
			    
		    public const string ObjectDescription = "Информация о нахождении на койке";
		    public const string _Entity = "AKUZ.BEING_BED_INFO";
		
		
						/// <summary>
						/// Built from the same name strings as the constants, so they must change
						/// together.
						/// </summary>
						public static readonly StepString siaBeingBedInfoID = new StepString("BeingBedInfoID");
											public static readonly StepString siaDataTimeStart = new StepString("DataTimeStart");
											public static readonly StepString siaDateTimeFinish = new StepString("DateTimeFinish");
																public static readonly StepString sipMovementsDivisionCard = new StepString("MovementsDivisionCard");
																	public static readonly StepString sipBedInProfile = new StepString("BedInProfile");
				

    }
}
