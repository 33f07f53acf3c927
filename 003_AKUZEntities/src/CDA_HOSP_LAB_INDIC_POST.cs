/*
 * Maps one record of the AKUZ.CDA_HOSP_LAB_INDIC_POST entity onto a typed object built on
 * AKUZDataObject. It holds a Guid key field and two reference fields, CdaHospEpicrisLabIndicator
 * and Post, and reads and writes all of them by name through the base Fields collection. The name
 * constants, the typed properties and the StepString members repeat the same names, so a renamed
 * field has to change in all three places. Callers get instances from the static GetInstance
 * overloads, and the KernelGetObject overrides let the base create new objects of this exact
 * class.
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
	/// Representation of CDA_HOSP_LAB_INDIC_POST object
	/// </summary>
	[Serializable]
	public class CDA_HOSP_LAB_INDIC_POST: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// Keys into Fields. The a prefix marks a scalar field that is exposed as a typed field
        /// object. The p prefix marks a reference field whose Value holds another entity.
        /// </summary>
        public const string aCdaHospLabIndicPostID = "CdaHospLabIndicPostID";
        public const string pCdaHospEpicrisLabIndicator = "CdaHospEpicrisLabIndicator";
        public const string pPost = "Post"; 
		
 		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Исполнитель лабораторного показателя";
 		/// <summary>
 		/// The public constructor and every GetInstance call pass this entity name, which ties
 		/// instances of this class to it.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_HOSP_LAB_INDIC_POST";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_HOSP_LAB_INDIC_POST
		/// </summary>
		public CDA_HOSP_LAB_INDIC_POST(): base( _Entity ) {
        }

		/// <summary>
		/// Lets a subclass or the factory hook below build the object under a data name other than
		/// _Entity.
		/// </summary>
		protected CDA_HOSP_LAB_INDIC_POST(string DataName): base(DataName){
 
        }

        protected CDA_HOSP_LAB_INDIC_POST(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// Deserialization constructor for the [Serializable] pattern. It hands the stored state to
		/// the base unchanged.
		/// </summary>
		protected CDA_HOSP_LAB_INDIC_POST(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Overrides the base factory methods so that objects created through them are
		/// CDA_HOSP_LAB_INDIC_POST and keep the typed properties. The parameterless form reuses the
		/// current instance's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_HOSP_LAB_INDIC_POST(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_HOSP_LAB_INDIC_POST(DataName);
        }
		       
        #endregion


        #region Fields

		public GuidField CdaHospLabIndicPostID
		{
			get
			{
				return (GuidField)Fields[aCdaHospLabIndicPostID];
			}
		}
        
        /// <summary>
        /// The cast passes a null Value through as null. A Value of any other type throws
        /// InvalidCastException.
        /// </summary>
        public CDA_HOSP_EPICRIS_LAB_INDICATOR CdaHospEpicrisLabIndicator
        {
			get
			{
				return ((CDA_HOSP_EPICRIS_LAB_INDICATOR)(Fields[pCdaHospEpicrisLabIndicator].Value));
			}
			set{
                Fields[pCdaHospEpicrisLabIndicator].Value = value;
            }
		}
        public POST Post
        {
			get
			{
				return ((POST)(Fields[pPost].Value));
			}
			set{
                Fields[pPost].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// A bool argument binds to this overload and not to the primaryKey one, so
		/// GetInstance(true) never treats true as a key. A null apartment falls back to
		/// BaseObject.GetInstance.
		/// </summary>
		public static CDA_HOSP_LAB_INDIC_POST GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_HOSP_LAB_INDIC_POST)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_HOSP_LAB_INDIC_POST)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		public static CDA_HOSP_LAB_INDIC_POST GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_HOSP_LAB_INDIC_POST)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_HOSP_LAB_INDIC_POST)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// Each StepString is built from the same literal as the matching constant above, so the
		/// two must stay in step.
		/// </summary>
		public static readonly StepString siaCdaHospLabIndicPostID = new StepString("CdaHospLabIndicPostID");
        public static readonly StepString sipCdaHospEpicrisLabIndicator = new StepString("CdaHospEpicrisLabIndicator");
        public static readonly StepString sipPost = new StepString("Post");		
        #endregion
    }
	
}
