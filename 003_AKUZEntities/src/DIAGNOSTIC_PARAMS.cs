/*
 * Defines a diagnostic-parameter entity that links a DIAGNOSTICS_RESULTS to a RESEARCH_PARAMS and
 * stores a string and a decimal value. Two attributes have no property and are computed by
 * CalculateAttribute: each parses an expression stored on Parameter.ResearchParam and evaluates it
 * against this object. For objects that are not new, the attributes the expression needs are
 * fetched first. GetRequiredAttributes adds the value and the research parameter's limits and name
 * to the attributes requested during validation, and the static GetInstance overloads and
 * KernelGetObject overrides supply instances as in the other entities.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

using PriteTra.Expression;



namespace AKUZ.Entities
{
	[Serializable]	
	public class DIAGNOSTIC_PARAMS : AKUZDataObject
	{
		#region Семантика связей

		/// <summary>
		/// Name keys into Fields; the StepString copies below serve as steps in Path objects such
		/// as those in GetRequiredAttributes.
		/// </summary>
		public const string aDiagnosticParamsID="DiagnosticParamsID"; 
		public const string aParamValue="ParamValue"; 
		public const string aDecimalValue="DecimalValue"; 
		public const string pDiagnosticsResult="DiagnosticsResult"; 
		public const string pParameter="Parameter"; 
		public const string aCalculateDerivation="CalculateDerivation"; 
		public const string aCalculateDevColor="CalculateDevColor"; 
		public static readonly StepString siaDiagnosticParamsID=new StepString(aDiagnosticParamsID);
		public static readonly StepString siaParamValue=new StepString(aParamValue);
		public static readonly StepString siaDecimalValue=new StepString(aDecimalValue);
		public static readonly StepString sipDiagnosticsResult=new StepString(pDiagnosticsResult);
		public static readonly StepString sipParameter=new StepString(pParameter);
		public static readonly StepString siaCalculateDerivation=new StepString(aCalculateDerivation);
		public static readonly StepString siaCalculateDevColor=new StepString(aCalculateDevColor);

				
		#endregion						

		public const string ObjectDescription = "Параметры исследования";		
		public const string _Entity = "AKUZ.DIAGNOSTIC_PARAMS";
		
		
		public DIAGNOSTIC_PARAMS() : base(_Entity)
		{
		}
		protected DIAGNOSTIC_PARAMS(string DataName) : base(DataName)
		{
		}
		protected DIAGNOSTIC_PARAMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected DIAGNOSTIC_PARAMS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		/// <summary>
		/// Lets the base class create instances of this type, bound to a key or blank with the same
		/// DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSTIC_PARAMS (od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new DIAGNOSTIC_PARAMS (this.DataName);
		}
		
		#region Properties
		public GuidField DiagnosticParamsID
		{
			 get { return (GuidField) this.Fields[aDiagnosticParamsID];}
		}
		public StringField ParamValue
		{
			 get { return (StringField) this.Fields[aParamValue];}
		}
		public DecimalField DecimalValue
		{
			 get { return (DecimalField) this.Fields[aDecimalValue];}
		}
		/// <summary>
		/// Reference properties read and write the related entity through the field's Value, and
		/// the getter's cast throws on a value of another type.
		/// </summary>
		public DIAGNOSTICS_RESULTS DiagnosticsResult 
		{
			get {return (DIAGNOSTICS_RESULTS)this.Fields[pDiagnosticsResult].Value;}
			set {this.Fields[pDiagnosticsResult].Value = value;}
		}
		public RESEARCH_PARAMS Parameter 
		{
			get {return (RESEARCH_PARAMS)this.Fields[pParameter].Value;}
			set {this.Fields[pParameter].Value = value;}
		}
		#endregion
		
		#region Static API

		/// <summary>
		/// Uses the apartment's lookup when one is passed, else the inherited static one; isNew
		/// defaults to true.
		/// </summary>
		public static DIAGNOSTIC_PARAMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DIAGNOSTIC_PARAMS)GetInstance(_Entity, isNew);
			else
				return (DIAGNOSTIC_PARAMS)apartment.GetInstance(_Entity, isNew);
		}
		public static DIAGNOSTIC_PARAMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DIAGNOSTIC_PARAMS)GetInstance(_Entity, primaryKey);
			else
				return (DIAGNOSTIC_PARAMS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		
		
		/// <summary>
		/// Only under a ValidationContext does it add DecimalValue and three paths that run through
		/// Parameter and its ResearchParam to MinValue, MaxValue and Name, so validation has them
		/// loaded. Other contexts get the base set unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{			
			PathsCollection pc = base.GetRequiredAttributes (context);
			if (context is ValidationContext)
			{
				pc.Add (
					new PathsCollection ()
					{
						siaDecimalValue,
						new Path(sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMinValue),
						new Path(sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaMaxValue),
        				new Path(sipParameter, RESEARCH_PARAMS.sipResearchParam, RESEARCH_PARAM.siaName)
					});
			}
			return pc;
		}
		
		/// <summary>
		/// CalculateDerivation evaluates ResultLexem and stores a string, or string.Empty when the
		/// expression is empty. CalculateDevColor evaluates ColorLexem and stores a decimal, or 0
		/// when the expression is empty. Both read this.Parameter.ResearchParam, so a null
		/// Parameter throws NullReferenceException. Other attributes go to the base.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == "CalculateDerivation")
		    {				
		    	if (!this.Parameter.ResearchParam.ResultLexem.IsEmpty)
                {
                    Lexem l = LexemProcessor.Parse(this.Parameter.ResearchParam.ResultLexem.Value);
                    // When IsNew is false, the attributes the parsed expression needs become
                    // FetchAttributes and are fetched before evaluation. A new object is evaluated
                    // on the fields it already holds.
                    if (!this.IsNew)
                    {
                        this.FetchAttributes = LexemProcessor.GetRequiredAttributes(l, null);
                        this.Fetch(false);
                    }
                    // The cast requires Evaluate to return a string or null; any other type throws
                    // InvalidCastException.
                    of.Value = (string)l.Evaluate(this, null);
                }
                else
                    of.Value = string.Empty;
		    }				
		    else if (of.Description.Name == "CalculateDevColor")
		    {				
		    	if (!this.Parameter.ResearchParam.ColorLexem.IsEmpty)
                {
                    Lexem l = LexemProcessor.Parse(this.Parameter.ResearchParam.ColorLexem.Value);
                    if (!this.IsNew)
                    {
                        this.FetchAttributes = LexemProcessor.GetRequiredAttributes(l, null);
                        this.Fetch(false);
                    }
                    // This is an unboxing cast, so Evaluate must return a boxed decimal exactly.
                    // An int or double result throws InvalidCastException.
                    of.Value = (decimal)l.Evaluate(this, null);
                }
                else
                    of.Value = 0;
		    }
			else
			base.CalculateAttribute(of, step);
		}		
	}
}
