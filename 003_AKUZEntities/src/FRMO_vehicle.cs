/*
 * Maps one record of the AKUZ.FRMO_vehicle entity. Each property fetches its typed field from the
 * inherited Fields collection by a name constant, covering identifiers, registration, years and
 * dates, VIN, make and model, mileage, navigation flags, a rightToUse choice and a reference to
 * FRMO_mobileDeparts. Initialize sets the four boolean flags to false. Validation has two matched
 * halves: GetRequiredAttributes reports six attribute paths for a ValidationContext, and
 * InternalValidate adds a required-field error for each of the same six that is null.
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
    /// Данные о транспортных средствах
    /// </summary>
    [Serializable]
    public class FRMO_vehicle : AKUZDataObject
    {
        #region Constants
/// <summary>
/// Each constant is both the Fields key and the text of the matching StepString literal below. The
/// two are written separately, so a rename must change both, or the validation paths stop matching
/// the fields.
/// </summary>
public const string aFrmoVehicleID = "FrmoVehicleID"; 
public const string avehicleId = "vehicleId"; 
public const string ahasRegistrationCertificate = "hasRegistrationCertificate"; 
public const string aregistrationCertificate = "registrationCertificate"; 
public const string aproductYear = "productYear"; 
public const string abeginYear = "beginYear"; 
public const string aisForPacient = "isForPacient"; 
public const string aisParamedic = "isParamedic"; 
public const string aownerOrg = "ownerOrg"; 
public const string aVIN = "VIN"; 
public const string acarMark = "carMark"; 
public const string acarModel = "carModel"; 
public const string areleaseDate = "releaseDate"; 
public const string auseDate = "useDate"; 
public const string amileage = "mileage"; 
public const string aisNavigation = "isNavigation"; 
public const string acodeNavigation = "codeNavigation"; 
public const string chrightToUse = "rightToUse"; 
public const string pFrmoMobileDeparts = "FrmoMobileDeparts"; 

        /// <summary>
        /// Codes for the rightToUse choice. Initialize in this class does not assign rightToUse,
        /// and InternalValidate reports it while it is null.
        /// </summary>
        public static class _rightToUse
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion

        #region Constructors
public FRMO_vehicle()
            : base(_Entity)
        {
        }

protected FRMO_vehicle(string DataName)
            : base(DataName)
        {
        }

protected FRMO_vehicle(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected FRMO_vehicle(
System.Runtime.Serialization.SerializationInfo info, 
System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
}

        /// <summary>
        /// Factory override that returns this concrete class, so base-class creation can be cast to
        /// FRMO_vehicle; the key-less overload below reuses this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new AKUZ.Entities.FRMO_vehicle(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new AKUZ.Entities.FRMO_vehicle(DataName);
        }

        #endregion

        #region Properties

        public GuidField FrmoVehicleID
        {
            get
            {
                return ((GuidField)(Fields[aFrmoVehicleID]));
            }
        }

        public StringField vehicleId
        {
            get
            {
                return ((StringField)(Fields[avehicleId]));
            }
        }

        public BoolField hasRegistrationCertificate
        {
            get
            {
                return ((BoolField)(Fields[ahasRegistrationCertificate]));
            }
        }

        public StringField registrationCertificate
        {
            get
            {
                return ((StringField)(Fields[aregistrationCertificate]));
            }
        }

        /// <summary>
        /// productYear, beginYear and releaseDate are StringFields, so they are kept as text
        /// without date parsing here, while useDate is a DateTimeField.
        /// </summary>
        public StringField productYear
        {
            get
            {
                return ((StringField)(Fields[aproductYear]));
            }
        }

        public StringField beginYear
        {
            get
            {
                return ((StringField)(Fields[abeginYear]));
            }
        }

        public BoolField isForPacient
        {
            get
            {
                return ((BoolField)(Fields[aisForPacient]));
            }
        }

        public BoolField isParamedic
        {
            get
            {
                return ((BoolField)(Fields[aisParamedic]));
            }
        }

        public StringField ownerOrg
        {
            get
            {
                return ((StringField)(Fields[aownerOrg]));
            }
        }

        public StringField VIN
        {
            get
            {
                return ((StringField)(Fields[aVIN]));
            }
        }

        public StringField carMark
        {
            get
            {
                return ((StringField)(Fields[acarMark]));
            }
        }

        public StringField carModel
        {
            get
            {
                return ((StringField)(Fields[acarModel]));
            }
        }

        public StringField releaseDate
        {
            get
            {
                return ((StringField)(Fields[areleaseDate]));
            }
        }

        public DateTimeField useDate
        {
            get
            {
                return ((DateTimeField)(Fields[auseDate]));
            }
        }

        /// <summary>
        /// Decimal mileage. This class does not restrict its sign or range.
        /// </summary>
        public DecimalField mileage
        {
            get
            {
                return ((DecimalField)(Fields[amileage]));
            }
        }

        public BoolField isNavigation
        {
            get
            {
                return ((BoolField)(Fields[aisNavigation]));
            }
        }

        public StringField codeNavigation
        {
            get
            {
                return ((StringField)(Fields[acodeNavigation]));
            }
        }

        /// <summary>
        /// Holds one of the _rightToUse codes and is one of the six required attributes.
        /// </summary>
        public ChoiceField rightToUse
        {
            get
            {
                return ((ChoiceField)(Fields[chrightToUse]));
            }
        }

        /// <summary>
        /// Reference read and written through the field's Value. The getter's cast throws if a type
        /// other than FRMO_mobileDeparts is stored.
        /// </summary>
        public AKUZ.Entities.FRMO_mobileDeparts FrmoMobileDeparts
        {
            get
            {
                return (AKUZ.Entities.FRMO_mobileDeparts)(Fields[pFrmoMobileDeparts]).Value;
            }

            set
            {
                Fields[pFrmoMobileDeparts].Value = value;
            }
        }

        #endregion

        #region Entity

        public new const string ObjectDescription = "Данные о транспортных средствах";

        public const string _Entity = "AKUZ.FRMO_vehicle";

        /// <summary>
        /// A null apartment routes creation to the static BaseObject.GetInstance. A call with no
        /// arguments binds here with isNew = true.
        /// </summary>
        public static AKUZ.Entities.FRMO_vehicle GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_vehicle)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));
            }
            return (AKUZ.Entities.FRMO_vehicle)(apartment.GetInstance(_Entity, isNew));
        }

        /// <summary>
        /// Primary-key lookup through the same two routes. The direct cast throws if the framework
        /// returns another type.
        /// </summary>
        public static AKUZ.Entities.FRMO_vehicle GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (AKUZ.Entities.FRMO_vehicle)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));
            }
            return (AKUZ.Entities.FRMO_vehicle)(apartment.GetInstance(_Entity, primaryKey));
        }

        #endregion

        /// <summary>
        /// After the base step, the four BoolFields are set to false, so a new vehicle starts with
        /// definite values for them. A false hasRegistrationCertificate neither clears nor requires
        /// registrationCertificate anywhere in this class.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            hasRegistrationCertificate.Value = false;
            isForPacient.Value = false;
            isParamedic.Value = false;
            isNavigation.Value = false;
        }

        /// <summary>
        /// Path objects for the attribute names, used to address errors and required paths.
        /// </summary>
        public static readonly PriteTra.Expression.StepString 
siaFrmoVehicleID = new PriteTra.Expression.StepString("FrmoVehicleID"),
siavehicleId = new PriteTra.Expression.StepString("vehicleId"),
siahasRegistrationCertificate = new PriteTra.Expression.StepString("hasRegistrationCertificate"),
siaregistrationCertificate = new PriteTra.Expression.StepString("registrationCertificate"),
siaproductYear = new PriteTra.Expression.StepString("productYear"),
siabeginYear = new PriteTra.Expression.StepString("beginYear"),
siaisForPacient = new PriteTra.Expression.StepString("isForPacient"),
siaisParamedic = new PriteTra.Expression.StepString("isParamedic"),
siaownerOrg = new PriteTra.Expression.StepString("ownerOrg"),
siaVIN = new PriteTra.Expression.StepString("VIN"),
siacarMark = new PriteTra.Expression.StepString("carMark"),
siacarModel = new PriteTra.Expression.StepString("carModel"),
siareleaseDate = new PriteTra.Expression.StepString("releaseDate"),
siauseDate = new PriteTra.Expression.StepString("useDate"),
siamileage = new PriteTra.Expression.StepString("mileage"),
siaisNavigation = new PriteTra.Expression.StepString("isNavigation"),
siacodeNavigation = new PriteTra.Expression.StepString("codeNavigation"),
sichrightToUse = new PriteTra.Expression.StepString("rightToUse"),
sipFrmoMobileDeparts = new PriteTra.Expression.StepString("FrmoMobileDeparts");
  

        /// <summary>
        /// Adds paths on top of the base list, and only for a ValidationContext. The six entries
        /// match the six IsNull checks in InternalValidate, so a field added to one list should be
        /// added to the other.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                paths.Add(siaownerOrg);
                paths.Add(sichrightToUse);
                paths.Add(siaVIN);
                paths.Add(siacarMark);
                paths.Add(siacarModel);
                paths.Add(siauseDate);
            }
            return paths;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
            // A null context skips every check below and returns only the base errors.
            if (context != null)
            {
                // The checks are independent. For example, a vehicle missing VIN and carModel gets
                // two entries, one under each path, each with the message "Обязательное поле".
                if (ownerOrg.IsNull)
                {
                    result[this, siaownerOrg] = "Обязательное поле";
                }
                if (rightToUse.IsNull)
                {
                    result[this, sichrightToUse] = "Обязательное поле";
                }
                if (VIN.IsNull)
                {
                    result[this, siaVIN] = "Обязательное поле";
                }
                if (carMark.IsNull)
                {
                    result[this, siacarMark] = "Обязательное поле";
                }
                if (carModel.IsNull)
                {
                    result[this, siacarModel] = "Обязательное поле";
                }
                if (useDate.IsNull)
                {
                    result[this, siauseDate] = "Обязательное поле";
                }
            }
            return result;
        }
    }
}
