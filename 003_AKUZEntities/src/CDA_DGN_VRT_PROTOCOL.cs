/*
 * Declares a diagnosis entity for a protocol. It holds an identifier, a clinical diagnosis text,
 * an MKB code with its description, two dates, references named EhrRusMk291qg5ln, EhrRusKkcvc7gl7o
 * and EhrRusPrk237, a reference to a CDA_SECTION_DGN_VRT_PROTOCOL object, and a child list. Every
 * property looks its field up in the inherited Fields collection by one of the name constants.
 * Attribute properties hand back the field object, reference properties unwrap and cast its Value,
 * and the child list is returned as the field itself. No validation or required-attribute override
 * is defined here, so any rules come from the base class, and objects are created or loaded
 * through the static GetInstance overloads.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;


namespace AKUZ.Entities
{
    /// <summary>
    /// ВРТ. Диагноз с указанием нозологической единицы
    /// </summary>
    [Serializable]
    public class CDA_DGN_VRT_PROTOCOL: AKUZDataObject
    {
        #region Constants

            /// <summary>
            /// The prefixes give the field kind: a for attribute fields returned as field objects,
            /// p for references read through Value, and c for the child list.
            /// </summary>
            public const string aCdaDgnVrtProtocolID = "CdaDgnVrtProtocolID";
            public const string aClinicDgn = "ClinicDgn";
            /// <summary>
            /// DgnDate and DgnFirstDate are separate fields; nothing in this class relates them or
            /// checks their order.
            /// </summary>
            public const string aDgnDate = "DgnDate";
            public const string aMkbCode = "MkbCode";
            public const string aMkbDesc = "MkbDesc";
            public const string aDgnFirstDate = "DgnFirstDate";
            public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
            public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
            public const string pCdaSectionDgnVrtProtocol = "CdaSectionDgnVrtProtocol";
            public const string pEhrRusPrk237 = "EhrRusPrk237";
            public const string cCdaVrtDgnHtz230s = "CdaVrtDgnHtz230s";

            public const string ObjectDescription = "ВРТ. Диагноз с указанием нозологической единицы";
            public const string _Entity = "AKUZ.CDA_DGN_VRT_PROTOCOL";

        #endregion

        #region Constructors

            /// <summary>
            /// Binds a new object to _Entity. The protected constructors instead take a name, a
            /// description with apartment and key, or serialization data.
            /// </summary>
            public CDA_DGN_VRT_PROTOCOL()
                : base(_Entity)
            {}

            protected CDA_DGN_VRT_PROTOCOL(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_VRT_PROTOCOL(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            /// <summary>
            /// Forwards deserialization to the base unchanged, since the class declares no instance
            /// fields.
            /// </summary>
            protected CDA_DGN_VRT_PROTOCOL(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            /// <summary>
            /// Passes the description, apartment and key straight to the matching protected
            /// constructor, so the object produced is of this class.
            /// </summary>
            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_VRT_PROTOCOL(od, apartment, pkValue);
            }

            protected override BaseObject KernelGetObject()
            {
                // Copies this object's DataName into the new instance rather than using _Entity.
                return new CDA_DGN_VRT_PROTOCOL(this.DataName);
            }

        #endregion

        #region Properties

            public GuidField CdaDgnVrtProtocolID
            {
                get { return (GuidField)this.Fields[aCdaDgnVrtProtocolID]; }
            }

            public StringField ClinicDgn
            {
                // Returns the StringField, not its text, so reads and writes go through the
                // field's own members.
                get { return (StringField)this.Fields[aClinicDgn]; }
            }

            public DateTimeField DgnDate
            {
                // Returns the DateTimeField itself rather than a DateTime value, so callers work
                // with the field's own members.
                get { return (DateTimeField)this.Fields[aDgnDate]; }
            }

            public StringField MkbCode
            {
                get { return (StringField)this.Fields[aMkbCode]; }
            }

            public StringField MkbDesc
            {
                get { return (StringField)this.Fields[aMkbDesc]; }
            }

            public DateTimeField DgnFirstDate
            {
                get { return (DateTimeField)this.Fields[aDgnFirstDate]; }
            }

            public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
            {   
                // Reads Value and casts it to EHR_RUS_MK291QG5LN. Setting the property stores the
                // given object as Value, with no check in this class.
                get { return (EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value; }
                set { this.Fields[pEhrRusMk291qg5ln].Value = value; }
            }

            public EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
            {   
                get { return (EHR_RUS_KKCVC7GL7O)this.Fields[pEhrRusKkcvc7gl7o].Value; }
                set { this.Fields[pEhrRusKkcvc7gl7o].Value = value; }
            }

            public CDA_SECTION_DGN_VRT_PROTOCOL CdaSectionDgnVrtProtocol
            {
                // This reference is declared with the same get and set pattern as the others. A
                // Value of another type makes the cast throw InvalidCastException.
                get { return (CDA_SECTION_DGN_VRT_PROTOCOL)this.Fields[pCdaSectionDgnVrtProtocol].Value; }
                set { this.Fields[pCdaSectionDgnVrtProtocol].Value = value; }
            }

            public EHR_RUS_PRK237 EhrRusPrk237
            {   
                get { return (EHR_RUS_PRK237)this.Fields[pEhrRusPrk237].Value; }
                set { this.Fields[pEhrRusPrk237].Value = value; }
            }

            public ChildList CdaVrtDgnHtz230s
            {
                // The list field is returned directly and items are handled through ChildList. No
                // minimum count is imposed by this class.
                get { return (ChildList)this.Fields[cCdaVrtDgnHtz230s]; }
            }

        #endregion

        #region Static methods

            /// <summary>
            /// A null apartment uses the inherited static lookup, and a given one does its own
            /// lookup. In both cases the result is cast to this class.
            /// </summary>
            public static CDA_DGN_VRT_PROTOCOL GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_VRT_PROTOCOL)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_VRT_PROTOCOL)apartment.GetInstance(_Entity, isNew);
            }

            /// <summary>
            /// A bool argument selects the overload above, while any other key, including a bool
            /// typed as object, lands here as a primary key.
            /// </summary>
            public static CDA_DGN_VRT_PROTOCOL GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_VRT_PROTOCOL)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_VRT_PROTOCOL)apartment.GetInstance(_Entity, primaryKey);
            }

        #endregion

        #region Path definitions
        
            /// <summary>
            /// Each path wraps the same string as its constant, in the same order. The two cannot
            /// drift apart unless the constant itself changes.
            /// </summary>
            public static readonly StepString siaCdaDgnVrtProtocolID = new StepString(aCdaDgnVrtProtocolID);
            public static readonly StepString siaClinicDgn = new StepString(aClinicDgn);
            public static readonly StepString siaDgnDate = new StepString(aDgnDate);
            public static readonly StepString siaMkbCode = new StepString(aMkbCode);
            public static readonly StepString siaMkbDesc = new StepString(aMkbDesc);
            public static readonly StepString siaDgnFirstDate = new StepString(aDgnFirstDate);
            public static readonly StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
            public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString(pEhrRusKkcvc7gl7o);
            public static readonly StepString sipCdaSectionDgnVrtProtocol = new StepString(pCdaSectionDgnVrtProtocol);
            public static readonly StepString sipEhrRusPrk237 = new StepString(pEhrRusPrk237);
            /// <summary>
            /// sicCdaVrtDgnHtz230s is the path for the child list; nothing in this class uses it
            /// for validation.
            /// </summary>
            public static readonly StepString sicCdaVrtDgnHtz230s = new StepString(cCdaVrtDgnHtz230s);

        #endregion
    }
}
