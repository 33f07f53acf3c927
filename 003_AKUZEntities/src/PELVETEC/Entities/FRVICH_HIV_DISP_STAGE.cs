/*
 * Defines a persistent record kept in the inherited Fields collection, with a date, a person
 * string, a new-object flag and a previous date as typed fields. It also holds three links, to a
 * FRVICH_HIV_DISP, an EHR_RUS_HVS664 and a WORKER, each read and written through its field's
 * Value. Objects are obtained through GetInstance by entity name, either globally or within an
 * Apartment, and Initialize flags each object it runs on as new.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

using EHR.Entities;
using Common = PriteTra.Common;

namespace AKUZ.Entities
{
	[Serializable()]
	public class FRVICH_HIV_DISP_STAGE : AKUZDataObject
	{
		#region ' Descriptions '

			public const string aFrvichHivDispStageID = "FrvichHivDispStageID";
			public static readonly StepString siaFrvichHivDispStageID = new StepString(aFrvichHivDispStageID);
			
			public const string aStageDate = "StageDate";
			public static readonly StepString siaStageDate = new StepString(aStageDate);
			
			public const string aPersonId = "PersonId";
			public static readonly StepString siaPersonId = new StepString(aPersonId);
			
			
			
			
			
			public const string aIsNewObj = "IsNewObj";
			public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
			
			public const string aPrevStageDate = "PrevStageDate";
			public static readonly StepString siaPrevStageDate = new StepString(aPrevStageDate);

			
			
			public const string pFrvichHivDisp		= "FrvichHivDisp";
			public static readonly StepString sipFrvichHivDisp		= new StepString(pFrvichHivDisp);
			
			public const string pStageId		= "StageId";
			public static readonly StepString sipStageId		= new StepString(pStageId);
			
			public const string pPersonIdAsWorker		= "PersonIdAsWorker";
			public static readonly StepString sipPersonIdAsWorker		= new StepString(pPersonIdAsWorker);
			
			
			
			
			public const string ObjectDescription = "Стадии заболевания в диспансерном наблюдении ФРВИЧ";
			public const string _Entity = "AKUZ.FRVICH_HIV_DISP_STAGE";

		#endregion ' Descriptions '
			
		#region ' Constructors & destructor '

			/// <summary>
			/// Passes the same literal as _Entity; the two must stay identical or direct
			/// construction and GetInstance would target different entities.
			/// </summary>
			public FRVICH_HIV_DISP_STAGE() : base("AKUZ.FRVICH_HIV_DISP_STAGE") {}
			protected FRVICH_HIV_DISP_STAGE(string DataName) : base(DataName) {}
			protected FRVICH_HIV_DISP_STAGE(IObjectDescription od, Apartment apartment, object pkValue) 
				: base(od, apartment, pkValue) {}
			
			/// <summary>
			/// Hands deserialization data straight to the base; the class declares no instance
			/// fields of its own to restore.
			/// </summary>
			protected FRVICH_HIV_DISP_STAGE(SerializationInfo info, StreamingContext context) : base(info, context) {}

			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
			{
				return new FRVICH_HIV_DISP_STAGE(od, apartment, pkValue);
			}
			protected override BaseObject KernelGetObject() 
			{
				return new FRVICH_HIV_DISP_STAGE(DataName);
			}
			
		#endregion ' Constructors & destructor '
			
		#region ' Properties '
			
			public Common.Fields.GuidField FrvichHivDispStageID
			{
				// Casts the stored field to the typed field class; if the description registers
				// this name with another field type, the cast throws InvalidCastException on
				// access.
				get { return (Common.Fields.GuidField)Fields[aFrvichHivDispStageID]; }
			}
			
			public Common.Fields.DateTimeField StageDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aStageDate]; }
			}
			
			public Common.Fields.StringField PersonId
			{
				get { return (Common.Fields.StringField)Fields[aPersonId]; }
			}
			
			
			
			
			
			public Common.Fields.BoolField IsNewObj
			{
				get { return (Common.Fields.BoolField)Fields[aIsNewObj]; }
			}
			
			/// <summary>
			/// Kept as its own field next to StageDate; no code here fills it from StageDate.
			/// </summary>
			public Common.Fields.DateTimeField PrevStageDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPrevStageDate]; }
			}

			
			
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
			public EHR_RUS_HVS664 StageId
			{
				// PersonId (a string) and PersonIdAsWorker (a WORKER link) are separate fields,
				// and this class does not keep them in step.
				get { return (EHR_RUS_HVS664)Fields[pStageId].Value; }
				set { Fields[pStageId].Value = value; }
			}
			
			public WORKER PersonIdAsWorker
			{
				get { return (WORKER)Fields[pPersonIdAsWorker].Value; }
				set { Fields[pPersonIdAsWorker].Value = value; }
			}
			
			
			
			
		#endregion ' Properties '
			
		#region ' Data access methods '

			/// <summary>
			/// A bool argument always binds to this overload, so a primary key whose static type is
			/// bool reaches the object overload only when cast to object.
			/// </summary>
			public static FRVICH_HIV_DISP_STAGE GetInstance(bool isNew = true, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_STAGE)GetInstance(_Entity, isNew) :
						(FRVICH_HIV_DISP_STAGE)apartment.GetInstance(_Entity, isNew);
			}
			
			/// <summary>
			/// The result is cast, so an object of another class stored under this entity name
			/// throws InvalidCastException here.
			/// </summary>
			public static FRVICH_HIV_DISP_STAGE GetInstance(object primaryKey, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_STAGE)GetInstance(_Entity, primaryKey) :
						(FRVICH_HIV_DISP_STAGE)apartment.GetInstance(_Entity, primaryKey);
			}
			
		#endregion ' Data access methods '
			
		#region ' Initializers '
			
			protected override void Initialize()
			{
				base.Initialize();

				// Runs after base.Initialize, so the flag ends true whatever the base step set.
				IsNewObj.Value = true;
			}
			
		#endregion ' Initializers '
	}
}
