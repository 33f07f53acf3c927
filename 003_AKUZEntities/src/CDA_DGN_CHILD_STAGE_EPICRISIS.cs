/*
 * Describes entity AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS, which has a Guid identifier, three string
 * fields and three references. The references point to a CDA_DGN_STAGE_EPICRISIS, an EHR entity
 * and a CDA_SECTION_DGN_PREOP_EPICRIS. Each accessor indexes the base Fields collection by a name
 * constant, casting either the field object or the stored Value. The static GetInstance methods
 * create or load objects through BaseObject or a given Apartment. The KernelGetObject overrides
 * keep base-created objects of this class.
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
    /// Диагнозы
    /// </summary>
    ///
    [Serializable]
    public class CDA_DGN_CHILD_STAGE_EPICRISIS : AKUZDataObject
    {
        public const String aCdaDgnChildStageEpicrisisID = "CdaDgnChildStageEpicrisisID"; 
        /// <summary>
        /// Attribute keys; MkbCode matches the spelling in CDA_DGN, while the description field is
        /// named MkbDescription rather than MkbDesc.
        /// </summary>
        public const String aClinicalDiagnosis = "ClinicalDiagnosis"; 
        public const String aMkbCode = "MkbCode"; 
        public const String aMkbDescription = "MkbDescription"; 


        /// <summary>
        /// Reference keys, each indexing Fields and cast in the matching property below.
        /// </summary>
        public const String pCdaDgnStageEpicrisis = "CdaDgnStageEpicrisis"; 
        /// <summary>
        /// Same key string as the EhrRusMk291qg5ln reference in CDA_DGN, and the property casts to
        /// the same EHR.Entities type.
        /// </summary>
        public const String pEhrRusMk291qg5ln = "EhrRusMk291qg5ln"; 
        public const String pCdaSectionDgnPreopEpicris = "CdaSectionDgnPreopEpicris"; 



        public const String ObjectDescription = "Диагнозы";

        /// <summary>
        /// Entity name passed to the base by the public constructor and to both GetInstance
        /// overloads.
        /// </summary>
        public const String _Entity = "AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS"; 


        #region Конструкторы

        public CDA_DGN_CHILD_STAGE_EPICRISIS():base( _Entity) {}

        protected CDA_DGN_CHILD_STAGE_EPICRISIS(String DataName):base(DataName){}

        protected CDA_DGN_CHILD_STAGE_EPICRISIS(IObjectDescription od, Apartment apartment, Object pkValue):base(od, apartment, pkValue){}

        /// <summary>
        /// Deserialization constructor; it passes its arguments through to the base.
        /// </summary>
        protected CDA_DGN_CHILD_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context): base(info, context){}

        #endregion

        #region реализация конструкторов

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this class from description, apartment and key, so base-created objects
            // expose the typed properties.
            return new CDA_DGN_CHILD_STAGE_EPICRISIS(od,apartment,pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Uses the current DataName, so the new object keeps the data name of this one.
            return new CDA_DGN_CHILD_STAGE_EPICRISIS(DataName);
        }
        #endregion

        #region Доступ к полям объекта

        public GuidField CdaDgnChildStageEpicrisisID
        {
            get
            {
                return (GuidField)Fields[aCdaDgnChildStageEpicrisisID];
            }            
        }
        public StringField ClinicalDiagnosis
        {
            get
            {
                // Read as a StringField; a different field type under this key throws, and with no
                // setter callers work on the field object.
                return (StringField)Fields[aClinicalDiagnosis];
            }            
        }
        public StringField MkbCode
        {
            get
            {
                return (StringField)Fields[aMkbCode];
            }            
        }
        public StringField MkbDescription
        {
            get
            {
                return (StringField)Fields[aMkbDescription];
            }            
        }
        #endregion

        #region Доступ к ссылкам объекта
        public CDA_DGN_STAGE_EPICRISIS CdaDgnStageEpicrisis
		{
			get
			{
				// A null Value gives null and another type throws InvalidCastException; the setter
				// stores value without a check here.
				return (CDA_DGN_STAGE_EPICRISIS)(Fields[pCdaDgnStageEpicrisis].Value);
			}
			set
			{
				Fields[pCdaDgnStageEpicrisis].Value = value;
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
        public CDA_SECTION_DGN_PREOP_EPICRIS CdaSectionDgnPreopEpicris
		{
			get
			{
				// Section reference with the same cast rule; its key constant is declared with the
				// other references, while its StepString wrapper is declared last.
				return (CDA_SECTION_DGN_PREOP_EPICRIS)(Fields[pCdaSectionDgnPreopEpicris].Value);
			}
			set
			{
				Fields[pCdaSectionDgnPreopEpicris].Value = value;
			}

            
		}        
        #endregion

		#region Методы объекта

        public static CDA_DGN_CHILD_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Uses BaseObject when apartment is null, otherwise the apartment; isNew defaults
                // to true.
                return (CDA_DGN_CHILD_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_DGN_CHILD_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
            }

        }
        public static CDA_DGN_CHILD_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Loads by primary key: GetInstance(key) with no apartment calls
                // BaseObject.GetInstance("AKUZ.CDA_DGN_CHILD_STAGE_EPICRISIS", key) and casts the
                // result.
                return (CDA_DGN_CHILD_STAGE_EPICRISIS)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_DGN_CHILD_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion


        /// <summary>
        /// StepString wrappers built once from the attribute names.
        /// </summary>
        public static readonly StepString siaCdaDgnChildStageEpicrisisID = new StepString(aCdaDgnChildStageEpicrisisID);
        public static readonly StepString siaClinicalDiagnosis = new StepString(aClinicalDiagnosis);
        public static readonly StepString siaMkbCode = new StepString(aMkbCode);
        public static readonly StepString siaMkbDescription = new StepString(aMkbDescription);


        public static readonly StepString sipCdaDgnStageEpicrisis = new StepString(pCdaDgnStageEpicrisis); 
        public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln); 

        /// <summary>
        /// Wrapper for the section reference, built from the same constant the property uses.
        /// </summary>
        public static readonly StepString sipCdaSectionDgnPreopEpicris = new StepString(pCdaSectionDgnPreopEpicris); 
    }
}
