/*
 * Declares an entity class that stores its data in a field collection inherited from
 * AKUZDataObject, keyed by name, and holds an identifier plus two references to other entities.
 * The string constants name the fields. The properties look fields up by those names, and the
 * static StepString fields wrap the same names as paths. Objects are obtained through the two
 * static GetInstance overloads, either from the inherited lookup or from a supplied apartment. The
 * KernelGetObject overrides build new objects of this exact class through the protected
 * constructors.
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
    /// Уточнение метода подтверждения диагноза
    /// </summary>
    [Serializable]
    public class CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO: AKUZDataObject
    {
        #region Constants

            /// <summary>
            /// The prefix a marks an attribute whose property returns the field object itself. The
            /// prefix p marks a reference whose property reads and writes that field's Value.
            /// </summary>
            public const string aCdaDgnRefinementMethodConfirmDiagnosisOnkoID = "CdaDgnRefinementMethodConfirmDiagnosisOnkoID";
            public const string pCdaDgnConfirmationMethodOnko = "CdaDgnConfirmationMethodOnko";
            public const string pEhrRus70Q7OR4T28 = "EhrRus70Q7OR4T28";

            public const string ObjectDescription = "Уточнение метода подтверждения диагноза";
            /// <summary>
            /// _Entity goes both to the base constructor and to every GetInstance lookup below, so
            /// changing it changes which entity both routes resolve.
            /// </summary>
            public const string _Entity = "AKUZ.CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO";

        #endregion

        #region Constructors

            public CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO()
                : base(_Entity)
            {}

            /// <summary>
            /// Accepts any entity name so that KernelGetObject() can pass along an existing
            /// object's DataName instead of forcing _Entity.
            /// </summary>
            protected CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO(string DataName)
                : base(DataName)
            { }

            protected CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue)
            { }

            /// <summary>
            /// Deserialization constructor for the [Serializable] pattern. It forwards info and
            /// context unchanged, because this class declares no instance state of its own.
            /// </summary>
            protected CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO(SerializationInfo info, StreamingContext context) 
                : base(info, context)
            { }

        #endregion

        #region Methods

            protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
            {
                return new CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO(od, apartment, pkValue);
            }

            /// <summary>
            /// The new object carries this instance's DataName rather than _Entity, so a copy made
            /// from an object bound to another name keeps that name.
            /// </summary>
            protected override BaseObject KernelGetObject()
            {
                return new CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO(this.DataName);
            }

        #endregion

        #region Properties

            public GuidField CdaDgnRefinementMethodConfirmDiagnosisOnkoID
            {
                get { return (GuidField)this.Fields[aCdaDgnRefinementMethodConfirmDiagnosisOnkoID]; }
            }

            public CDA_DGN_CONFIRMATION_METHOD_ONKO CdaDgnConfirmationMethodOnko
            {   
                // Casts the stored Value to the reference type. If the field holds an object of
                // another type, the cast throws InvalidCastException.
                get { return (CDA_DGN_CONFIRMATION_METHOD_ONKO)this.Fields[pCdaDgnConfirmationMethodOnko].Value; }
                set { this.Fields[pCdaDgnConfirmationMethodOnko].Value = value; }
            }

            public EHR_RUS_EUTUB4I4HG EhrRus70Q7OR4T28
            {   
                get { return (EHR_RUS_EUTUB4I4HG)this.Fields[pEhrRus70Q7OR4T28].Value; }
                set { this.Fields[pEhrRus70Q7OR4T28].Value = value; }
            }

        #endregion

        #region Static methods

            /// <summary>
            /// With no apartment, the inherited static lookup is used; with one, the apartment does
            /// the lookup. In both cases the result is cast to this class, and isNew defaults to
            /// true.
            /// </summary>
            public static CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO)GetInstance(_Entity, isNew);
                else
                    return (CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO)apartment.GetInstance(_Entity, isNew);
            }

            public static CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
            {
                if (apartment == null)
                    return (CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO)GetInstance(_Entity, primaryKey);
                else
                    return (CDA_DGN_REFINEMENT_METHOD_CONFIRM_DIAGNOSIS_ONKO)apartment.GetInstance(_Entity, primaryKey);
            }

        #endregion

        #region Path definitions
        
            /// <summary>
            /// Each path wraps the same string as its constant, so paths and Fields keys stay in
            /// step; renaming a constant changes both.
            /// </summary>
            public static readonly StepString siaCdaDgnRefinementMethodConfirmDiagnosisOnkoID = new StepString(aCdaDgnRefinementMethodConfirmDiagnosisOnkoID);
            public static readonly StepString sipCdaDgnConfirmationMethodOnko = new StepString(pCdaDgnConfirmationMethodOnko);
            public static readonly StepString sipEhrRus70Q7OR4T28 = new StepString(pEhrRus70Q7OR4T28);

        #endregion
    }
}
