/*
 * Link record pairing one diagnostics result with one PRG device, with a Guid attribute of its
 * own. Its properties read Fields by the name constants, the KernelGetObject overrides make the
 * framework build this class, and GetInstance sends creation or key lookup to the given apartment
 * or, when none is given, to the static BaseObject. It adds no defaults, computed attributes or
 * validation of its own.
 */
using System;
using PriteTra.Entities;
using VCLib.Entities;
using VCLib.Common;
using IloObject = PriteTra.Common.BaseObject;
using IloApartment = PriteTra.Common.Apartment;
using AttrPath = PriteTra.Expression.Path;
using IloPathsCollection = PriteTra.Expression.PathsCollection;
using IloValidateErrorsCollection = PriteTra.Common.ValidateErrorsCollection;
using PriteTra.Common.Collections;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;



namespace AKUZ.Entities
{
#region VCBEGIN[Code];ALL

    [Serializable]
    public class DIAGNOSTICS_RESULTS_DEVICE : AKUZDataObject
    {

        /// <summary>
        /// Field names used as keys into Fields; the StepString copies below carry the same strings
        /// as path steps.
        /// </summary>
        public const string aDiagnosticsResultsDeviceLinkID = "DiagnosticsResultsDeviceLinkID";
        public const string pDiagnosticsResults = "DiagnosticsResults";
        public const string pPrgDevice = "PrgDevice";
        public const string ObjectDescription = "Связка направления и оборудования";
        public const string _Entity = "AKUZ.DIAGNOSTICS_RESULTS_DEVICE";

        #region InternalAttributes

        public static readonly StepString siaDiagnosticsResultsDeviceLinkID = new StepString("DiagnosticsResultsDeviceLinkID");

        #endregion

        #region ParentAttributes (Entries)

        public static readonly StepString sipDiagnosticsResults = new StepString("DiagnosticsResults");
        public static readonly StepString sipPrgDevice = new StepString("PrgDevice");

        #endregion

        #region HadesFields

        /// <summary>
        /// The getter returns the field wrapper itself, and the Guid is read and written through
        /// its Value.
        /// </summary>
        public GuidField DiagnosticsResultsDeviceLinkID
        {
            get { return (GuidField)Fields[aDiagnosticsResultsDeviceLinkID]; }
        }

        #endregion

        #region HadesReferences

        /// <summary>
        /// Both references are null until set; the setters store the object in the field's Value.
        /// </summary>
        public DIAGNOSTICS_RESULTS DiagnosticsResults
        {
            get { return ((DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResults].Value); }
            set { Fields[pDiagnosticsResults].Value = value; }
        }

        public PRG_DEVICE PrgDevice
        {
            get { return ((PRG_DEVICE)Fields[pPrgDevice].Value); }
            set { Fields[pPrgDevice].Value = value; }
        }

        #endregion

        /// <summary>
        /// Fixes the data name to _Entity; the protected string constructor lets another data name
        /// be used.
        /// </summary>
        public DIAGNOSTICS_RESULTS_DEVICE() : base(_Entity)
        {
        }

        protected DIAGNOSTICS_RESULTS_DEVICE(string DataName) : base(DataName)
        {
        }

        protected DIAGNOSTICS_RESULTS_DEVICE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected DIAGNOSTICS_RESULTS_DEVICE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Makes the framework materialise this class; the parameterless overload keeps the current
        /// DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return (new DIAGNOSTICS_RESULTS_DEVICE(od, apartment, pkValue));
        }

        protected override BaseObject KernelGetObject()
        {
            return (new DIAGNOSTICS_RESULTS_DEVICE(DataName));
        }

        /// <summary>
        /// With no apartment the static BaseObject creates the object; the explicit cast throws if
        /// another type comes back.
        /// </summary>
        public static DIAGNOSTICS_RESULTS_DEVICE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DIAGNOSTICS_RESULTS_DEVICE)(BaseObject.GetInstance(_Entity, isNew)));
            }
            else
            {
                return ((DIAGNOSTICS_RESULTS_DEVICE)(apartment.GetInstance(_Entity, isNew)));
            }
        }

        /// <summary>
        /// Looks up an existing link by primary key, with the same apartment routing.
        /// </summary>
        public static DIAGNOSTICS_RESULTS_DEVICE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if ((apartment == null))
            {
                return ((DIAGNOSTICS_RESULTS_DEVICE)(BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else
            {
                return ((DIAGNOSTICS_RESULTS_DEVICE)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    }
#endregion VCEND[Code]
}
