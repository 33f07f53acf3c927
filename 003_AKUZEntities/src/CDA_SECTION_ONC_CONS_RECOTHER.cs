/*
 * Defines a serializable data object for the entity named in _Entity, holding a text field for
 * other recommendations, a Guid identifier field and a reference to a CDA_SECTION_ONC_CONS_REGIME
 * object. Properties look up fields in the inherited Fields collection by the name constants, and
 * the StepString values wrap the same names for use as paths. Instances come from GetInstance,
 * through the inherited static lookup or a supplied Apartment. No validation override is present,
 * so validation is left to the base class.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	#region CDA_SECTION_ONC_CONS_RECOTHER

	[Serializable]
	public class CDA_SECTION_ONC_CONS_RECOTHER : AKUZDataObject
	{
		#region Constructors

		public CDA_SECTION_ONC_CONS_RECOTHER() : base( _Entity ) { }
		protected CDA_SECTION_ONC_CONS_RECOTHER(string DataName) : base( DataName ) { }
		protected CDA_SECTION_ONC_CONS_RECOTHER(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue){}
		protected CDA_SECTION_ONC_CONS_RECOTHER(SerializationInfo info, StreamingContext context) : base(info, context){}
		
		#endregion Constructors
		
		#region Constants

		/// <summary>
		/// Each constant is the key its property uses in Fields, so it must equal a field name held
		/// by the base object.
		/// </summary>
		public const string aOtherRecommendations = "OtherRecommendations";
		public const string aCdaSectionOncConsRecotherID = "CdaSectionOncConsRecotherID";
		public const string pCdaSectionOncConsRegime = "CdaSectionOncConsRegime";
		public const string ObjectDescription = "Прочие рекомендации";
		public const string _Entity = "AKUZ.CDA_SECTION_ONC_CONS_RECOTHER";

		#endregion Constants
		#region Methods

		/// <summary>
		/// These overrides keep objects created through the base hooks of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{ 
			return new CDA_SECTION_ONC_CONS_RECOTHER(od, apartment, pkValue); 
		}

		protected override BaseObject KernelGetObject()
		{ 
			return new CDA_SECTION_ONC_CONS_RECOTHER(this.DataName); 
		}

		#endregion Methods
		#region Type-safe access to base properties

		public StringField OtherRecommendations { get { return (StringField)Fields[aOtherRecommendations]; } }
		public GuidField CdaSectionOncConsRecotherID { get { return (GuidField)Fields[aCdaSectionOncConsRecotherID]; } }
		/// <summary>
		/// Setting stores the regime object in the field's Value. Reading casts it back, so null
		/// stays null.
		/// </summary>
		public CDA_SECTION_ONC_CONS_REGIME CdaSectionOncConsRegime { get { return (CDA_SECTION_ONC_CONS_REGIME)Fields[pCdaSectionOncConsRegime].Value; } set { Fields[pCdaSectionOncConsRegime].Value = value; } }
		#endregion Type-safe access to base properties
		#region Static predefined steps

		public static readonly StepString siaOtherRecommendations = new StepString(aOtherRecommendations);
		public static readonly StepString siaCdaSectionOncConsRecotherID = new StepString(aCdaSectionOncConsRecotherID);
		public static readonly StepString sipCdaSectionOncConsRegime = new StepString(pCdaSectionOncConsRegime);
		#endregion Static predefined steps

		#region GetInstance

		/// <summary>
		/// With no apartment the inherited static GetInstance is used, and otherwise the apartment
		/// supplies the object. The cast throws if the returned object is of another type.
		/// </summary>
		public static CDA_SECTION_ONC_CONS_RECOTHER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECOTHER)GetInstance(_Entity,isNew);}
            return (CDA_SECTION_ONC_CONS_RECOTHER)apartment.GetInstance(_Entity, isNew);
		}
		
		public static CDA_SECTION_ONC_CONS_RECOTHER GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null){return (CDA_SECTION_ONC_CONS_RECOTHER)GetInstance(_Entity, primaryKey);}
			return (CDA_SECTION_ONC_CONS_RECOTHER)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion GetInstance
	}
	#endregion CDA_SECTION_ONC_CONS_RECOTHER
}
