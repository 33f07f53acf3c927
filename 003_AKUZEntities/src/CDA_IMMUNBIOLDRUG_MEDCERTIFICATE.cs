/*
 * Maps one record of AKUZ.CDA_IMMUNBIOLDRUG_MEDCERTIFICATE onto a typed AKUZDataObject. The record
 * has a Guid key, an IntroductionDate field and three references: EhrRusJopjk8kmtj,
 * EhrRusEjqdjjqaqj and CdaSectionDocinfoMedcertificate. Every property goes through the base
 * Fields collection by name: scalar getters hand back the field object, and reference properties
 * cast or assign the field's Value. Objects come from the static GetInstance overloads, and the
 * KernelGetObject overrides keep the base's own instances of this class.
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
	/// Представление объекта CDA_IMMUNBIOLDRUG_MEDCERTIFICATE
	/// </summary>
	[Serializable]
	public class CDA_IMMUNBIOLDRUG_MEDCERTIFICATE: AKUZDataObject
	{
		#region Public constants

        /// <summary>
        /// The a constants name scalar fields and the p constants name reference fields. The same
        /// strings are used again for the StepString members.
        /// </summary>
        public const string aCdaImmunbioldrugMedcertificateID = "CdaImmunbioldrugMedcertificateID";
        public const string aIntroductionDate = "IntroductionDate";
        /// <summary>
        /// The reference key EhrRusEjqdjjqaqj also appears in CDA_IMM_VACCINE_V4 with the same text
        /// and the same target type.
        /// </summary>
        public const string pEhrRusJopjk8kmtj = "EhrRusJopjk8kmtj";
        public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
        public const string pCdaSectionDocinfoMedcertificate = "CdaSectionDocinfoMedcertificate";
    
		#endregion
		
		#region PostSharp constants
		
		public const string ObjectDescription = "Cведения о введении иммунобиологического препарата";
 		/// <summary>
 		/// The public constructor and both GetInstance overloads all use this entity name.
 		/// </summary>
 		public const string _Entity = "AKUZ.CDA_IMMUNBIOLDRUG_MEDCERTIFICATE";
		
		#endregion
		
        #region Constructors
         
		/// <summary>
		/// Creates the object CDA_IMMUNBIOLDRUG_MEDCERTIFICATE
		/// </summary>
		public CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(): base( _Entity ) {
        }

		protected CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(string DataName): base(DataName){
 
        }

        /// <summary>
        /// Creates an object bound to a description, an Apartment and a primary key value. The
        /// matching KernelGetObject override passes its arguments through to it.
        /// </summary>
        protected CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(IObjectDescription od,
                                Apartment apartment,
                                object pkValue): base(od, apartment, pkValue){

        }


		/// <summary>
		/// Lets the runtime restore an instance marked [Serializable]. The base reads all the
		/// state.
		/// </summary>
		protected CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(SerializationInfo info, StreamingContext context): base(info, context){

		}
		        
		/// <summary>
		/// Both overrides create CDA_IMMUNBIOLDRUG_MEDCERTIFICATE, so objects the base builds
		/// through them keep the typed properties. The parameterless one reuses the current
		/// DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,
                                        Apartment apartment,
                                        object pkValue)
        {
            return new CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_IMMUNBIOLDRUG_MEDCERTIFICATE(DataName);
        }
		       
        #endregion


        #region Fields

		public GuidField CdaImmunbioldrugMedcertificateID
		{
			get
			{
				return (GuidField)Fields[aCdaImmunbioldrugMedcertificateID];
			}
		}
		/// <summary>
		/// Returns the DateTimeField object and has no setter. The date is read and changed through
		/// that object.
		/// </summary>
		public DateTimeField IntroductionDate
		{
			get
			{
				return (DateTimeField)Fields[aIntroductionDate];
			}
		}
        
        /// <summary>
        /// Null in the field's Value comes back as null, and a Value of another type throws
        /// InvalidCastException. The same cast rule holds for the two reference properties that
        /// follow.
        /// </summary>
        public EHR.Entities.EHR_RUS_JOPJK8KMTJ EhrRusJopjk8kmtj
        {
			get
			{
				return ((EHR.Entities.EHR_RUS_JOPJK8KMTJ)(Fields[pEhrRusJopjk8kmtj].Value));
			}
			set{
                Fields[pEhrRusJopjk8kmtj].Value = value;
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
        /// <summary>
        /// The setter stores the given section object directly as the field's Value, so assigning
        /// null clears the reference.
        /// </summary>
        public CDA_SECTION_DOCINFO_MEDCERTIFICATE CdaSectionDocinfoMedcertificate
        {
			get
			{
				return ((CDA_SECTION_DOCINFO_MEDCERTIFICATE)(Fields[pCdaSectionDocinfoMedcertificate].Value));
			}
			set{
                Fields[pCdaSectionDocinfoMedcertificate].Value = value;
            }
		}


  		#endregion

        #region Getters

		/// <summary>
		/// Because the first parameter is bool, GetInstance(true) or GetInstance(false) binds here
		/// and never reaches the primaryKey overload.
		/// </summary>
		public static CDA_IMMUNBIOLDRUG_MEDCERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null){
			if(apartment == null) {
			    return  (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE)BaseObject.GetInstance( _Entity, isNew );
			} else {
                return  (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE)apartment.GetInstance( _Entity, isNew );
            }
	    } 
		
		/// <summary>
		/// A non-bool key, such as a boxed Guid, reaches this overload. The call goes to the
		/// Apartment when one is given and to BaseObject otherwise, and the result is cast to this
		/// class.
		/// </summary>
		public static CDA_IMMUNBIOLDRUG_MEDCERTIFICATE GetInstance(object primaryKey, Apartment apartment = null){
			if(apartment == null) {
 			    return  (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE)BaseObject.GetInstance( _Entity, primaryKey );
			} else {
                return  (CDA_IMMUNBIOLDRUG_MEDCERTIFICATE)apartment.GetInstance( _Entity, primaryKey );
            }
		}
		      
        #endregion
        #region Step
        
		/// <summary>
		/// Each literal must stay equal to its constant above.
		/// </summary>
		public static readonly StepString siaCdaImmunbioldrugMedcertificateID = new StepString("CdaImmunbioldrugMedcertificateID");
		public static readonly StepString siaIntroductionDate = new StepString("IntroductionDate");
        public static readonly StepString sipEhrRusJopjk8kmtj = new StepString("EhrRusJopjk8kmtj");
        public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString("EhrRusEjqdjjqaqj");
        public static readonly StepString sipCdaSectionDocinfoMedcertificate = new StepString("CdaSectionDocinfoMedcertificate");		
        #endregion
    }
	
}
