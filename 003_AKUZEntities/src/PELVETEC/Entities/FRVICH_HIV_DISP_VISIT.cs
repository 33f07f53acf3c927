/*
 * Defines a persistent record, kept in the inherited Fields collection, with planned and actual
 * dates and a person string. Beside these it stores previous plan date, person and type values,
 * plus links to a FRVICH_HIV_DISP, an EHR_RUS_HVV355 type and a WORKER. The links are read and
 * written through each field's Value, while plain values are returned as field objects whose
 * values the caller reads or sets. Objects are obtained through GetInstance by entity name, and
 * Initialize flags each object it runs on as new.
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
	public class FRVICH_HIV_DISP_VISIT : AKUZDataObject
	{
		#region ' Descriptions '

			public const string aFrvichHivDispVisitID = "FrvichHivDispVisitID";
			public static readonly StepString siaFrvichHivDispVisitID = new StepString(aFrvichHivDispVisitID);
			
			public const string aPlanDate = "PlanDate";
			public static readonly StepString siaPlanDate = new StepString(aPlanDate);
			
			public const string aFactDate = "FactDate";
			public static readonly StepString siaFactDate = new StepString(aFactDate);
			
			public const string aPersonId = "PersonId";
			public static readonly StepString siaPersonId = new StepString(aPersonId);
			
			
			
			public const string aIsNewObj = "IsNewObj";
			public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
			
			/// <summary>
			/// PrevPlanDate, PrevPersonId and PrevTypeId are separate fields; nothing in this class
			/// copies the current values into them, so whoever needs them must fill them.
			/// </summary>
			public const string aPrevPlanDate = "PrevPlanDate";
			public static readonly StepString siaPrevPlanDate = new StepString(aPrevPlanDate);
			
			public const string aPrevPersonId = "PrevPersonId";
			public static readonly StepString siaPrevPersonId = new StepString(aPrevPersonId);

			
			
			public const string pFrvichHivDisp		= "FrvichHivDisp";
			public static readonly StepString sipFrvichHivDisp		= new StepString(pFrvichHivDisp);
			
			public const string pTypeId		= "TypeId";
			public static readonly StepString sipTypeId		= new StepString(pTypeId);
			
			public const string pPersonIdAsWorker		= "PersonIdAsWorker";
			public static readonly StepString sipPersonIdAsWorker		= new StepString(pPersonIdAsWorker);
			
			/// <summary>
			/// PrevTypeId has the same link type as TypeId, so either can hold any EHR_RUS_HVV355
			/// object.
			/// </summary>
			public const string pPrevTypeId		= "PrevTypeId";
			public static readonly StepString sipPrevTypeId		= new StepString(pPrevTypeId);
			
			
			
			
			public const string ObjectDescription = "Посещение пациента МО в диспансерном наблюдении ФРВИЧ";
			public const string _Entity = "AKUZ.FRVICH_HIV_DISP_VISIT";

		#endregion ' Descriptions '
			
		#region ' Constructors & destructor '

			/// <summary>
			/// The literal here must match _Entity for direct construction and lookup to agree.
			/// </summary>
			public FRVICH_HIV_DISP_VISIT() : base("AKUZ.FRVICH_HIV_DISP_VISIT") {}
			protected FRVICH_HIV_DISP_VISIT(string DataName) : base(DataName) {}
			protected FRVICH_HIV_DISP_VISIT(IObjectDescription od, Apartment apartment, object pkValue) 
				: base(od, apartment, pkValue) {}
			
			protected FRVICH_HIV_DISP_VISIT(SerializationInfo info, StreamingContext context) : base(info, context) {}

			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
			{
				return new FRVICH_HIV_DISP_VISIT(od, apartment, pkValue);
			}
			/// <summary>
			/// Reuses this object's DataName, so the blank object carries the same data name as the
			/// one that built it.
			/// </summary>
			protected override BaseObject KernelGetObject() 
			{
				return new FRVICH_HIV_DISP_VISIT(DataName);
			}
			
		#endregion ' Constructors & destructor '
			
		#region ' Properties '
			
			public Common.Fields.GuidField FrvichHivDispVisitID
			{
				get { return (Common.Fields.GuidField)Fields[aFrvichHivDispVisitID]; }
			}
			
			public Common.Fields.DateTimeField PlanDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPlanDate]; }
			}
			
			public Common.Fields.DateTimeField FactDate
			{
				// Stored independently of PlanDate; the class does not compare the two or require
				// either to be set.
				get { return (Common.Fields.DateTimeField)Fields[aFactDate]; }
			}
			
			public Common.Fields.StringField PersonId
			{
				get { return (Common.Fields.StringField)Fields[aPersonId]; }
			}
			
			
			
			public Common.Fields.BoolField IsNewObj
			{
				get { return (Common.Fields.BoolField)Fields[aIsNewObj]; }
			}
			
			public Common.Fields.DateTimeField PrevPlanDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPrevPlanDate]; }
			}
			
			public Common.Fields.StringField PrevPersonId
			{
				get { return (Common.Fields.StringField)Fields[aPrevPersonId]; }
			}

			
			
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
			/// <summary>
			/// The getter casts the field's Value, so an unset link yields null and a Value of
			/// another type throws InvalidCastException.
			/// </summary>
			public EHR_RUS_HVV355 TypeId
			{
				get { return (EHR_RUS_HVV355)Fields[pTypeId].Value; }
				set { Fields[pTypeId].Value = value; }
			}
			
			public WORKER PersonIdAsWorker
			{
				get { return (WORKER)Fields[pPersonIdAsWorker].Value; }
				// Writes straight into the field's Value; any check on the assigned worker is up
				// to the field or the base class.
				set { Fields[pPersonIdAsWorker].Value = value; }
			}
			
			public EHR_RUS_HVV355 PrevTypeId
			{
				get { return (EHR_RUS_HVV355)Fields[pPrevTypeId].Value; }
				set { Fields[pPrevTypeId].Value = value; }
			}
			
			
			
		#endregion ' Properties '
			
		#region ' Data access methods '

			/// <summary>
			/// With apartment null the static base GetInstance is used, otherwise the apartment's;
			/// for example GetInstance(false, ap) becomes
			/// ap.GetInstance("AKUZ.FRVICH_HIV_DISP_VISIT", false).
			/// </summary>
			public static FRVICH_HIV_DISP_VISIT GetInstance(bool isNew = true, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_VISIT)GetInstance(_Entity, isNew) :
						(FRVICH_HIV_DISP_VISIT)apartment.GetInstance(_Entity, isNew);
			}
			
			public static FRVICH_HIV_DISP_VISIT GetInstance(object primaryKey, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_VISIT)GetInstance(_Entity, primaryKey) :
						(FRVICH_HIV_DISP_VISIT)apartment.GetInstance(_Entity, primaryKey);
			}
			
		#endregion ' Data access methods '
			
		#region ' Initializers '
			
			protected override void Initialize()
			{
				base.Initialize();

				// Set after base.Initialize, so whatever the base step left in IsNewObj is
				// replaced with true.
				IsNewObj.Value = true;
			}
			
		#endregion ' Initializers '
	}
}
