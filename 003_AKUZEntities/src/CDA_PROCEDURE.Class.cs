/*
 * Defines CDA_PROCEDURE as a typed view over the Fields collection inherited from AKUZDataObject.
 * Each property looks a field up by one of the string constants and casts it: to a field class for
 * scalar values, to an entity type through the field's Value for references, or to ChildList for
 * child collections. Static StepString values wrap the same names so the partial class can build
 * Path objects. Objects come from the two GetInstance overloads, which ask either a given
 * Apartment or BaseObject for the entity named by _Entity.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable]
    public partial class CDA_PROCEDURE : AKUZDataObject
    {
        /// <summary>
        /// Constants with the a prefix are scalar attributes; their properties return the
        /// GuidField, BoolField or DateTimeField itself rather than its value.
        /// </summary>
        public const string aCdaProcedureID = "CdaProcedureID";
        public const string aVIMISPositiveRankForOperation = "VIMISPositiveRankForOperation";
        public const string aProcedureDate = "ProcedureDate";
        /// <summary>
        /// Constants with the p prefix are references to other entity objects; their properties
        /// read and write the field's Value and cast it to the entity type.
        /// </summary>
        public const string pCdaSectionProcedure = "CdaSectionProcedure";
        public const string pPost = "Post";
        public const string pMedicalService = "MedicalService";
        public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";
        public const string pCdaSectionProcedureNewborn = "CdaSectionProcedureNewborn";
        /// <summary>
        /// Constants with the c prefix name child collections exposed as ChildList; the partial
        /// class validates each one only when its Count is above zero.
        /// </summary>
        public const string cCdaProcedureExtensions = "CdaProcedureExtensions";
        public const string cCdaProcedurePosts = "CdaProcedurePosts";
        public const string cCdaProcedure2m69i03gtdLinks = "CdaProcedure2m69i03gtdLinks";
        public const string ObjectDescription = "Кодирование процедуры";
        /// <summary>
        /// Entity name used by both GetInstance paths; it matches the literal in the public
        /// constructor, so renaming the entity means changing both.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_PROCEDURE";

        /// <summary>
        /// Binds a new object to the fixed entity name, while the protected string overload accepts
        /// any DataName.
        /// </summary>
        public CDA_PROCEDURE() : base("AKUZ.CDA_PROCEDURE") { }
        protected CDA_PROCEDURE(string DataName) : base(DataName) { }
        protected CDA_PROCEDURE(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected CDA_PROCEDURE(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory override that builds the object through the matching protected constructor, so
        /// its callers receive a CDA_PROCEDURE rather than a plain BaseObject.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new CDA_PROCEDURE(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PROCEDURE(this.DataName);
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if the field stored under this name has
        /// another type; the same holds for every accessor below.
        /// </summary>
        public GuidField CdaProcedureID
        {
            get
            {
                return (GuidField)this.Fields[aCdaProcedureID];
            }
        }
        public BoolField VIMISPositiveRankForOperation
        {
            get
            {
                return (BoolField)this.Fields[aVIMISPositiveRankForOperation];
            }
        }
        public DateTimeField ProcedureDate
        {
            get
            {
                return (DateTimeField)this.Fields[aProcedureDate];
            }
        }
        /// <summary>
        /// Reference getters cast the field's Value, so an empty reference comes back as null,
        /// since casting a null reference does not throw.
        /// </summary>
        public AKUZ.Entities.CDA_SECTION_PROCEDURE CdaSectionProcedure
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_PROCEDURE)this.Fields[pCdaSectionProcedure].Value;
            }
            set
            {
                this.Fields[pCdaSectionProcedure].Value = value;
            }
        }
        public AKUZ.Entities.POST Post
        {
            get
            {
                return (AKUZ.Entities.POST)this.Fields[pPost].Value;
            }
            set
            {
                this.Fields[pPost].Value = value;
            }
        }
        public AKUZ.Entities.MEDICAL_SERVICE MedicalService
        {
            get
            {
                return (AKUZ.Entities.MEDICAL_SERVICE)this.Fields[pMedicalService].Value;
            }
            set
            {
                this.Fields[pMedicalService].Value = value;
            }
        }
        /// <summary>
        /// Unlike the other references here, this one is typed from the EHR.Entities namespace.
        /// </summary>
        public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
        {
            get
            {
                return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value;
            }
            set
            {
                this.Fields[pEhrRusEc7l1a1icm].Value = value;
            }
        }
        public AKUZ.Entities.CDA_SECTION_PROCEDURE_NEWBORN CdaSectionProcedureNewborn
        {
            get
            {
                return (AKUZ.Entities.CDA_SECTION_PROCEDURE_NEWBORN)this.Fields[pCdaSectionProcedureNewborn].Value;
            }
            set
            {
                this.Fields[pCdaSectionProcedureNewborn].Value = value;
            }
        }
        /// <summary>
        /// Child lists have only a getter, so the ChildList object itself cannot be replaced
        /// through this class.
        /// </summary>
        public ChildList CdaProcedureExtensions
        {
            get
            {
                return (ChildList)this.Fields[cCdaProcedureExtensions];
            }
        }
        public ChildList CdaProcedurePosts
        {
            get
            {
                return (ChildList)this.Fields[cCdaProcedurePosts];
            }
        }
        public ChildList CdaProcedure2m69i03gtdLinks
        {
            get
            {
                return (ChildList)this.Fields[cCdaProcedure2m69i03gtdLinks];
            }
        }

        //Путь
        public static readonly StepString siaCdaProcedureID = new StepString(aCdaProcedureID);
        /// <summary>
        /// Each step wraps the constant with the same suffix; for example, sipPost is the first
        /// step of Path(sipPost, POST.sipWorker, WORKER.siaFIO) in the partial class.
        /// </summary>
        public static readonly StepString siaVIMISPositiveRankForOperation = new StepString(aVIMISPositiveRankForOperation);
        public static readonly StepString siaProcedureDate = new StepString(aProcedureDate);
        public static readonly StepString sipCdaSectionProcedure = new StepString(pCdaSectionProcedure);
        public static readonly StepString sipPost = new StepString(pPost);
        public static readonly StepString sipMedicalService = new StepString(pMedicalService);
        public static readonly StepString sipEhrRusEc7l1a1icm = new StepString(pEhrRusEc7l1a1icm);
        public static readonly StepString sipCdaSectionProcedureNewborn = new StepString(pCdaSectionProcedureNewborn);
        public static readonly StepString sicCdaProcedureExtensions = new StepString(cCdaProcedureExtensions);
        public static readonly StepString sicCdaProcedurePosts = new StepString(cCdaProcedurePosts);
        public static readonly StepString sicCdaProcedure2m69i03gtdLinks = new StepString(cCdaProcedure2m69i03gtdLinks);

        //Метод создания
        public static new CDA_PROCEDURE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the static BaseObject.GetInstance is used, otherwise the
            // apartment's own GetInstance; isNew defaults to true, and the result is cast to this
            // class, throwing InvalidCastException for any other type.
            return apartment == null ? (CDA_PROCEDURE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew) : (CDA_PROCEDURE)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key with the same apartment-or-static choice; a bool argument binds to
        /// the first overload instead.
        /// </summary>
        public static new CDA_PROCEDURE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (CDA_PROCEDURE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey) : (CDA_PROCEDURE)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
