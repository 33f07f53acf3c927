/*
 * Maps one record of AKUZ.CDA_IDENTIFIED_PATHS onto a typed AKUZDataObject. The record has a Guid
 * key and two reference fields, CdaResultsResearch and EhrRusS1MBEGI1T7, each kept as the Value of
 * a named field in the base Fields collection. GetInstance creates an object or looks one up by
 * key, through a given Apartment or through BaseObject. KernelGetObject lets the base produce new
 * objects of this class.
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
	/// Representation of CDA_IDENTIFIED_PATHS object
	/// </summary>
	[Serializable]
	public class CDA_IDENTIFIED_PATHS: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// Names used as keys into Fields. The reference key EhrRusS1MBEGI1T7 has the same text as
        /// the one in CDA_IDENTIFIED_PATH.
        /// </summary>
        public const string aCdaIdentifiedPathsID = "CdaIdentifiedPathsID";
        public const string pCdaResultsResearch = "CdaResultsResearch";
        public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Выявленные патологии";
 		/// <summary>
 		/// The caption is the same as in CDA_IDENTIFIED_PATH and CDA_IDENTIFIED_PATHOLOGIES, so
 		/// this entity name is what identifies the class.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IDENTIFIED_PATHS";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IDENTIFIED_PATHS
		/// </summary>
		public CDA_IDENTIFIED_PATHS(): base( _Entity ) {
        }

		protected CDA_IDENTIFIED_PATHS(string DataName): base(DataName){
 
        }

        protected CDA_IDENTIFIED_PATHS(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// Deserialization constructor needed by [Serializable]. It forwards everything to the
		/// base.
		/// </summary>
		protected CDA_IDENTIFIED_PATHS(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Overrides the base factory methods so that new objects for this entity are
		/// CDA_IDENTIFIED_PATHS with their typed properties.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IDENTIFIED_PATHS(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IDENTIFIED_PATHS(DataName);
        }
		       
        #endregion


        #region Fields

		/// <summary>
		/// Returns the key field object rather than its Guid value.
		/// </summary>
		public GuidField CdaIdentifiedPathsID
		{
			get
			{
				return (GuidField)Fields[aCdaIdentifiedPathsID];
			}
		}
        
        /// <summary>
        /// The cast returns null for a null Value and throws InvalidCastException for a Value of
        /// another type. The setter writes the object into the same field.
        /// </summary>
        public CDA_RESULTS_RESEARCH CdaResultsResearch
        {
			get
			{
				return ((CDA_RESULTS_RESEARCH)(Fields[pCdaResultsResearch].Value));
			}
			set{
                Fields[pCdaResultsResearch].Value = value;
            }
		}
        public EHR.Entities.EHR_RUS_S1MBEGI1T7 EhrRusS1MBEGI1T7
        {
			get
			{
				return ((EHR.Entities.EHR_RUS_S1MBEGI1T7)(Fields[pEhrRusS1MBEGI1T7].Value));
			}
			set{
                Fields[pEhrRusS1MBEGI1T7].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// A null apartment means BaseObject.GetInstance is used, and any other value means the
		/// given Apartment supplies the object. GetInstance(false) also lands here, with isNew
		/// false.
		/// </summary>
		public static CDA_IDENTIFIED_PATHS GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IDENTIFIED_PATHS)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IDENTIFIED_PATHS)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// Fetches by primary key in the same two ways. The cast throws if the returned object is
		/// not CDA_IDENTIFIED_PATHS.
		/// </summary>
		public static CDA_IDENTIFIED_PATHS GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IDENTIFIED_PATHS)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IDENTIFIED_PATHS)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// Mirror the name constants one for one.
		/// </summary>
		public static readonly StepString siaCdaIdentifiedPathsID = new StepString("CdaIdentifiedPathsID");
        public static readonly StepString sipCdaResultsResearch = new StepString("CdaResultsResearch");
        public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString("EhrRusS1MBEGI1T7");		
        #endregion
    }
	
}
