/*
 * Maps one record of AKUZ.CDA_IDENTIFIED_PATH onto a typed AKUZDataObject. It holds a PathDescr
 * string field, a Guid key and two reference fields, EhrRusS1MBEGI1T7 and
 * CdaSectionExaminationMedical. Each property looks its field up by name in the base Fields
 * collection: scalar getters return the field object, and reference properties cast or assign the
 * field's Value. CDA_IDENTIFIED_PATHS below has the same ObjectDescription and also refers to
 * EhrRusS1MBEGI1T7, so only _Entity tells the two apart.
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
	/// Representation of CDA_IDENTIFIED_PATH object
	/// </summary>
	[Serializable]
	public class CDA_IDENTIFIED_PATH: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// Here the description field comes before the key. Code that looks fields up by name is
        /// not affected by this order.
        /// </summary>
        public const string aPathDescr = "PathDescr";
        public const string aCdaIdentifiedPathID = "CdaIdentifiedPathID";
        public const string pEhrRusS1MBEGI1T7 = "EhrRusS1MBEGI1T7";
        public const string pCdaSectionExaminationMedical = "CdaSectionExaminationMedical";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Выявленные патологии";
 		/// <summary>
 		/// The public constructor and both GetInstance paths use this name. It is what separates
 		/// this class from CDA_IDENTIFIED_PATHS and CDA_IDENTIFIED_PATHOLOGIES, whose captions
 		/// match.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IDENTIFIED_PATH";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IDENTIFIED_PATH
		/// </summary>
		public CDA_IDENTIFIED_PATH(): base( _Entity ) {
        }

		protected CDA_IDENTIFIED_PATH(string DataName): base(DataName){
 
        }

        protected CDA_IDENTIFIED_PATH(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// Rebuilds a serialized instance by passing SerializationInfo and StreamingContext
		/// straight to the base.
		/// </summary>
		protected CDA_IDENTIFIED_PATH(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Overrides the base factory methods to create CDA_IDENTIFIED_PATH objects. The
		/// parameterless form carries over the current DataName, which is _Entity unless a subclass
		/// passed another.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IDENTIFIED_PATH(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IDENTIFIED_PATH(DataName);
        }
		       
        #endregion


        #region Fields

		/// <summary>
		/// There is no setter; the text is changed through the returned StringField.
		/// </summary>
		public StringField PathDescr
		{
			get
			{
				return (StringField)Fields[aPathDescr];
			}
		}
		public GuidField CdaIdentifiedPathID
		{
			get
			{
				return (GuidField)Fields[aCdaIdentifiedPathID];
			}
		}
        
        /// <summary>
        /// The cast yields null when the field's Value is null and throws InvalidCastException for
        /// a Value of another type.
        /// </summary>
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
        public CDA_SECTION_EXAMINATION_MEDICAL CdaSectionExaminationMedical
        {
			get
			{
				return ((CDA_SECTION_EXAMINATION_MEDICAL)(Fields[pCdaSectionExaminationMedical].Value));
			}
			set{
                Fields[pCdaSectionExaminationMedical].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// A null apartment falls back to BaseObject.GetInstance, and any other value delegates to
		/// that Apartment. Calling GetInstance() with no arguments lands here with isNew true.
		/// </summary>
		public static CDA_IDENTIFIED_PATH GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IDENTIFIED_PATH)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IDENTIFIED_PATH)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// Looks an object up by primary key in the same two ways. The result is cast to
		/// CDA_IDENTIFIED_PATH, and the cast throws if it is another type.
		/// </summary>
		public static CDA_IDENTIFIED_PATH GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IDENTIFIED_PATH)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IDENTIFIED_PATH)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// These literals must equal the constants above, because both name the same fields.
		/// </summary>
		public static readonly StepString siaPathDescr = new StepString("PathDescr");
		public static readonly StepString siaCdaIdentifiedPathID = new StepString("CdaIdentifiedPathID");
        public static readonly StepString sipEhrRusS1MBEGI1T7 = new StepString("EhrRusS1MBEGI1T7");
        public static readonly StepString sipCdaSectionExaminationMedical = new StepString("CdaSectionExaminationMedical");		
        #endregion
    }
	
}
