/*
 * Maps one record of AKUZ.CDA_IMM_VACCINE_V4 onto a typed AKUZDataObject. The record has a Guid
 * key, a VaccinationDate, a Commentary string and two references, CdaSectionImmV4 and
 * EhrRusEjqdjjqaqj. All values are reached through named fields in the base Fields collection:
 * scalar properties return the field objects, and reference properties cast or assign each field's
 * Value. GetInstance supplies objects through an Apartment or through BaseObject, and
 * KernelGetObject lets the base create more of this class.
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
	/// Представление объекта CDA_IMM_VACCINE_V4
	/// </summary>
	[Serializable]
	public class CDA_IMM_VACCINE_V4: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// Used as keys into Fields and repeated as StepString literals below. The key constant is
        /// named without the V4 suffix that the class name carries.
        /// </summary>
        public const string aCdaImmVaccineID = "CdaImmVaccineID";
        public const string aVaccinationDate = "VaccinationDate";
        public const string aCommentary = "Commentary";
        public const string pCdaSectionImmV4 = "CdaSectionImmV4";
        public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Сведения о вакцинации";
 		/// <summary>
 		/// The public constructor and both GetInstance paths pass this entity name.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IMM_VACCINE_V4";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IMM_VACCINE_V4
		/// </summary>
		public CDA_IMM_VACCINE_V4(): base( _Entity ) {
        }

		protected CDA_IMM_VACCINE_V4(string DataName): base(DataName){
 
        }

        /// <summary>
        /// Binds the object to a description, an Apartment and a primary key value. The first
        /// KernelGetObject override calls it.
        /// </summary>
        protected CDA_IMM_VACCINE_V4(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// The deserialization constructor required by the [Serializable] attribute. It forwards
		/// everything to the base.
		/// </summary>
		protected CDA_IMM_VACCINE_V4(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Overrides the base factory methods so that new objects for this entity are
		/// CDA_IMM_VACCINE_V4 rather than a bare base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IMM_VACCINE_V4(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IMM_VACCINE_V4(DataName);
        }
		       
        #endregion


        #region Fields

		public GuidField CdaImmVaccineID
		{
			get
			{
				return (GuidField)Fields[aCdaImmVaccineID];
			}
		}
		/// <summary>
		/// Returns the DateTimeField itself. The getter has no setter, so the date is changed
		/// through that object.
		/// </summary>
		public DateTimeField VaccinationDate
		{
			get
			{
				return (DateTimeField)Fields[aVaccinationDate];
			}
		}
		/// <summary>
		/// Works the same way: the StringField object is returned, and the comment text is read or
		/// set through it.
		/// </summary>
		public StringField Commentary
		{
			get
			{
				return (StringField)Fields[aCommentary];
			}
		}
        
        /// <summary>
        /// Casting a null Value yields null, and a Value of another type throws
        /// InvalidCastException. The setter writes the object straight into the field.
        /// </summary>
        public CDA_SECTION_IMM_V4 CdaSectionImmV4
        {
			get
			{
				return ((CDA_SECTION_IMM_V4)(Fields[pCdaSectionImmV4].Value));
			}
			set{
                Fields[pCdaSectionImmV4].Value = value;
            }
		}
        public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
        {
			get
			{
				return ((EHR.Entities.EHR_RUS_EJQDJJQAQJ)(Fields[pEhrRusEjqdjjqaqj].Value));
			}
			set{
                Fields[pEhrRusEjqdjjqaqj].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// GetInstance() with no arguments lands here with isNew true and a null apartment, so
		/// BaseObject.GetInstance is used.
		/// </summary>
		public static CDA_IMM_VACCINE_V4 GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IMM_VACCINE_V4)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IMM_VACCINE_V4)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// Lookup by primary key. A bool key would bind to the overload above, so only non-bool
		/// keys reach this one.
		/// </summary>
		public static CDA_IMM_VACCINE_V4 GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IMM_VACCINE_V4)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IMM_VACCINE_V4)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// One StepString per field, using the same literal as the matching constant.
		/// </summary>
		public static readonly StepString siaCdaImmVaccineID = new StepString("CdaImmVaccineID");
		public static readonly StepString siaVaccinationDate = new StepString("VaccinationDate");
		public static readonly StepString siaCommentary = new StepString("Commentary");
        public static readonly StepString sipCdaSectionImmV4 = new StepString("CdaSectionImmV4");
        public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString("EhrRusEjqdjjqaqj");		
        #endregion
    }
	
}
