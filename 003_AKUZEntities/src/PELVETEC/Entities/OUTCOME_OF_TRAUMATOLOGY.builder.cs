/*
 * Describes a traumatology outcome built on the inspection outcome, with plaster and ligation
 * counts, a direction-place choice and references to an ENUMS value, an LPU_MAIN and a TRAUMA.
 * Reference properties read and write the object held in the named field, while the counts and the
 * choice go through typed field wrappers. During validation GetRequiredAttributes loads the
 * diagnosis code, sickness mode, trauma and external-cause fields, none of them declared in this
 * class. InternalValidate then checks those fields against the first letter of the diagnosis code.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities; 
using VCLib.Entities; 

namespace AKUZ.Entities
{
	[Serializable]
	public class OUTCOME_OF_TRAUMATOLOGY : OUTCOME_OF_INSPECTION
	{
		#region Именованные константы : PELVETEC.OUTCOME_OF_TRAUMATOLOGY
		
		public const string ObjectDescription = "Исход травматологического случая обращения";
		public const string _Entity			  = "AKUZ.OUTCOME_OF_TRAUMATOLOGY";                         

		

		public static class _PlaceDirections 
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}


		
		public const string aAmountGypsum		 = "AmountGypsum";
		public const string aAmountLigation		 = "AmountLigation";
		public const string chPlaceDirections    = "PlaceDirections";
		public const string pLpuDirection		 = "LpuDirection";
		public const string pOutcomePoly		 = "OutcomePoly";
		public const string pTraumaType			 = "TraumaType";

																	        

		public static readonly StepString siaAmountGypsum	        = new StepString (aAmountGypsum);
		public static readonly StepString siaAmountLigation			= new StepString (aAmountLigation);
		public static readonly StepString sichPlaceDirections		= new StepString (chPlaceDirections);
		public static readonly StepString sipLpuDirection			= new StepString (pLpuDirection);
		public static readonly StepString sipOutcomePoly		    = new StepString (pOutcomePoly);
		public static readonly StepString sipTraumaType				= new StepString (pTraumaType);
		

		#endregion

		#region Constructors
		
	    public OUTCOME_OF_TRAUMATOLOGY () 
		 : base ("AKUZ.OUTCOME_OF_TRAUMATOLOGY") 
		{

		}
    
	    protected OUTCOME_OF_TRAUMATOLOGY (string DataName) 
		 : base (DataName) 
		{

		}

	    protected OUTCOME_OF_TRAUMATOLOGY (IObjectDescription od, Apartment apartment, object pkValue) 
		 : base (od, apartment, pkValue) 
		{

		}

		protected OUTCOME_OF_TRAUMATOLOGY(SerializationInfo info, StreamingContext context)
		 : base (info, context) 
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new OUTCOME_OF_TRAUMATOLOGY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
		    return new OUTCOME_OF_TRAUMATOLOGY(this.DataName);
		}

		#endregion

		#region Exposed Fields

		public IntField AmountGypsum { get { return (IntField) this.Fields[aAmountGypsum]; } }
		public IntField AmountLigation { get { return (IntField) this.Fields[aAmountLigation]; } }
		public ChoiceField PlaceDirections { get { return (ChoiceField) this.Fields[chPlaceDirections]; } }

		/// <summary>
		/// The getter casts whatever object the field holds, and the setter stores the given object
		/// in the same entry of Fields.
		/// </summary>
		public ENUMS OutcomePoly
		{
			get{return (ENUMS)this.Fields[pOutcomePoly].Value;}
			set{this.Fields[pOutcomePoly].Value = value;}
		}

		public LPU_MAIN LpuDirection
		{
			get{return (LPU_MAIN)this.Fields[pLpuDirection].Value;}
			set{this.Fields[pLpuDirection].Value = value;}
		}

		public TRAUMA TraumaType
		{
			get{return (TRAUMA)this.Fields[pTraumaType].Value;}
			set{this.Fields[pTraumaType].Value = value;}
		}


		#endregion

		#region Static GetInstance

		/// <summary>
		/// This uses the same dispatch as the other entities: BaseObject is used when no apartment
		/// is passed, otherwise that apartment, and both are keyed by _Entity.
		/// </summary>
		public static OUTCOME_OF_TRAUMATOLOGY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (OUTCOME_OF_TRAUMATOLOGY)BaseObject.GetInstance(_Entity, isNew) : (OUTCOME_OF_TRAUMATOLOGY)apartment.GetInstance(_Entity, isNew);
		}
		
		public static OUTCOME_OF_TRAUMATOLOGY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (OUTCOME_OF_TRAUMATOLOGY)BaseObject.GetInstance(_Entity, primaryKey) : (OUTCOME_OF_TRAUMATOLOGY)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion

		#region Required attributes
		/// <summary>
		/// The five steps are added, as one PathsCollection, only for ValidationContext. They match
		/// the fields InternalValidate reads beyond the base checks: MKBCode, SicknessMode, Trauma,
		/// TraumaT and ExternalCause.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredPaths = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				requiredPaths.Add(new PathsCollection
				{
					siaMKBCode,
					sipSicknessMode,
					sipTrauma,
					sichTraumaT,
					siaExternalCause
				});
			}
            
			return requiredPaths;
		}
		#endregion
		#region Validate

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var result = base.InternalValidate(context);

			// An empty code becomes String.Empty, which skips both checks below because each one
			// needs Length > 0.
			string mkbCode = ((this.MKBCode.IsEmpty) ? String.Empty : this.MKBCode.Value);

            //Для диагнозов S00-T98 обязательно должны быть заполнены поля «Внешняя причина» и «Внешняя причина травмы» 
			if (this.SicknessMode == null&& mkbCode.Length>0) 
			{
				// The Z test ignores case. With code "S52.5" and no SicknessMode an error is set,
				// while "z00.0" sets none.
				if (String .Compare(mkbCode[0].ToString (),"Z",true )!=0)
					result[this, sipSicknessMode] = "Обязательное поле";
			}
			if (mkbCode.Length > 0)
			{
			    // Only the first letter is tested, case-insensitively, so "T14" and "s72.0" both
			    // qualify. A linked Trauma object skips both checks; otherwise ExternalCause and
			    // TraumaT are each reported under their own step when null.
			    if (mkbCode.StartsWith("S", true, CultureInfo.InvariantCulture) ||
			        mkbCode.StartsWith("T", true, CultureInfo.InvariantCulture))
			    {
			        if (Trauma == null )
			        {
			            if (this.ExternalCause.IsNull)
			                result[this, siaExternalCause] = "Для диагнозов S00-T98 поле обязательное";
			            if (this.TraumaT.IsNull)
			                result[this, sichTraumaT] = "Для диагнозов S00-T98 поле обязательное";
			        }
			    }
			}
						
			return result;
		}

		#endregion
	}
}
