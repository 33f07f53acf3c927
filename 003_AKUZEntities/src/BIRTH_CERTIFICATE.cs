/*
 * A birth-certificate entity that derives from a base entity of the same name and redeclares five
 * field names, their StepString paths and typed properties over the shared Fields collection.
 * Instances come from the GetInstance overloads, which look up the _Entity name either globally or
 * in a given Apartment. The KernelGetObject overrides let the base machinery create this derived
 * type. Initialize fills a new certificate from LocalConfiguration. InternalValidate and
 * GetRequiredAttributes both treat Post as required.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    /// <summary>
    /// Объект "Свидетельство о рождении"
    /// </summary>
    [Serializable]
    public class BIRTH_CERTIFICATE : SELSARIA.Entities.BIRTH_CERTIFICATE
    {
                #region Поля

        /// <summary>
        /// Each static path is built from the constant of the matching name and hides the base
        /// member, so lookups through this class use these paths.
        /// </summary>
        public new readonly static StepString sipUsers = new StepString(pUsers);

        public new readonly static StepString sipLpuMain = new StepString(pLpuMain);

        public new readonly static StepString sipCdaBirthSertificate = new StepString(pCdaBirthSertificate);


        public new readonly static StepString sipPost = new StepString(pPost);

        public new readonly static StepString sipMotherAddress = new StepString(pMotherAddress);


                #endregion //Поля

                #region Имена для объекта

        public new const string pUsers = "Users";

        public new const string pLpuMain = "LpuMain";

        public new const string pCdaBirthSertificate = "CdaBirthSertificate";


        public new const string pPost = "Post";

        public new const string pMotherAddress = "MotherAddress";


        public new const string ObjectDescription = "Свидетельство о рождении";

        /// <summary>
        /// Entity name passed to the base constructor and to every GetInstance lookup in this
        /// class.
        /// </summary>
        public const string _Entity = "AKUZ.BIRTH_CERTIFICATE";

                #endregion //Имена для объекта


        public BIRTH_CERTIFICATE() : base(_Entity) { }

        protected BIRTH_CERTIFICATE(string DataName) : base(DataName) { }		

        protected BIRTH_CERTIFICATE
        (
            IObjectDescription od,
            Apartment apartment,
            Object pkValue
        )
            : base(od, apartment, pkValue) { }

        protected BIRTH_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Factory used by the base class, so objects it creates for a description and key are of
        /// this derived type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new BIRTH_CERTIFICATE(od, apartment, pkValue);
        }

        /// <summary>
        /// Recreates the object with the current DataName, so an instance made under another name
        /// through the protected constructor keeps that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new BIRTH_CERTIFICATE(this.DataName);
        }


        /// <summary>
        /// Each property casts the stored field value, so a value of another type makes the getter
        /// throw.
        /// </summary>
        public new USERS Users
        {
            get { return (USERS) Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        }

        public new LPU_MAIN LpuMain
        {
            get { return (LPU_MAIN) Fields[pLpuMain].Value; }
            set { Fields[pLpuMain].Value = value; }
        }

        public new CDA_BIRTH_SERTIFICATE CdaBirthSertificate
        {
            get { return (CDA_BIRTH_SERTIFICATE)Fields[pCdaBirthSertificate].Value; }
            set { Fields[pCdaBirthSertificate].Value = value; }
        }


        public new POST Post
        {
            get { return (POST) Fields[pPost].Value; }
            set { Fields[pPost].Value = value; }
        }

        public new PATIENT_ADDRESS MotherAddress
        {
            get { return (PATIENT_ADDRESS) Fields[pMotherAddress].Value; }
            set { Fields[pMotherAddress].Value = value; }
        }


                #region Статические методы

            #region GetInstance

        /// <summary>
        /// Without an apartment the lookup goes through BaseObject; otherwise the given apartment
        /// resolves the entity.
        /// </summary>
        public new static BIRTH_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null) 
        {
            if (apartment == null)
                return (BIRTH_CERTIFICATE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (BIRTH_CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }


        /// <summary>
        /// A call with a bool argument binds to the overload above, so a key must reach this one
        /// typed as Object or a non-bool type.
        /// </summary>
        public new static BIRTH_CERTIFICATE GetInstance(Object primaryKey, Apartment apartment = null) 
        {
            if (apartment == null)
                return (BIRTH_CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (BIRTH_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }
            #endregion //GetInstance

                #endregion //Статические методы


        protected override void Initialize()
        {
            // The base defaults are set first, so the assignments below overwrite them.
            base.Initialize();

            this.Users = LocalConfiguration.CurrentUser;
            this.Post = LocalConfiguration.CurrentPost;

            // The organisation comes from the current user's branch, while the director name below
            // is read from LocalConfiguration.LpuMain.
            this.LpuMain = LocalConfiguration.CurrentUser.Branch.LpuMain;

            if(!LocalConfiguration.LpuMain.ChiefDoctor.IsNull)
            {
                // Splits on single spaces: "A B C" gives last, first and father's name.
                // Consecutive spaces create empty parts that shift the later names, and words
                // after the third are ignored. Split returns at least one element, so the last
                // name is always assigned.
                string[] chief = LocalConfiguration.LpuMain.ChiefDoctor.Value.Split(' ');

                if(chief.Length > 0)
                {
                    this.DirectorLastName.Value = chief[0];

                    if(chief.Length > 1)
                    {
                        this.DirectorFirstName.Value = chief[1];

                        if(chief.Length > 2)
                            this.DirectorFatherName.Value = chief[2];
                    }
                }
            }
            // Parameter names are compared exactly and all parameters are scanned, so a later
            // matching entry overwrites an earlier one. An unparsable date leaves LicenceDate
            // unchanged.
            foreach(SETTINGS_PARAMETER sp in LocalConfiguration.LpuSettings.SettingsParameter)
               {
                    if(sp.ParamName.Value == "med_cert_licence_number")
                        this.LicenceNumber.Value = sp.ParamValue.Value;
                    DateTime date;
                    if(sp.ParamName.Value == "med_cert_licence_date" && DateTime.TryParse(sp.ParamValue.Value, out date))
                        this.LicenceDate.Value = date;
                }
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            // The error is added only when Post is missing and at least one doctor name is empty.
            // Filling both doctor names passes validation without a Post.
            if(this.Post == null)
                if(this.DoctorLastName.IsEmpty || this.DoctorFirstName.IsEmpty)
                    errors[this, sipPost] = "Обязательное поле";

            return errors;
        }


        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            // Post is listed as required in every context, although validation also accepts the
            // doctor names in its place.
            res.Add(sipPost);

            return res;
        }
    }
}
