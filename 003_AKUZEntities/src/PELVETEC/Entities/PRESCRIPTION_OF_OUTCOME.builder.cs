/*
 * Holds an assignment tied to an inspection outcome through OutcomeOfInspection. It has a kind
 * code NAZR, a flag DS_ONK, two dates and references to specialty, profile, bed structure,
 * research, research method and performing LPU_MAIN. GetNAZ folds the six NAZR codes into four NAZ
 * groups, and InternalValidate uses the group to choose which reference must be filled.
 * GetRequiredAttributes loads the checked fields during validation. Initialize sets DS_ONK to
 * false and NAZR to 1, so a new record starts in the SP group.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities; 

namespace AKUZ.Entities
{
	[Serializable]
	public class PRESCRIPTION_OF_OUTCOME : AKUZDataObject
	{
		#region Именованные константы : PELVETEC.PRESCRIPTION_OF_OUTCOME
		
		public const string ObjectDescription = "Направление";
		public const string _Entity			  = "AKUZ.PRESCRIPTION_OF_OUTCOME";                         

		/// <summary>
		/// These are the four groups GetNAZ derives from NAZR; each group makes InternalValidate
		/// require a different field.
		/// </summary>
		public enum NAZ
		{
			SP = 0,
			V = 1,
			PMP = 2,
			SB = 3		
		}

		/// <summary>
		/// The NAZR choice codes run from 1 to 6; 0 or any other value maps to no group in GetNAZ.
		/// </summary>
		public static class _NAZR 
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		

		
		public const string aPrescriptionOfOutcomeID	 = "PrescriptionOfOutcomeID";
		public const string aDS_ONK					 = "DS_ONK";
		public const string aNAPR_DATE					 = "NAPR_DATE";
		public const string aNAZ_DATE					 = "NAZ_DATE";
		public const string chNAZR					 = "NAZR";
		public const string pNAZ_SP					 = "NAZ_SP";
		public const string pNAZ_PMP					 = "NAZ_PMP";
		public const string pOutcomeOfInspection		 = "OutcomeOfInspection";
		public const string pNAZ_PK					 = "NAZ_PK";
		public const string pNAZ_SP_V021				 = "NAZ_SP_V021";
		public const string pResearch					 = "Research";
		public const string pPerformerLpu				 = "PerformerLpu";
		public const string pV029ResearchMethod		 = "V029ResearchMethod";

																	        

		public static readonly StepString siaPrescriptionOfOutcomeID	    = new StepString (aPrescriptionOfOutcomeID);
		public static readonly StepString siaDS_ONK					= new StepString (aDS_ONK);
		public static readonly StepString siaNAPR_DATE					= new StepString (aNAPR_DATE);
		public static readonly StepString siaNAZ_DATE					= new StepString (aNAZ_DATE);
		public static readonly StepString sichNAZR					= new StepString (chNAZR);
		public static readonly StepString sipNAZ_SP					= new StepString (pNAZ_SP);
		public static readonly StepString sipNAZ_PMP					= new StepString (pNAZ_PMP);
		public static readonly StepString sipOutcomeOfInspection		= new StepString (pOutcomeOfInspection);
		public static readonly StepString sipNAZ_PK					= new StepString (pNAZ_PK);
		public static readonly StepString sipNAZ_SP_V021				= new StepString (pNAZ_SP_V021);
		public static readonly StepString sipResearch					= new StepString (pResearch);
		public static readonly StepString sipPerformerLpu				= new StepString (pPerformerLpu);
		public static readonly StepString sipV029ResearchMethod		= new StepString (pV029ResearchMethod);
		

		#endregion

		#region Constructors
		
	    public PRESCRIPTION_OF_OUTCOME () 
		 : base ("AKUZ.PRESCRIPTION_OF_OUTCOME") 
		{

		}
    
	    protected PRESCRIPTION_OF_OUTCOME (string DataName) 
		 : base (DataName) 
		{

		}

	    protected PRESCRIPTION_OF_OUTCOME (IObjectDescription od, Apartment apartment, object pkValue) 
		 : base (od, apartment, pkValue) 
		{

		}

		protected PRESCRIPTION_OF_OUTCOME(SerializationInfo info, StreamingContext context)
		 : base (info, context) 
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new PRESCRIPTION_OF_OUTCOME(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
		    return new PRESCRIPTION_OF_OUTCOME(this.DataName);
		}

		#endregion

		#region Exposed Fields

		public GuidField PrescriptionOfOutcomeID { get { return (GuidField) this.Fields[aPrescriptionOfOutcomeID]; } }
		public BoolField DS_ONK { get { return (BoolField) this.Fields[aDS_ONK]; } }
		public DateTimeField NAPR_DATE { get { return (DateTimeField) this.Fields[aNAPR_DATE]; } }
		public DateTimeField NAZ_DATE { get { return (DateTimeField) this.Fields[aNAZ_DATE]; } }
		public ChoiceField NAZR { get { return (ChoiceField) this.Fields[chNAZR]; } }

		public V015_SPECIALITY NAZ_SP
		{
			get{return (V015_SPECIALITY)this.Fields[pNAZ_SP].Value;}
			set{this.Fields[pNAZ_SP].Value = value;}
		}

		public V002_PROFILE NAZ_PMP
		{
			get{return (V002_PROFILE)this.Fields[pNAZ_PMP].Value;}
			set{this.Fields[pNAZ_PMP].Value = value;}
		}

		public OUTCOME_OF_INSPECTION OutcomeOfInspection
		{
			get{return (OUTCOME_OF_INSPECTION)this.Fields[pOutcomeOfInspection].Value;}
			set{this.Fields[pOutcomeOfInspection].Value = value;}
		}

		public V020_STRUCTURE_BED NAZ_PK
		{
			get{return (V020_STRUCTURE_BED)this.Fields[pNAZ_PK].Value;}
			set{this.Fields[pNAZ_PK].Value = value;}
		}

		public V021_SPECIALITY NAZ_SP_V021
		{
			get{return (V021_SPECIALITY)this.Fields[pNAZ_SP_V021].Value;}
			set{this.Fields[pNAZ_SP_V021].Value = value;}
		}

		public RESEARCH Research
		{
			get{return (RESEARCH)this.Fields[pResearch].Value;}
			set{this.Fields[pResearch].Value = value;}
		}

		public LPU_MAIN PerformerLpu
		{
			get{return (LPU_MAIN)this.Fields[pPerformerLpu].Value;}
			set{this.Fields[pPerformerLpu].Value = value;}
		}

		public V029_RESEARCH_METHOD V029ResearchMethod
		{
			get{return (V029_RESEARCH_METHOD)this.Fields[pV029ResearchMethod].Value;}
			set{this.Fields[pV029ResearchMethod].Value = value;}
		}


		#endregion

		#region Static GetInstance

		public static PRESCRIPTION_OF_OUTCOME GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION_OF_OUTCOME)BaseObject.GetInstance(_Entity, isNew) : (PRESCRIPTION_OF_OUTCOME)apartment.GetInstance(_Entity, isNew);
		}
		
		public static PRESCRIPTION_OF_OUTCOME GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION_OF_OUTCOME)BaseObject.GetInstance(_Entity, primaryKey) : (PRESCRIPTION_OF_OUTCOME)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion


		#region Custom code

		/// <summary>
		/// Codes come in pairs or singles: 1 and 2 give SP, 3 gives V, 4 and 5 give PMP, and 6
		/// gives SB. A null field or any other value, such as 0 or 7, falls through the switch and
		/// returns null.
		/// </summary>
		public NAZ? GetNAZ()
		{
			if (NAZR != null)
				switch(NAZR.Value)
				{
					case _NAZR._1:
					case _NAZR._2:
						return NAZ.SP;
					case _NAZR._3:
						return NAZ.V;
					case _NAZR._4:
					case _NAZR._5:
						return NAZ.PMP;
					case _NAZR._6:
						return NAZ.SB;		
				}
			return null;
		}


		#endregion
		#region Required attributes
		/// <summary>
		/// In a validation context nine paths are added, covering DS_ONK, NAPR_DATE, the reference
		/// fields that InternalValidate reads, and Research.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredPaths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				requiredPaths.Add(siaDS_ONK);
				requiredPaths.Add(siaNAPR_DATE);
				requiredPaths.Add(sipNAZ_PK);
				requiredPaths.Add(sipNAZ_PMP);
				requiredPaths.Add(sipNAZ_SP);
				requiredPaths.Add(sipNAZ_SP_V021);
				requiredPaths.Add(sipPerformerLpu);
				requiredPaths.Add(sipV029ResearchMethod);
				requiredPaths.Add(sipResearch);
			}
            
			return requiredPaths;
		}
		#endregion
		#region Validate

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);

			// A null DS_ONK counts as false. When it is true, PerformerLpu and NAPR_DATE each get
			// a required-field error if missing, apart from the group check below.
			if (!this.DS_ONK.IsNull && this.DS_ONK.Value)
			{
				if (this.PerformerLpu == null)  
					result[this, sipPerformerLpu] = "Обязательное поле";

				if (this.NAPR_DATE.IsNull)
					result[this, siaNAPR_DATE] = "Обязательное поле";
			}
			// A null group matches no case, so nothing more is checked. For example, NAZR 5 gives
			// PMP and fails only when NAZ_PMP is null.
			switch (GetNAZ())
			{
				case NAZ.SP:
					// Either specialty reference satisfies SP. If both are null, the message
					// asking for the V021 specialty is filed under NAZ_SP_V021 alone.
					if (this.NAZ_SP == null && this.NAZ_SP_V021 == null)  
						result[this, sipNAZ_SP_V021] = "Необходимо заполнить поле специальности V021";
					break;
				case NAZ.V:
					if (this.V029ResearchMethod == null)  
						result[this, sipV029ResearchMethod] = "Обязательное поле";
					break;
				case NAZ.PMP:
					if (this.NAZ_PMP == null)  
						result[this, sipNAZ_PMP] = "Обязательное поле";
					break;
				case NAZ.SB:
					if (this.NAZ_PK == null)  
						result[this, sipNAZ_PK] = "Обязательное поле";
					break;	
			}
			return result;
		}

		#endregion

		#region Параметры по умолчанию
		/// <summary>
		/// These values are set after base.Initialize. NAZR = 1 makes GetNAZ return SP for a fresh
		/// record, so it validates only once NAZ_SP or NAZ_SP_V021 is set. DS_ONK = false skips the
		/// performer and date checks.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.DS_ONK.Value = false;
			this.NAZR.Value = _NAZR._1;
		}
		#endregion
	}
}
