/*
 * Maps one diagnosis record of entity AKUZ.CDA_DGN onto typed accessors over the base Fields
 * collection, keyed by the string constants declared at the top of the class. Field properties
 * hand back field objects (string, date-time, Guid). Reference properties read and write another
 * entity object through Fields[name].Value. The static GetInstance methods create or load
 * instances either through BaseObject or through a supplied Apartment. The KernelGetObject
 * overrides return CDA_DGN objects from the base factory hooks, and the StepString statics wrap
 * the same name constants.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;

    /// <summary>
    /// Диагноз
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN : AKUZDataObject
    {
        /// <summary>
        /// Names prefixed a are the keys the field properties below use to index Fields; each
        /// string must equal the name under which the entity description stores that field.
        /// </summary>
        public const String adiseaseDescription = "diseaseDescription"; 
        public const String aDateOfDiagnosis = "DateOfDiagnosis"; 
        public const String aCdaDgnID = "CdaDgnID"; 
        public const String aMkbCode = "MkbCode"; 
        public const String aMkbDesc = "MkbDesc"; 


        /// <summary>
        /// Names prefixed p index reference fields whose Value is another entity object; the
        /// matching properties cast that Value to the entity type.
        /// </summary>
        public const String pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5"; 
        public const String pEhrRusMk291qg5ln = "EhrRusMk291qg5ln"; 
        public const String pCdaSectionDgn = "CdaSectionDgn"; 
        public const String pEhrRusPrk237 = "EhrRusPrk237"; 

        /// <summary>
        /// This l-prefixed name sits in the region for references to this object, yet its property
        /// reads and writes Fields[name].Value exactly like the p references above.
        /// </summary>
        public const String lCdaDgnClarification = "CdaDgnClarification"; 

        public const String ObjectDescription = "Диагноз";

        /// <summary>
        /// Entity name handed to the base by the public constructor and by every GetInstance call
        /// in this class.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_DGN"; 


        #region Конструкторы

        /// <summary>
        /// A new object takes _Entity as its data name.
        /// </summary>
        public CDA_DGN():base( _Entity) {}

        protected CDA_DGN(String DataName):base(DataName){}

        protected CDA_DGN(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        /// <summary>
        /// Deserialization constructor in the SerializationInfo/StreamingContext form; it forwards
        /// both arguments to the base unchanged.
        /// </summary>
        protected CDA_DGN(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        /// <summary>
        /// Returns a CDA_DGN built from the given description, apartment and key, so this base hook
        /// yields the typed class instead of a plain BaseObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CDA_DGN(od,apartment,pkValue);
        }

        /// <summary>
        /// Builds a fresh instance from this object's DataName rather than _Entity, so the new
        /// object keeps whatever data name the current one was created with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DGN(DataName);
        }
        #endregion

        #region Доступ к полям объекта

        public StringField diseaseDescription
        {
            get
            {
                // The cast assumes the description stores this attribute as a StringField; any
                // other field type throws InvalidCastException. There is no setter, so callers
                // work with the returned field object itself.
                return (StringField)Fields[adiseaseDescription];
            }            
        }
        public DateTimeField DateOfDiagnosis
        {
            get
            {
                return (DateTimeField)Fields[aDateOfDiagnosis];
            }            
        }
        public GuidField CdaDgnID
        {
            get
            {
                return (GuidField)Fields[aCdaDgnID];
            }            
        }
        public StringField MkbCode
        {
            get
            {
                return (StringField)Fields[aMkbCode];
            }            
        }
        public StringField MkbDesc
        {
            get
            {
                return (StringField)Fields[aMkbDesc];
            }            
        }
        #endregion

        #region Доступ к ссылкам объекта
        public EHR.Entities.EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get
			{
				// A null Value casts to null, but an object of another type throws
				// InvalidCastException; the setter stores value with no check in this class.
				return (EHR.Entities.EHR_RUS_APKE6AR2V5)(Fields[pEhrRusApke6ar2v5].Value);
			}
			set
			{
				Fields[pEhrRusApke6ar2v5].Value = value;
			}

            
		}        
        public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MK291QG5LN)(Fields[pEhrRusMk291qg5ln].Value);
			}
			set
			{
				Fields[pEhrRusMk291qg5ln].Value = value;
			}

            
		}        
        public CDA_SECTION_DGN CdaSectionDgn
		{
			get
			{
				return (CDA_SECTION_DGN)(Fields[pCdaSectionDgn].Value);
			}
			set
			{
				Fields[pCdaSectionDgn].Value = value;
			}

            
		}        
        public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
		{
			get
			{
				return (EHR.Entities.EHR_RUS_PRK237)(Fields[pEhrRusPrk237].Value);
			}
			set
			{
				Fields[pEhrRusPrk237].Value = value;
			}

            
		}        
        #endregion
        #region Доступ к ссылкам на объект
        public CDA_DGN_CLARIFICATION CdaDgnClarification
		{
			get
			{
				return (CDA_DGN_CLARIFICATION)(Fields[lCdaDgnClarification].Value);
			}
			set
			{
				Fields[lCdaDgnClarification].Value = value;
			}

            
		}        
        #endregion


		#region Методы объекта

        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
        /// apartment; isNew defaults to true.
        /// </summary>
        public static CDA_DGN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN)apartment.GetInstance(_Entity, isNew);
            }

        }
        /// <summary>
        /// Same apartment choice, but loading by key: GetInstance(id) with no apartment calls
        /// BaseObject.GetInstance("AKUZ.CDA_DGN", id) and casts the result, which throws if another
        /// type comes back.
        /// </summary>
        public static CDA_DGN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        /// <summary>
        /// StepString wrappers built once, at type initialization, from the name constants: one per
        /// attribute, reference and link.
        /// </summary>
        public static readonly StepString siadiseaseDescription = new StepString(adiseaseDescription);
        public static readonly StepString siaDateOfDiagnosis = new StepString(aDateOfDiagnosis);
        public static readonly StepString siaCdaDgnID = new StepString(aCdaDgnID);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);

        public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5); 
        public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln); 
        public static readonly StepString sipCdaSectionDgn = new StepString(pCdaSectionDgn); 
        public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237); 

        public static readonly StepString silCdaDgnClarification = new StepString(lCdaDgnClarification); 
    }
}
