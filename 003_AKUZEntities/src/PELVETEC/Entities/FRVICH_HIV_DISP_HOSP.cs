/*
 * Defines a persistent record on top of AKUZDataObject whose values all live in the inherited
 * Fields collection, keyed by the name constants declared below. Plain values are exposed as typed
 * field objects, and three links to other entities are read and written through their fields'
 * Value. Objects come from the static GetInstance overloads, which ask either the global store or
 * a given Apartment by entity name. Initialize marks each object it runs on as new.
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
	public class FRVICH_HIV_DISP_HOSP : AKUZDataObject
	{
		#region ' Descriptions '

			/// <summary>
			/// Names with the a prefix key plain value fields; each StepString is built from the
			/// same constant, so the pair cannot drift apart.
			/// </summary>
			public const string aFrvichHivDispHospID = "FrvichHivDispHospID";
			public static readonly StepString siaFrvichHivDispHospID = new StepString(aFrvichHivDispHospID);
			
			public const string aBeginDate = "BeginDate";
			public static readonly StepString siaBeginDate = new StepString(aBeginDate);
			
			public const string aEndDate = "EndDate";
			public static readonly StepString siaEndDate = new StepString(aEndDate);
			
			
			
			public const string aFinalMkb = "FinalMkb";
			public static readonly StepString siaFinalMkb = new StepString(aFinalMkb);
			
			
			
			
			
			public const string aIsNewObj = "IsNewObj";
			public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
			
			public const string aPrevBeginDate = "PrevBeginDate";
			public static readonly StepString siaPrevBeginDate = new StepString(aPrevBeginDate);

			public const string aMoOid = "MoOid";
			public static readonly StepString siaMoOid = new StepString(aMoOid);
			
			/// <summary>
			/// Names with the p prefix key fields whose Value holds another entity object;
			/// MoOidAsMdr308 sits beside the MoOid string, and nothing in this class copies between
			/// them.
			/// </summary>
			public const string pMoOidAsMdr308		= "MoOidAsMdr308";
			public static readonly StepString sipMoOidAsMdr308		= new StepString(pMoOidAsMdr308);
			
			
			
			public const string pFinalMkbAsMkb308		= "FinalMkbAsMkb308";
			public static readonly StepString sipFinalMkbAsMkb308		= new StepString(pFinalMkbAsMkb308);
			
			
			
			
			public const string pFrvichHivDisp		= "FrvichHivDisp";
			public static readonly StepString sipFrvichHivDisp		= new StepString(pFrvichHivDisp);
			
			
			
			
			
			/// <summary>
			/// _Entity is the name every GetInstance call asks for, so renaming it changes which
			/// entity those lookups return.
			/// </summary>
			public const string ObjectDescription = "Госпитализация в диспансерном наблюдении ФРВИЧ";
			public const string _Entity = "AKUZ.FRVICH_HIV_DISP_HOSP";

		#endregion ' Descriptions '
			
		#region ' Constructors & destructor '

			public FRVICH_HIV_DISP_HOSP() : base("AKUZ.FRVICH_HIV_DISP_HOSP") {}
			protected FRVICH_HIV_DISP_HOSP(string DataName) : base(DataName) {}
			protected FRVICH_HIV_DISP_HOSP(IObjectDescription od, Apartment apartment, object pkValue) 
				: base(od, apartment, pkValue) {}
			
			protected FRVICH_HIV_DISP_HOSP(SerializationInfo info, StreamingContext context) : base(info, context) {}

			/// <summary>
			/// Both factory hooks yield this class rather than a base type: one for a given
			/// description, apartment and key, the other a blank object with this object's
			/// DataName.
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
			{
				return new FRVICH_HIV_DISP_HOSP(od, apartment, pkValue);
			}
			protected override BaseObject KernelGetObject() 
			{
				return new FRVICH_HIV_DISP_HOSP(DataName);
			}
			
		#endregion ' Constructors & destructor '
			
		#region ' Properties '
			
			public Common.Fields.GuidField FrvichHivDispHospID
			{
				get { return (Common.Fields.GuidField)Fields[aFrvichHivDispHospID]; }
			}
			
			public Common.Fields.DateTimeField BeginDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aBeginDate]; }
			}
			
			public Common.Fields.DateTimeField EndDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aEndDate]; }
			}
			
			
			
			public Common.Fields.StringField FinalMkb
			{
				get { return (Common.Fields.StringField)Fields[aFinalMkb]; }
			}
			
			
			
			
			
			public Common.Fields.BoolField IsNewObj
			{
				get { return (Common.Fields.BoolField)Fields[aIsNewObj]; }
			}
			
			public Common.Fields.DateTimeField PrevBeginDate
			{
				get { return (Common.Fields.DateTimeField)Fields[aPrevBeginDate]; }
			}
			
			public Common.Fields.StringField MoOid
			{
				get { return (Common.Fields.StringField)Fields[aMoOid]; }
			}
			
			public EHR_RUS_MDR308 MoOidAsMdr308
			{
				// Casting a null Value gives null, so an unset link reads as null; a Value of
				// another type throws InvalidCastException.
				get { return (EHR_RUS_MDR308)Fields[pMoOidAsMdr308].Value; }
				set { Fields[pMoOidAsMdr308].Value = value; }
			}
			
			
			
			public EHR_RUS_MKB308 FinalMkbAsMkb308
			{
				get { return (EHR_RUS_MKB308)Fields[pFinalMkbAsMkb308].Value; }
				set { Fields[pFinalMkbAsMkb308].Value = value; }
			}
			
			
			
			
			public FRVICH_HIV_DISP FrvichHivDisp
			{
				get { return (FRVICH_HIV_DISP)Fields[pFrvichHivDisp].Value; }
				set { Fields[pFrvichHivDisp].Value = value; }
			}
			
			
			
			
			
		#endregion ' Properties '
			
		#region ' Data access methods '

			/// <summary>
			/// Without an apartment the static base lookup is used, otherwise the apartment's own;
			/// for example GetInstance() becomes GetInstance("AKUZ.FRVICH_HIV_DISP_HOSP", true).
			/// </summary>
			public static FRVICH_HIV_DISP_HOSP GetInstance(bool isNew = true, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_HOSP)GetInstance(_Entity, isNew) :
						(FRVICH_HIV_DISP_HOSP)apartment.GetInstance(_Entity, isNew);
			}
			
			public static FRVICH_HIV_DISP_HOSP GetInstance(object primaryKey, Apartment apartment = null) 
			{
				return 
					apartment == null ?
						(FRVICH_HIV_DISP_HOSP)GetInstance(_Entity, primaryKey) :
						(FRVICH_HIV_DISP_HOSP)apartment.GetInstance(_Entity, primaryKey);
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
