/*
 * Defines a serializable data object for the entity named in _Entity, holding a recommendation
 * text field, a Guid identifier field and a reference to a CDA_SECTION_ONC_CONS_REGIME object.
 * Properties look up fields in the inherited Fields collection by the name constants, and the
 * StepString values wrap the same names as path steps. Instances come from GetInstance, through
 * the inherited static lookup or a supplied Apartment. No validation override is present, so the
 * base class decides what is checked.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	#region CDA_SECTION_ONC_CONS_RECEXAM

	[Serializable]
	public class CDA_SECTION_ONC_CONS_RECEXAM : AKUZDataObject
	{
		#region Constructors

		public CDA_SECTION_ONC_CONS_RECEXAM() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_RECEXAM(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_RECEXAM(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_RECEXAM(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		/// <summary>
		/// Keys into Fields. The a-prefixed names are returned as typed field objects, and the
		/// p-prefixed name is returned through the field's Value.
		/// </summary>
		public const string aRecommendation = "Recommendation";
		public const string aCdaSectionOncConsRecexamID = "CdaSectionOncConsRecexamID";
		public const string pCdaSectionOncConsRegime = "CdaSectionOncConsRegime";
		public const string ObjectDescription = "Рекомендованные диагностические исследования";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_RECEXAM";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides make instances created through either hook objects of this concrete
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_RECEXAM(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_RECEXAM(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public StringField Recommendation { get { return (StringField)Fields[aRecommendation]; } }
		public GuidField CdaSectionOncConsRecexamID { get { return (GuidField)Fields[aCdaSectionOncConsRecexamID]; } }
		/// <summary>
		/// Reading casts the field's Value, so an unset regime reads as null and a value of another
		/// type throws InvalidCastException.
		/// </summary>
		public CDA_SECTION_ONC_CONS_REGIME CdaSectionOncConsRegime { get { return (CDA_SECTION_ONC_CONS_REGIME)Fields[pCdaSectionOncConsRegime].Value; } set { Fields[pCdaSectionOncConsRegime].Value = value; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaRecommendation = new StepString(aRecommendation);
		public static readonly StepString siaCdaSectionOncConsRecexamID = new StepString(aCdaSectionOncConsRecexamID);
		public static readonly StepString sipCdaSectionOncConsRegime = new StepString(pCdaSectionOncConsRegime);
		#endregion Static predefined steps

		#region GetInstance

		/// <summary>
		/// A null apartment uses the inherited static lookup. A bool argument selects this
		/// overload, and any other key goes to the overload below.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_RECEXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECEXAM)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_RECEXAM)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_RECEXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECEXAM)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_RECEXAM)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
	}
	#endregion CDA_SECTION_ONC_CONS_RECEXAM
}
