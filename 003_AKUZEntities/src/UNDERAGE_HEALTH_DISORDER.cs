/*
 * Links one UNDERAGE_EXAMINATION to one EHR_RUS_MMC368 entry, alongside its own Guid column. Both
 * links are reference fields read and written through Fields[...].Value, and objects are obtained
 * with GetInstance, through BaseObject or through an Apartment. No validation or starting values
 * are added here.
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
    public class UNDERAGE_HEALTH_DISORDER: AKUZDataObject
    {
        /// <summary>
        /// Only the Guid column is a typed scalar field; the other two columns are references.
        /// </summary>
        public static readonly StepString siaUnderageHealthDisorderID = new StepString("UnderageHealthDisorderID");
        public const string aUnderageHealthDisorderID = "UnderageHealthDisorderID";

        public static readonly StepString sipUnderageExamination = new StepString("UnderageExamination");
        public const string pUnderageExamination = "UnderageExamination";

        public static readonly StepString sipEhrRusMmc368 = new StepString("EhrRusMmc368");
        public const string pEhrRusMmc368 = "EhrRusMmc368";

        #region Constant values definitions
        #endregion

        public const string ObjectDescription = "ДС. Вид нарушения в состоянии здоровья инвалида";
        public const string _Entity = "AKUZ.UNDERAGE_HEALTH_DISORDER";

        #region Constructors
        /// <summary>
        /// Binds to the AKUZ.UNDERAGE_HEALTH_DISORDER description by name; keep the literal equal
        /// to _Entity.
        /// </summary>
        public UNDERAGE_HEALTH_DISORDER()
            : base("AKUZ.UNDERAGE_HEALTH_DISORDER")
        {
        }

        protected UNDERAGE_HEALTH_DISORDER(string DataName)
            : base(DataName)
        {
        }

        protected UNDERAGE_HEALTH_DISORDER(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected UNDERAGE_HEALTH_DISORDER(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new UNDERAGE_HEALTH_DISORDER(od, apartment, pkValue);
        }
        /// <summary>
        /// Returns a blank instance carrying this object's DataName.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new UNDERAGE_HEALTH_DISORDER(DataName);
        }
        public GuidField UnderageHealthDisorderID
        {
            get
            {
                return (GuidField)this.Fields[aUnderageHealthDisorderID];
            }
        }
        /// <summary>
        /// Returns null when no examination is linked and throws InvalidCastException if Value
        /// holds another type; the setter stores the object as given.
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
        public EHR.Entities.EHR_RUS_MMC368 EhrRusMmc368
        {
            get
            {
                return (EHR.Entities.EHR_RUS_MMC368)this.Fields[pEhrRusMmc368].Value;
            }
            set
            {
                this.Fields[pEhrRusMmc368].Value = value;
            }
        }
        #region Get Instance methods

        /// <summary>
        /// Uses BaseObject.GetInstance without an apartment and the apartment's GetInstance with
        /// one; isNew defaults to true and is passed on unchanged.
        /// </summary>
        public static UNDERAGE_HEALTH_DISORDER GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_HEALTH_DISORDER)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (UNDERAGE_HEALTH_DISORDER)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks the row up by primary key through the same two routes; a returned object of
        /// another type makes the cast throw.
        /// </summary>
        public static UNDERAGE_HEALTH_DISORDER GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_HEALTH_DISORDER)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (UNDERAGE_HEALTH_DISORDER)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
