/*
 * Masks MKB codes that fall in any of a configured set of ranges before they are sent on. The
 * ranges are child link records in MedicalCertificatePrivateMkbLinks, each giving an
 * MKBCode..EndCode pair. Callers obtain an instance through one of the GetInstance overloads, then
 * pass a code to GetMkbForFss.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    [Serializable]
    public class MEDICAL_CERTIFICATE_PRIVATE_MKB : VCLib.Entities.BASE_FEATURE_SETTINGS
    {
        /// <summary>
        /// This key is shared by the Fields indexer in MedicalCertificatePrivateMkbLinks and by
        /// sicMedicalCertificatePrivateMkbLinks, so renaming it changes both lookups together.
        /// </summary>
        public const string cMedicalCertificatePrivateMkbLinks = "MedicalCertificatePrivateMkbLinks";

        public const string ObjectDescription = "Настройка кодов МКБ, запрещённых к отправке в ФСС";

        public const string _Entity = "AKUZ.MEDICAL_CERTIFICATE_PRIVATE_MKB";
        public MEDICAL_CERTIFICATE_PRIVATE_MKB()
            : base(_Entity) { }
        protected MEDICAL_CERTIFICATE_PRIVATE_MKB(string DataName)
            : base(DataName) { }
        protected MEDICAL_CERTIFICATE_PRIVATE_MKB(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }
        protected MEDICAL_CERTIFICATE_PRIVATE_MKB(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Both kernel factory overrides build this concrete class, so objects the framework
        /// creates for this entity are MEDICAL_CERTIFICATE_PRIVATE_MKB rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new MEDICAL_CERTIFICATE_PRIVATE_MKB(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new MEDICAL_CERTIFICATE_PRIVATE_MKB(DataName);
        }

        public ChildList MedicalCertificatePrivateMkbLinks
        {
            get { return (ChildList)Fields[cMedicalCertificatePrivateMkbLinks]; }
        }

        public static readonly StepString sicMedicalCertificatePrivateMkbLinks = new StepString(cMedicalCertificatePrivateMkbLinks);

        /// <summary>
        /// Hides the base GetInstance. With no apartment the shared BaseObject factory creates the
        /// object, otherwise the given apartment does; the result is cast to this class.
        /// </summary>
        public static new MEDICAL_CERTIFICATE_PRIVATE_MKB GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (MEDICAL_CERTIFICATE_PRIVATE_MKB)BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (MEDICAL_CERTIFICATE_PRIVATE_MKB)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static new MEDICAL_CERTIFICATE_PRIVATE_MKB GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (MEDICAL_CERTIFICATE_PRIVATE_MKB)BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (MEDICAL_CERTIFICATE_PRIVATE_MKB)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Stops at the first link whose range contains mkb and returns the fixed ten-zero string
        /// in its place. If no range matches, or the list is empty, mkb comes back unchanged.
        /// </summary>
        public string GetMkbForFss(string mkb)
        {
            foreach (MEDICAL_CERTIFICATE_PRIVATE_MKB_LINK pmlinks in MedicalCertificatePrivateMkbLinks)
            {
                if (AKUZ.Entities.MKB.IsMkbInGroup(pmlinks.MKBCode.Value, pmlinks.EndCode.Value, mkb))
                    return "0000000000";
            }

            return mkb;
        }
    }
}
