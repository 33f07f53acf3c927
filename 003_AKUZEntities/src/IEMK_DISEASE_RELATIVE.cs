/*
 * Wraps one AKUZ.IEMK_DISEASE_RELATIVE record over the inherited field collection: a Guid key,
 * three text attributes and two references, one to an IEMK_EPICRISIS and one to an
 * IEMK_ENUM_FAMILY. Attribute properties return their field wrappers, while the references read
 * and write the field's Value with a cast. Objects come from the GetInstance overloads, which
 * route _Entity to the inherited lookup or to a given Apartment, and the KernelGetObject overrides
 * build this exact type.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
    [Serializable]
    public class IEMK_DISEASE_RELATIVE : AKUZDataObject
    {
        #region __start__

        public IEMK_DISEASE_RELATIVE()
            : base(_Entity)
        {
        }

        protected IEMK_DISEASE_RELATIVE(string DataName)
            : base(DataName)
        {
        }

        protected IEMK_DISEASE_RELATIVE(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected IEMK_DISEASE_RELATIVE(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Returns this type with the arguments unchanged, so objects built through the hook cast
        /// back to IEMK_DISEASE_RELATIVE.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new IEMK_DISEASE_RELATIVE(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new IEMK_DISEASE_RELATIVE(DataName);
        }

        #endregion __end__

        /// <summary>
        /// sia names are attributes and sip names are references; each must carry the same text as
        /// its const below.
        /// </summary>
        public static readonly StepString siaIemkDiseaseRelativeID = new StepString("IemkDiseaseRelativeID");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaIemkEnumFamilyDiscr = new StepString("IemkEnumFamilyDiscr");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString sipIemkEpicrisis = new StepString("IemkEpicrisis");
        public static readonly StepString sipIemkEnumFamily = new StepString("IemkEnumFamily");

        public const string aIemkDiseaseRelativeID = "IemkDiseaseRelativeID";
        public const string aMkb = "Mkb";
        /// <summary>
        /// IemkEnumFamilyDiscr is a text attribute separate from the IemkEnumFamily reference. The
        /// two names reach different fields, and nothing here keeps their values in step.
        /// </summary>
        public const string aIemkEnumFamilyDiscr = "IemkEnumFamilyDiscr";
        public const string aDiagnosis = "Diagnosis";
        public const string pIemkEpicrisis = "IemkEpicrisis";
        public const string pIemkEnumFamily = "IemkEnumFamily";
        public const string ObjectDescription = "Заболевания родственников";
        public const string _Entity = "AKUZ.IEMK_DISEASE_RELATIVE";

        #region Property

        #region descr

        #region IemkDiseaseRelativeID
        public GuidField IemkDiseaseRelativeID
        {
            get { return (GuidField)Fields[aIemkDiseaseRelativeID]; }
        }

        #endregion IemkDiseaseRelativeID

        #region Mkb
        public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

        #endregion Mkb

        #region IemkEnumFamilyDiscr
        public StringField IemkEnumFamilyDiscr
        {
            get { return (StringField)Fields[aIemkEnumFamilyDiscr]; }
        }

        #endregion IemkEnumFamilyDiscr

        #region Diagnosis
        public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

        #endregion Diagnosis

        #region IemkEpicrisis
        /// <summary>
        /// The getter casts the field's Value to IEMK_EPICRISIS, giving null for a null Value.
        /// IEMK_EPICRISIS in turn exposes a ChildList named IemkDiseaseRelatives.
        /// </summary>
        public IEMK_EPICRISIS IemkEpicrisis
        {
            get { return (IEMK_EPICRISIS)Fields[pIemkEpicrisis].Value; }
            set { Fields[pIemkEpicrisis].Value = value; }
        }

        #endregion IemkEpicrisis

        #region IemkEnumFamily
        public IEMK_ENUM_FAMILY IemkEnumFamily
        {
            get { return (IEMK_ENUM_FAMILY)Fields[pIemkEnumFamily].Value; }
            set { Fields[pIemkEnumFamily].Value = value; }
        }

        #endregion IemkEnumFamily

        #endregion descr

        #endregion Property

        #region GetInstance
        /// <summary>
        /// Uses the inherited static lookup when apartment is null, otherwise the given
        /// apartment's. GetInstance() with no arguments binds here, since primaryKey has no
        /// default.
        /// </summary>
        public static IEMK_DISEASE_RELATIVE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_DISEASE_RELATIVE)GetInstance(_Entity, isNew);
            return (IEMK_DISEASE_RELATIVE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks up by primary key with the same apartment rule. A bool key binds to the isNew
        /// overload unless it is passed as object.
        /// </summary>
        public static IEMK_DISEASE_RELATIVE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (IEMK_DISEASE_RELATIVE)GetInstance(_Entity, primaryKey);
            return (IEMK_DISEASE_RELATIVE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion GetInstance

    }
}
