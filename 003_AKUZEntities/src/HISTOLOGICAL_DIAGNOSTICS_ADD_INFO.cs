/*
 * Extends ROUTE_TO_DIAGNOSTICS_ADD_INFO with text, date and integer fields, plus one choice field
 * whose codes are listed in _SampleType. Properties read the inherited Fields collection by name
 * constant and cast to the field class. The Initialize override sets SampleType to code 0 after
 * the base setup has run.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class HISTOLOGICAL_DIAGNOSTICS_ADD_INFO : ROUTE_TO_DIAGNOSTICS_ADD_INFO
	{
		public const string aClinicalData = "ClinicalData";
		public static readonly StepString siaClinicalData = new StepString(aClinicalData);
		
		public const string aDateInitialBiopsy = "DateInitialBiopsy";
		public static readonly StepString siaDateInitialBiopsy = new StepString(aDateInitialBiopsy);
		
		public const string aNumberInitialBiopsy = "NumberInitialBiopsy";
		public static readonly StepString siaNumberInitialBiopsy = new StepString(aNumberInitialBiopsy);
		
		public const string aDescriptionSample = "DescriptionSample";
		public static readonly StepString siaDescriptionSample = new StepString(aDescriptionSample);
		
		/// <summary>
		/// SampleType is keyed like the other fields but is read as a ChoiceField holding an int
		/// code from _SampleType.
		/// </summary>
		public const string chSampleType = "SampleType";
		public static readonly StepString sichSampleType = new StepString(chSampleType);
		
		public HISTOLOGICAL_DIAGNOSTICS_ADD_INFO() : base(_Entity)
		{}
	
		protected HISTOLOGICAL_DIAGNOSTICS_ADD_INFO(string DataName) : base(DataName) 
		{}
	
		protected HISTOLOGICAL_DIAGNOSTICS_ADD_INFO(IObjectDescription od , Apartment apartment, object pkValue) : base(od , apartment, pkValue) 
		{}
	
		protected HISTOLOGICAL_DIAGNOSTICS_ADD_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
		
		protected override BaseObject KernelGetObject(IObjectDescription od , Apartment apartment, object pkValue) 
		{
			return new HISTOLOGICAL_DIAGNOSTICS_ADD_INFO(od , apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{   
		 	return new HISTOLOGICAL_DIAGNOSTICS_ADD_INFO(DataName);
		}
		
		public StringField ClinicalData
		{   
		 	get{ return (StringField)Fields[aClinicalData]; }
		}
		
		public DateTimeField DateInitialBiopsy
		{   
		 	get{ return (DateTimeField)Fields[aDateInitialBiopsy]; }
		}
		
		public IntField NumberInitialBiopsy
		{   
		 	get{ return (IntField)Fields[aNumberInitialBiopsy]; }
		}
		
		public StringField DescriptionSample
		{   
		 	get{ return (StringField)Fields[aDescriptionSample]; }
		}
		
		/// <summary>
		/// Lists the three codes 0, 1 and 2 as int constants. eSampleType reuses _1, so the enum
		/// member and the stored code stay equal.
		/// </summary>
		public static class _SampleType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
		}

		/// <summary>
		/// Named values of the SampleType choice as the client form reads them (the tree names only Biopsy; its code 1 is ours).
		/// </summary>
		public enum eSampleType : short
		{
			/// <summary>
			/// The int constant 1 fits in short, so it can initialise this short-based member at
			/// compile time.
			/// </summary>
			Biopsy = _SampleType._1
		}
		
		public ChoiceField SampleType
		{   
		 	get{ return (ChoiceField)Fields[chSampleType]; }
		}
		
		public const string ObjectDescription = "Дополнительная информация гистологической диагностики";
		public const string _Entity = "AKUZ.HISTOLOGICAL_DIAGNOSTICS_ADD_INFO";

		public static HISTOLOGICAL_DIAGNOSTICS_ADD_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)GetInstance(_Entity, isNew) : (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)apartment.GetInstance(_Entity, isNew);
		}
		
		public static HISTOLOGICAL_DIAGNOSTICS_ADD_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)GetInstance(_Entity, primaryKey) : (HISTOLOGICAL_DIAGNOSTICS_ADD_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// base.Initialize runs first, so whatever it leaves in SampleType is then replaced by code
		/// 0. Code 0 has no eSampleType member, so casting that value to eSampleType gives an
		/// unnamed value until it is changed to 1.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.SampleType.Value = _SampleType._0;
		}
		
	}
}
