/*
 * Links one UNDERAGE_EXAMINATION to one EHR_RUS_MMC369 entry held in Vaccine, alongside its own
 * Guid column. Both links are reference fields read and written through Fields[...].Value. Objects
 * come from GetInstance, through BaseObject or an Apartment, and the class adds no validation or
 * starting values.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    [Serializable()]
    public class UNDERAGE_VACCINATION: AKUZDataObject
    {
        /// <summary>
        /// Only the Guid column is a typed scalar field; UnderageExamination and Vaccine are
        /// references.
        /// </summary>
        public static readonly StepString siaUnderageVaccinationID = new StepString("UnderageVaccinationID");
        public const string aUnderageVaccinationID = "UnderageVaccinationID";

        public static readonly StepString sipUnderageExamination = new StepString("UnderageExamination");
        public const string pUnderageExamination = "UnderageExamination";

        public static readonly StepString sipVaccine = new StepString("Vaccine");
        public const string pVaccine = "Vaccine";

        #region Constant values definitions
        #endregion

        public const string ObjectDescription = "Прививка в карте диспансеризации несовершеннолетнего";
        public const string _Entity = "AKUZ.UNDERAGE_VACCINATION";

        #region Constructors
        /// <summary>
        /// Binds to the AKUZ.UNDERAGE_VACCINATION description by name; the literal must match
        /// _Entity.
        /// </summary>
        public UNDERAGE_VACCINATION()
            : base("AKUZ.UNDERAGE_VACCINATION")
        {
        }

        protected UNDERAGE_VACCINATION(string DataName)
            : base(DataName)
        {
        }

        protected UNDERAGE_VACCINATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected UNDERAGE_VACCINATION(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new UNDERAGE_VACCINATION(od, apartment, pkValue);
        }
        /// <summary>
        /// Returns a blank UNDERAGE_VACCINATION carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new UNDERAGE_VACCINATION(DataName);
        }
        public GuidField UnderageVaccinationID
        {
            get
            {
                return (GuidField)this.Fields[aUnderageVaccinationID];
            }
        }
        /// <summary>
        /// A null Value yields null, and a Value of another type throws InvalidCastException; the
        /// setter writes the object into Value unchanged.
        /// </summary>
        public UNDERAGE_EXAMINATION UnderageExamination
        {
            get
            {
                return (UNDERAGE_EXAMINATION)this.Fields[pUnderageExamination].Value;
            }
            set
            {
                this.Fields[pUnderageExamination].Value = value;
            }
        }
        /// <summary>
        /// Vaccine follows the same null and cast behaviour, typed as EHR_RUS_MMC369.
        /// </summary>
        public EHR.Entities.EHR_RUS_MMC369 Vaccine
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MMC369)this.Fields[pVaccine].Value;
            }
            set
            {
                this.Fields[pVaccine].Value = value;
            }
        }
        #region Get Instance methods

        /// <summary>
        /// Uses BaseObject.GetInstance when no apartment is given and the apartment's GetInstance
        /// otherwise; isNew defaults to true.
        /// </summary>
        public static UNDERAGE_VACCINATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_VACCINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (UNDERAGE_VACCINATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Loads by primary key through the same two routes; the cast throws if the entity name
        /// resolves to another type, and null stays null.
        /// </summary>
        public static UNDERAGE_VACCINATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_VACCINATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (UNDERAGE_VACCINATION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
