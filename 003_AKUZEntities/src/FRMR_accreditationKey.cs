/*
 * Maps one record of the AKUZ.FRMR_accreditationKey entity: a Guid key, a snils string, and two
 * object references, one to an FRMR_accreditationProcedure and one to an
 * FRMR_accreditation_document. Each property resolves its field in the inherited Fields collection
 * by a name constant. Plain fields are cast directly, while the two references cast the field's
 * Value. Objects come from the GetInstance overloads and the KernelGetObject overrides, and the
 * class adds no defaults, checks or commands of its own.
 */
using System; 
using AKUZ.Entities; 
using System.Runtime.Serialization; 
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Идентификационный ключ аккредитуемого
    /// </summary>
    [Serializable]
    public class FRMR_accreditationKey : AKUZDataObject
    {
        #region Constants
/// <summary>
/// Field keys. The two reference keys carry different prefixes but are read and written the same
/// way below.
/// </summary>
public const string aFrmrAccreditationKeyID = "FrmrAccreditationKeyID"; 
public const string asnils = "snils"; 
public const string pFrmrAccreditationProcedure = "FrmrAccreditationProcedure"; 
public const string lFrmrAccreditationDocument = "FrmrAccreditationDocument"; 
        #endregion

        #region Constructors
public FRMR_accreditationKey()
            : base(_Entity)
        {
        }

protected FRMR_accreditationKey(string DataName)
            : base(DataName)
        {
        }

protected FRMR_accreditationKey(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected FRMR_accreditationKey(
System.Runtime.Serialization.SerializationInfo info, 
System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
}

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AKUZ.Entities.FRMR_accreditationKey(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AKUZ.Entities.FRMR_accreditationKey(DataName);
        }

        #endregion

        #region Properties

        public GuidField FrmrAccreditationKeyID
        {
            get
            {
                return ((GuidField)(Fields[aFrmrAccreditationKeyID]));
            }
        }

        /// <summary>
        /// Stored as text, with no format check in this class.
        /// </summary>
        public StringField snils
        {
            get
            {
                return ((StringField)(Fields[asnils]));
            }
        }

        /// <summary>
        /// Reading casts the field's Value to FRMR_accreditationProcedure, giving null when unset
        /// and an exception if another type is stored. The setter assigns Value directly.
        /// </summary>
        public AKUZ.Entities.FRMR_accreditationProcedure FrmrAccreditationProcedure
        {
            get
            {
                return (AKUZ.Entities.FRMR_accreditationProcedure)(Fields[pFrmrAccreditationProcedure]).Value;
            }

            set
            {
                Fields[pFrmrAccreditationProcedure].Value = value;
            }
        }

        /// <summary>
        /// Same pattern for the document reference, keyed by lFrmrAccreditationDocument.
        /// </summary>
        public AKUZ.Entities.FRMR_accreditation_document FrmrAccreditationDocument
        {
            get
            {
                return (AKUZ.Entities.FRMR_accreditation_document)(Fields[lFrmrAccreditationDocument]).Value;
            }

            set
            {
                Fields[lFrmrAccreditationDocument].Value = value;
            }
        }

        #endregion

        #region Entity

        public new const string ObjectDescription = "Идентификационный ключ аккредитуемого";

        public const string _Entity = "AKUZ.FRMR_accreditationKey";

        /// <summary>
        /// With a null apartment the static BaseObject.GetInstance is used, otherwise the apartment
        /// creates the object. A call with no arguments binds to this overload with isNew = true.
        /// </summary>
        public static AKUZ.Entities.FRMR_accreditationKey GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMR_accreditationKey)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            }
            return (AKUZ.Entities.FRMR_accreditationKey)(apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Any argument typed as object, even a boxed bool, binds here as a primary key.
        /// </summary>
        public static AKUZ.Entities.FRMR_accreditationKey GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMR_accreditationKey)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            }
            return (AKUZ.Entities.FRMR_accreditationKey)(apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion



        /// <summary>
        /// Path objects built from the same names as the constants above; keep the two equal when
        /// renaming.
        /// </summary>
        public static readonly PriteTra.Expression.StepString 
siaFrmrAccreditationKeyID = new PriteTra.Expression.StepString("FrmrAccreditationKeyID"),
siasnils = new PriteTra.Expression.StepString("snils"),
sipFrmrAccreditationProcedure = new PriteTra.Expression.StepString("FrmrAccreditationProcedure"),
silFrmrAccreditationDocument = new PriteTra.Expression.StepString("FrmrAccreditationDocument");
  
    }
}
