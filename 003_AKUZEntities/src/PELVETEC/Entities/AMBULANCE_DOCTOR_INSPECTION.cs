/*
 * Represents an outpatient doctor inspection bound to the entity name
 * "AKUZ.AMBULANCE_DOCTOR_INSPECTION", adding an EntryType reference field and a style rule on top
 * of DOCTOR_INSPECTION. The StyleContext branch of GetRequiredAttributes declares the
 * certificate-close path that GetStyle then walks. For the "FSS_COLOR_TYPE" style, GetStyle scans
 * the medical certificates of the owning ambulance event and returns "OPEN_LN" as soon as one has
 * no close record; otherwise it defers to the base style. Instances come from the GetInstance
 * overloads, either from a given Apartment or through the static base lookup.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Амбулаторный осмотр врача
    /// </summary>
    [Serializable]
	public class AMBULANCE_DOCTOR_INSPECTION : DOCTOR_INSPECTION
	{
        #region Константы

        public const String _Entity = "AKUZ.AMBULANCE_DOCTOR_INSPECTION";

        #endregion
		
		#region Конструкторы

        /// <summary>
        /// The public constructor binds to _Entity; the protected ones let the kernel build objects
        /// from a description and primary key, or from serialized data.
        /// </summary>
        public AMBULANCE_DOCTOR_INSPECTION() : base(_Entity) { }
		protected AMBULANCE_DOCTOR_INSPECTION(String DataName) : base(DataName) { }
        protected AMBULANCE_DOCTOR_INSPECTION(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
        protected AMBULANCE_DOCTOR_INSPECTION(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Both KernelGetObject overrides return this subclass, so objects the base machinery
        /// creates through them are AMBULANCE_DOCTOR_INSPECTION and not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new AMBULANCE_DOCTOR_INSPECTION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new AMBULANCE_DOCTOR_INSPECTION(DataName);
        }
        #endregion

        #region Свойства

        #region EntryType

        public static readonly StepString sipEntryType = new StepString(pEntryType);
        public const String pEntryType = "EntryType";
        public VCLib.Entities.ENUMS EntryType
        {
            // The stored value is cast on read, so a value of another type in the field makes the
            // cast throw.
            get { return (VCLib.Entities.ENUMS)Fields[pEntryType].Value; }
            set { Fields[pEntryType].Value = value; }
        }
        #endregion

        #endregion

        #region Статические
        /// <summary>
        /// With a null apartment the static base lookup by entity name is used; otherwise the
        /// apartment builds the object, and the cast throws if it returns another type.
        /// </summary>
        public static AMBULANCE_DOCTOR_INSPECTION GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_DOCTOR_INSPECTION)GetInstance(_Entity, isNew);
            return (AMBULANCE_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, isNew);
        }

        public static AMBULANCE_DOCTOR_INSPECTION GetInstance(Object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (AMBULANCE_DOCTOR_INSPECTION)GetInstance(_Entity, primaryKey);
            return (AMBULANCE_DOCTOR_INSPECTION)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Описание
        public const String ObjectDescription = "Амбулаторный осмотр врача";

        #endregion

        #region Методы

        #region RequiredAttributeContext
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            // Only style requests get the extra path, which runs Visit → AmbulanceEvent →
            // MedicalCertificates → MedicalCertificateClose, the same chain GetStyle reads.
            if (context is StyleContext)
            {
                result.Add(new Path(VISIT.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalCertificates, MEDICAL_CERTIFICATE.silMedicalCertificateClose));
            }

            return result;
        }
        #endregion

        #region GetStyle
        public override String GetStyle(String styleType, String context)
        {
            if (styleType == "FSS_COLOR_TYPE")
            {
                // Returns on the first open certificate. With no certificates, or with all of them
                // closed, control falls through to the base style, and other style types skip the
                // loop.
                foreach (MEDICAL_CERTIFICATE item in AmbulanceEvent.MedicalCertificates)
                {
                    if (item.MedicalCertificateClose == null)
                    {
                        return "OPEN_LN";
                    }
                }
            }

            return base.GetStyle(styleType, context);
        }
        #endregion

        #endregion
    }
}
