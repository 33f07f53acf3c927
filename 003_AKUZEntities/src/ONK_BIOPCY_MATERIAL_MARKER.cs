/*
 * Describes a marker for biopsy material in an examination protocol: a sequence Number, object
 * count, formalin flag, several macroscopic descriptions, a diagnosis code and text, and
 * references to the protocol and to classifier entities. As in the other entities, values live in
 * the inherited Fields collection, keyed by the string constants. The StepString copies of those
 * keys are used to build paths. During validation, GetRequiredAttributes requires the Number of
 * every marker reachable through the owning protocol. getNextNumber walks that same collection to
 * suggest the next number. A marker must therefore be attached to a protocol before numbering is
 * used.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using System.IO;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using EHR.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Serializable; the protected SerializationInfo constructor hands restored state to the base
    /// class.
    /// </summary>
    [Serializable]
    public class ONK_BIOPCY_MATERIAL_MARKER : AKUZDataObject
    {
        #region Identifiers
        /// <summary>
        /// Names prefixed a are plain attributes and p are references; each string is the key into
        /// Fields, so it must match the stored field names.
        /// </summary>
        public const String aMKBCode = "MKBCode";
        public const String aDiagnosis = "Diagnosis";
        public const String aOnkBiopcyMaterialMarkerID = "OnkBiopcyMaterialMarkerID";
        public const String aNumber = "Number";
        public const String aObjectCount = "ObjectCount";
        public const String aCharacterValue = "CharacterValue";
        public const String aIsFormalin = "IsFormalin";
        public const String aMacroscopicSize = "MacroscopicSize";
        public const String aMacroscopicForm = "MacroscopicForm";
        public const String aMacroscopicBorder = "MacroscopicBorder";
        public const String aMacroscopicConsist = "MacroscopicConsist";
        public const String aMacroscopicSkin = "MacroscopicSkin";
        public const String aLocalizationDetails = "LocalizationDetails";
        public const String pOnkAnatomicalExaminationProtocol = "OnkAnatomicalExaminationProtocol";
        /// <summary>
        /// Used as it stands, as a reference to the EHR_RUS_CO23UT0RIP entity.
        /// </summary>
        public const String pEhrRusCo23ut0rip = "EhrRusCo23ut0rip";
        public const String pAnatomicLocalization = "AnatomicLocalization";
        public const String pBiologicalMaterialObtainingMethod = "BiologicalMaterialObtainingMethod";
        public const String pTissuesChangesNature = "TissuesChangesNature";
        public const string ObjectDescription = "Маркировка биопсийного материала (расшифровка маркировки флаконов)";

        #endregion Identifiers
        #region AttributeIdentifiers

        /// <summary>
        /// StepString wrappers of the names above, usable as steps in expression paths; siaNumber
        /// and sipOnkAnatomicalExaminationProtocol are used in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString siaMKBCode = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMKBCode);
        public static readonly StepString siaDiagnosis = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aDiagnosis);
        public static readonly StepString siaOnkBiopcyMaterialMarkerID = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aOnkBiopcyMaterialMarkerID);
        public static readonly StepString siaNumber = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aNumber);
        public static readonly StepString siaObjectCount = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aObjectCount);
        public static readonly StepString siaCharacterValue = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aCharacterValue);
        public static readonly StepString siaIsFormalin = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aIsFormalin);
        public static readonly StepString siaMacroscopicSize = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicSize);
        public static readonly StepString siaMacroscopicForm = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicForm);
        public static readonly StepString siaMacroscopicBorder = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicBorder);
        public static readonly StepString siaMacroscopicConsist = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicConsist);
        public static readonly StepString siaMacroscopicSkin = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicSkin);
        public static readonly StepString siaLocalizationDetails = new StepString(ONK_BIOPCY_MATERIAL_MARKER.aLocalizationDetails);
        public static readonly StepString sipOnkAnatomicalExaminationProtocol = new StepString(ONK_BIOPCY_MATERIAL_MARKER.pOnkAnatomicalExaminationProtocol);
        public static readonly StepString sipEhrRusCo23ut0rip = new StepString(ONK_BIOPCY_MATERIAL_MARKER.pEhrRusCo23ut0rip);
        public static readonly StepString sipAnatomicLocalization = new StepString(ONK_BIOPCY_MATERIAL_MARKER.pAnatomicLocalization);
        public static readonly StepString sipBiologicalMaterialObtainingMethod = new StepString(ONK_BIOPCY_MATERIAL_MARKER.pBiologicalMaterialObtainingMethod);
        public static readonly StepString sipTissuesChangesNature = new StepString(ONK_BIOPCY_MATERIAL_MARKER.pTissuesChangesNature);

        #endregion

        #region Internal Members

        /// <summary>
        /// Hides the base _Entity so the GetInstance overloads request this entity type.
        /// </summary>
        new public const String _Entity = "AKUZ.ONK_BIOPCY_MATERIAL_MARKER";
        /// <summary>
        /// The public constructor fixes the data name to the entity name; the protected string
        /// overload lets another name be supplied.
        /// </summary>
        public ONK_BIOPCY_MATERIAL_MARKER() : base("AKUZ.ONK_BIOPCY_MATERIAL_MARKER") { }
        protected ONK_BIOPCY_MATERIAL_MARKER(string DataName) : base(DataName) { }
        protected ONK_BIOPCY_MATERIAL_MARKER(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ONK_BIOPCY_MATERIAL_MARKER(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        /// <summary>
        /// Factory hook that lets the base class build instances of this concrete type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ONK_BIOPCY_MATERIAL_MARKER(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            // Creates a new marker with this object's DataName.
            return new ONK_BIOPCY_MATERIAL_MARKER(this.DataName);
        }

        #endregion Internal Members
        #region Attributes

        /// <summary>
        /// Each accessor casts the stored field to its typed form; a field of another type throws
        /// InvalidCastException.
        /// </summary>
        public StringField MKBCode
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMKBCode]));
            }
        }

        public StringField Diagnosis
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aDiagnosis]));
            }
        }

        public GuidField OnkBiopcyMaterialMarkerID
        {
            get
            {
                return ((GuidField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aOnkBiopcyMaterialMarkerID]));
            }
        }

        /// <summary>
        /// Position of the marker within its protocol; getNextNumber reads it on every sibling and
        /// skips those whose field is null.
        /// </summary>
        public IntField Number
        {
            get
            {
                return ((IntField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aNumber]));
            }
        }

        public IntField ObjectCount
        {
            get
            {
                return ((IntField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aObjectCount]));
            }
        }

        public StringField CharacterValue
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aCharacterValue]));
            }
        }

        /// <summary>
        /// BoolField, so the flag can also be null as well as true or false.
        /// </summary>
        public BoolField IsFormalin
        {
            get
            {
                return ((BoolField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aIsFormalin]));
            }
        }

        public StringField MacroscopicSize
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicSize]));
            }
        }

        public StringField MacroscopicForm
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicForm]));
            }
        }

        public StringField MacroscopicBorder
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicBorder]));
            }
        }

        public StringField MacroscopicConsist
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicConsist]));
            }
        }

        public StringField MacroscopicSkin
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aMacroscopicSkin]));
            }
        }

        public StringField LocalizationDetails
        {
            get
            {
                return ((StringField)(Fields[ONK_BIOPCY_MATERIAL_MARKER.aLocalizationDetails]));
            }
        }

        #endregion Attributes
        #region Properties

        /// <summary>
        /// The owning protocol; getNextNumber dereferences it, so it must be set before numbering.
        /// </summary>
        public ONK_ANATOMICAL_EXAMINATION_PROTOCOL OnkAnatomicalExaminationProtocol
        {
            get
            {
                return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)(Fields[ONK_BIOPCY_MATERIAL_MARKER.pOnkAnatomicalExaminationProtocol].Value);
            }

            set
            {
                Fields[ONK_BIOPCY_MATERIAL_MARKER.pOnkAnatomicalExaminationProtocol].Value = value;                
            }
        }

        /// <summary>
        /// Reference properties cast the stored Value; null passes through as null.
        /// </summary>
        public EHR_RUS_CO23UT0RIP EhrRusCo23ut0rip
        {
            get
            {
                return (EHR_RUS_CO23UT0RIP)(Fields[ONK_BIOPCY_MATERIAL_MARKER.pEhrRusCo23ut0rip].Value);
            }

            set
            {
                Fields[ONK_BIOPCY_MATERIAL_MARKER.pEhrRusCo23ut0rip].Value = value;                
            }
        }

        public EHR_RUS_DGU0H3GBK1 AnatomicLocalization
        {
            get
            {
                return (EHR_RUS_DGU0H3GBK1)(Fields[ONK_BIOPCY_MATERIAL_MARKER.pAnatomicLocalization].Value);
            }

            set
            {
                Fields[ONK_BIOPCY_MATERIAL_MARKER.pAnatomicLocalization].Value = value;                
            }
        }

        public EHR_RUS_PCGE4J8T6T BiologicalMaterialObtainingMethod
        {
            get
            {
                return (EHR_RUS_PCGE4J8T6T)(Fields[ONK_BIOPCY_MATERIAL_MARKER.pBiologicalMaterialObtainingMethod].Value);
            }

            set
            {
                Fields[ONK_BIOPCY_MATERIAL_MARKER.pBiologicalMaterialObtainingMethod].Value = value;                
            }
        }

        public EHR_RUS_N0V1ATET4V TissuesChangesNature
        {
            get
            {
                return (EHR_RUS_N0V1ATET4V)(Fields[ONK_BIOPCY_MATERIAL_MARKER.pTissuesChangesNature].Value);
            }

            set
            {
                Fields[ONK_BIOPCY_MATERIAL_MARKER.pTissuesChangesNature].Value = value;                
            }
        }
        
        #endregion Properties

        #region Methods
        
        /// <summary>
        /// Without an apartment the inherited static factory is used; otherwise the apartment
        /// creates the instance.
        /// </summary>
        public new static ONK_BIOPCY_MATERIAL_MARKER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_BIOPCY_MATERIAL_MARKER)GetInstance(_Entity, isNew);
            }
            
            return (ONK_BIOPCY_MATERIAL_MARKER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key, with the same choice of factory.
        /// </summary>
        public new static ONK_BIOPCY_MATERIAL_MARKER GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_BIOPCY_MATERIAL_MARKER)GetInstance(_Entity, primaryKey);
            }
            
            return (ONK_BIOPCY_MATERIAL_MARKER)apartment.GetInstance(_Entity, primaryKey);
        }
        
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            // Only validation contexts get the extra path.
            if (context is PriteTra.ValidationContext)
            {
                // Path from this marker to its protocol, then to all its markers, then to each
                // Number, so the sibling numbers are covered.
                paths.Add(new PriteTra.Expression.Path(new ILexem[]
                {
                    ONK_BIOPCY_MATERIAL_MARKER.sipOnkAnatomicalExaminationProtocol,
                    ONK_ANATOMICAL_EXAMINATION_PROTOCOL.sicOnkBiopcyMaterialMarkers,
                    ONK_BIOPCY_MATERIAL_MARKER.siaNumber,
                }));
            }
            return paths;
        }
        
        /// <summary>
        /// Returns one more than the largest non-null Number among the protocol's markers, or 1
        /// when there are none. With numbers 1, null and 3 the maximum is 3 and the result is 4. If
        /// this marker is already in the collection, its own Number counts too.
        /// </summary>
        public int getNextNumber()
        {
            // Starting at 0 makes a list that is empty or all null yield 1; negative numbers never
            // raise the maximum.
            int nextNumber = 0;
            foreach (ONK_BIOPCY_MATERIAL_MARKER bmm in OnkAnatomicalExaminationProtocol.OnkBiopcyMaterialMarkers)
            {
                if (!bmm.Number.IsNull && nextNumber < bmm.Number.Value)
                {
                    nextNumber = bmm.Number.Value;
                }
            }
            // The pre-increment returns the maximum plus one without a separate addition.
            return ++nextNumber;
        }        
        
        #endregion Methods
    }
}
