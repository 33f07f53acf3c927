/*
 * Maps one record of AKUZ.CDA_IDENTIFIED_PATHOLOGIES onto a typed AKUZDataObject. Besides its Guid
 * key, the record holds only references: CdaSectionConclusionInstrumentalStudy and
 * EhrRus5ghj6na301, both stored as the Value of a named field in the base Fields collection. The
 * static GetInstance overloads create an object or fetch one by key, either through a given
 * Apartment or through BaseObject. The KernelGetObject overrides make sure that objects the base
 * builds for this entity have this class.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;
using STOR.Entities;
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Representation of CDA_IDENTIFIED_PATHOLOGIES object
	/// </summary>
	[Serializable]
	public class CDA_IDENTIFIED_PATHOLOGIES: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// The key field is the only scalar field here. The two p constants name reference fields
        /// and are used unchanged as keys into Fields.
        /// </summary>
        public const string aCdaIdentifiedPathologiesID = "CdaIdentifiedPathologiesID";
        public const string pCdaSectionConclusionInstrumentalStudy = "CdaSectionConclusionInstrumentalStudy";
        public const string pEhrRus5ghj6na301 = "EhrRus5ghj6na301";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Выявленные патологии";
 		/// <summary>
 		/// This entity name is the one thing that distinguishes this class from CDA_IDENTIFIED_PATH
 		/// and CDA_IDENTIFIED_PATHS, which carry the same caption.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IDENTIFIED_PATHOLOGIES";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IDENTIFIED_PATHOLOGIES
		/// </summary>
		public CDA_IDENTIFIED_PATHOLOGIES(): base( _Entity ) {
        }

		protected CDA_IDENTIFIED_PATHOLOGIES(string DataName): base(DataName){
 
        }

        /// <summary>
        /// Binds the object to a description, an Apartment and a primary key value. The first
        /// KernelGetObject override calls it with the arguments it receives.
        /// </summary>
        protected CDA_IDENTIFIED_PATHOLOGIES(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// Required by the [Serializable] pattern so that the runtime can restore the object. All
		/// state handling is left to the base.
		/// </summary>
		protected CDA_IDENTIFIED_PATHOLOGIES(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Both overrides return a new CDA_IDENTIFIED_PATHOLOGIES. Without them, objects the base
		/// creates would lack the typed properties of this class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IDENTIFIED_PATHOLOGIES(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IDENTIFIED_PATHOLOGIES(DataName);
        }
		       
        #endregion


        #region Fields

		/// <summary>
		/// The getter returns the GuidField object and has no setter, so the key value is read and
		/// written through that object.
		/// </summary>
		public GuidField CdaIdentifiedPathologiesID
		{
			get
			{
				return (GuidField)Fields[aCdaIdentifiedPathologiesID];
			}
		}
        
        /// <summary>
        /// Returns the referenced entity by casting the field's Value. Null passes through, and a
        /// Value of another type throws InvalidCastException. The setter stores the given object as
        /// the Value.
        /// </summary>
        public CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY CdaSectionConclusionInstrumentalStudy
        {
			get
			{
				return ((CDA_SECTION_CONCLUSION_INSTRUMENTAL_STUDY)(Fields[pCdaSectionConclusionInstrumentalStudy].Value));
			}
			set{
                Fields[pCdaSectionConclusionInstrumentalStudy].Value = value;
            }
		}
        public EHR.Entities.EHR_RUS_5GHJ6NA301 EhrRus5ghj6na301
        {
			get
			{
				return ((EHR.Entities.EHR_RUS_5GHJ6NA301)(Fields[pEhrRus5ghj6na301].Value));
			}
			set{
                Fields[pEhrRus5ghj6na301].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// A bool argument, including the default true, binds here and never to the primaryKey
		/// overload. A null apartment routes the call to BaseObject.GetInstance.
		/// </summary>
		public static CDA_IDENTIFIED_PATHOLOGIES GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IDENTIFIED_PATHOLOGIES)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IDENTIFIED_PATHOLOGIES)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// Any non-bool key reaches this overload. For example, a Guid is boxed and passed with
		/// _Entity to the Apartment, or to BaseObject when apartment is null.
		/// </summary>
		public static CDA_IDENTIFIED_PATHOLOGIES GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IDENTIFIED_PATHOLOGIES)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IDENTIFIED_PATHOLOGIES)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// Built from the same literals as the constants, so a field rename has to touch both
		/// places.
		/// </summary>
		public static readonly StepString siaCdaIdentifiedPathologiesID = new StepString("CdaIdentifiedPathologiesID");
        public static readonly StepString sipCdaSectionConclusionInstrumentalStudy = new StepString("CdaSectionConclusionInstrumentalStudy");
        public static readonly StepString sipEhrRus5ghj6na301 = new StepString("EhrRus5ghj6na301");		
        #endregion
    }
	
}
