/*
 * Models a certificate record as a data object of entity AKUZ.CERTIFICATE. Each typed property
 * reads its field from the inherited Fields collection by a name constant and casts it. The Worker
 * reference goes through that field's Value, so it can also be assigned. Static GetInstance
 * overloads obtain instances either globally or through an apartment, and the KernelGetObject
 * overrides return objects of this exact class.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using PriteTra;                 // SelectQueryParams
using PriteTra.Common;          // BaseObject, HierarchicalObject, DataSetContainer, ...
using PriteTra.Common.Fields;   // IntField, GuidField, ...
using PriteTra.Expression;      // PathInfo, SelectStatement, ...
using PriteTra.Entities;        // BaseEnumHolder

namespace AKUZ.Entities
{
    /// <summary>
    /// Свидетельство / сертификат
    /// </summary>
    [Serializable]
    public class CERTIFICATE : AKUZDataObject
    {
        #region Константы

        /// <summary>
        /// Each string is used both as the Fields key in the properties below and as the name of
        /// the matching StepString at the end, so the two always refer to the same field.
        /// </summary>
        public const String aCertificateID = "CertificateID";
        public const String aNumber = "Number";
        public const String aIssueDate = "IssueDate";
        public const String aIssuerName = "IssuerName";
        public const String chCertificateType = "CertificateType";
        public const String pWorker = "Worker";
        public const String ObjectDescription = "Свидетельство / сертификат";
        public const String _Entity = "AKUZ.CERTIFICATE";

        #endregion

        #region Классы

        /// <summary>
        /// Codes for the CertificateType choice field; only code 0 is defined.
        /// </summary>
        public static class _CertificateType
        {
            public const Int32  _0 = 0;                        // Сертификат о повышении квалификации
        }

        #endregion

        #region Конструкторы

        public CERTIFICATE() : base(_Entity)
        {
        }

        protected CERTIFICATE(String DataName) : base(DataName)
        {
        }

        protected CERTIFICATE(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue)
        {
        }

        protected CERTIFICATE(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Переопределение методов доступа к данным

        /// <summary>
        /// Builds a CERTIFICATE from a description, apartment and key value rather than a base
        /// object. A subclass that does not override this inherits it and gets CERTIFICATE
        /// instances.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
        {
            return new CERTIFICATE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CERTIFICATE(DataName);
        }

        #endregion

        #region Поля

        public GuidField CertificateID
        {
            get { return (GuidField)Fields[aCertificateID]; }
        }

        public StringField Number
        {
            get { return (StringField)Fields[aNumber]; }
        }

        public DateTimeField IssueDate
        {
            get { return (DateTimeField)Fields[aIssueDate]; }
        }

        public StringField IssuerName
        {
            get { return (StringField)Fields[aIssuerName]; }
        }

        public ChoiceField CertificateType
        {
            get { return (ChoiceField)Fields[chCertificateType]; }
        }

        /// <summary>
        /// The getter casts whatever the field's Value holds: it returns null for null and throws
        /// InvalidCastException for an object that is not a WORKER.
        /// </summary>
        public WORKER Worker
        {
            get { return (WORKER)Fields[pWorker].Value; }
            set { Fields[pWorker].Value = value; }
        }

        #endregion

        #region Методы создания экземпляра

        /// <summary>
        /// With no apartment the request goes to BaseObject.GetInstance by entity name, otherwise
        /// to that apartment. isNew is passed through unchanged, and a result of another type makes
        /// the cast throw.
        /// </summary>
        public static CERTIFICATE GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return (apartment == null) ? (CERTIFICATE)BaseObject.GetInstance(_Entity, isNew)
                                       : (CERTIFICATE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Uses the same routing as the overload above, but passes a primary key instead of the
        /// isNew flag.
        /// </summary>
        public static CERTIFICATE GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return (apartment == null) ? (CERTIFICATE)BaseObject.GetInstance(_Entity, primaryKey)
                                       : (CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        #region Статические переменные

        /// <summary>
        /// Step keys built once from the name constants, for calls that take a StepString rather
        /// than a plain name.
        /// </summary>
        public static readonly StepString siaCertificateID = new StepString(aCertificateID);
        public static readonly StepString siaNumber = new StepString(aNumber);
        public static readonly StepString siaIssueDate = new StepString(aIssueDate);
        public static readonly StepString siaIssuerName = new StepString(aIssuerName);
        public static readonly StepString sichCertificateType = new StepString(chCertificateType);
        public static readonly StepString sipWorker = new StepString(pWorker);

        #endregion
    }
}
