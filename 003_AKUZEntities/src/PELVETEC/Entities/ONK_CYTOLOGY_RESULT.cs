/*
 * Defines the diagnostic cytology result as a thin subclass of ONK_CYTOLOGY_RESULT_BASE that adds
 * no fields of its own. Every attribute, reference and default comes from the base. This class
 * supplies only its entity name, its constructors, the KernelGetObject overrides that produce this
 * type, and typed GetInstance helpers.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using System.Linq.Expressions;

namespace AKUZ.Entities
{
/// <summary>
/// Результат цитологического диагностического исследования
///     на базе PELVETEC.ONK_CYTOLOGY_RESULT_BASE
/// </summary>
    [Serializable]
    public class ONK_CYTOLOGY_RESULT : ONK_CYTOLOGY_RESULT_BASE
    {
        public const string ObjectDescription = "Результат цитологического диагностического исследования";
        /// <summary>
        /// Entity name used by GetInstance; it must match the literal in the public constructor.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_CYTOLOGY_RESULT";

        public ONK_CYTOLOGY_RESULT()
            :base("AKUZ.ONK_CYTOLOGY_RESULT")
        {

        }

        protected ONK_CYTOLOGY_RESULT(String DataName)
            : base(DataName)
        {

        }

        protected ONK_CYTOLOGY_RESULT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        protected ONK_CYTOLOGY_RESULT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Without this override the inherited version would return an ONK_CYTOLOGY_RESULT_BASE
        /// instead of this type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_CYTOLOGY_RESULT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_CYTOLOGY_RESULT(this.DataName);
        }

        public static ONK_CYTOLOGY_RESULT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (ONK_CYTOLOGY_RESULT)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static ONK_CYTOLOGY_RESULT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_RESULT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (ONK_CYTOLOGY_RESULT)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        /// <summary>
        /// Only calls the base, which sets RecordDate to the current date and Post to the current
        /// post.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

        }
    }
}
