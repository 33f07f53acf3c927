/*
 * Defines a diagnostic-research entity that ties a RESEARCH to a ROUTE_RECORD and keeps a
 * TemplateContext string. SelectedAnalysis has no property of its own; when the framework asks for
 * it, CalculateAttribute fills that child list from TemplateContext through
 * ANALYSIS_TEMPLATE.SelectionToChildList. Instances are obtained from the static GetInstance
 * overloads, and the base class creates objects of this type through the KernelGetObject
 * overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
namespace AKUZ.Entities
{
	[Serializable]
	
	public class DIAGNOSTIC_RESEARCHS : AKUZDataObject
	{
		
		#region Семантика связей

		/// <summary>
		/// Field-name keys into Fields, each with a StepString wrapper of the same name for path
		/// building.
		/// </summary>
		public const string aDiagnosticResearchsID="DiagnosticResearchsID"; 
		public const string aTemplateContext="TemplateContext"; 
		public const string pResearch="Research"; 
		public const string pRouteRecord="RouteRecord"; 
		public const string cSelectedAnalysis="SelectedAnalysis"; 
		public static readonly StepString siaDiagnosticResearchsID=new StepString(aDiagnosticResearchsID);
		public static readonly StepString siaTemplateContext=new StepString(aTemplateContext);
		public static readonly StepString sipResearch=new StepString(pResearch);
		public static readonly StepString sipRouteRecord=new StepString(pRouteRecord);
		public static readonly StepString sicSelectedAnalysis=new StepString(cSelectedAnalysis);
				
		#endregion						

		public const string ObjectDescription = "Диагностические исследования";		
		public const string _Entity = "AKUZ.DIAGNOSTIC_RESEARCHS";
		
		
		public DIAGNOSTIC_RESEARCHS() : base(_Entity)
		{
		}
		protected DIAGNOSTIC_RESEARCHS(string DataName) : base(DataName)
		{
		}
		protected DIAGNOSTIC_RESEARCHS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		protected DIAGNOSTIC_RESEARCHS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		/// <summary>
		/// Factory overrides that give the base class keyed or blank instances of this type.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DIAGNOSTIC_RESEARCHS (od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new DIAGNOSTIC_RESEARCHS (this.DataName);
		}
		
		#region Properties
		public GuidField DiagnosticResearchsID
		{
			 get { return (GuidField) this.Fields[aDiagnosticResearchsID];}
		}
		public StringField TemplateContext
		{
			 get { return (StringField) this.Fields[aTemplateContext];}
		}
		/// <summary>
		/// Research and RouteRecord read and write the related entity through the field's Value and
		/// cast it on read.
		/// </summary>
		public RESEARCH Research 
		{
			get {return (RESEARCH)this.Fields[pResearch].Value;}
			set {this.Fields[pResearch].Value = value;}
		}
		public ROUTE_RECORD RouteRecord 
		{
			get {return (ROUTE_RECORD)this.Fields[pRouteRecord].Value;}
			set {this.Fields[pRouteRecord].Value = value;}
		}

		#endregion
		
		#region Static API

		/// <summary>
		/// Routes the lookup through the given apartment, or the inherited static method when there
		/// is none.
		/// </summary>
		public static DIAGNOSTIC_RESEARCHS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DIAGNOSTIC_RESEARCHS)GetInstance(_Entity, isNew);
			else
				return (DIAGNOSTIC_RESEARCHS)apartment.GetInstance(_Entity, isNew);
		}
		public static DIAGNOSTIC_RESEARCHS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DIAGNOSTIC_RESEARCHS)GetInstance(_Entity, primaryKey);
			else
				return (DIAGNOSTIC_RESEARCHS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		
		/// <summary>
		/// SelectedAnalysis is treated as a ChildList, and its contents are produced from the
		/// TemplateContext text. When TemplateContext is empty, nothing is written, so the list
		/// keeps whatever it held before. Every other attribute uses the base calculation.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
		{
			if (of.Description.Name == "SelectedAnalysis")
		    {				
		    	if (!this.TemplateContext.IsEmpty)
                {
                    ANALYSIS_TEMPLATE.SelectionToChildList((ChildList)of, this.TemplateContext.Value);                    
                }
		    }
			else
			base.CalculateAttribute(of, step);
		}		
	}
}
