/*
 * Describes the referral for cytology of material from a preventive gynaecological examination or
 * screening, extending the route base with a last-menstruation date, an integer Menopause field
 * and a ScrapingReceived choice. Properties return typed field objects from the inherited Fields
 * collection by the string keys declared first. GetInstance builds or loads instances through
 * BaseObject or a given Apartment, and Initialize fills the defaults after the base has run.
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
/// Направление на цитологическое исследование материала, полученного при профилактическом гинекологическом осмотре, скрининге
///     на базе PELVETEC.ONK_CYTOLOGY_ROUTE_BASE
/// </summary>
    [Serializable]
    public class ONK_CYTOLOGY_PROF_ROUTE : ONK_CYTOLOGY_ROUTE_BASE
    {
        public const string aLastMenstruationDate = "LastMenstruationDate"; // Дата последней менструации
        public const string aMenopause = "Menopause"; // Менопауза
        /// <summary>
        /// Key for the ScrapingReceived choice; its codes 1, 2 and 4 are listed in
        /// _ScrapingReceived.
        /// </summary>
        public const string chScrapingReceived = "ScrapingReceived"; // Получен соскоб
        public const string ObjectDescription = "Направление на цитологическое исследование материала, полученного при профилактическом гинекологическом осмотре, скрининге";
        /// <summary>
        /// Entity name used by both GetInstance overloads; the public constructor repeats it as its
        /// own literal, so both must change together.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_CYTOLOGY_PROF_ROUTE";

        public ONK_CYTOLOGY_PROF_ROUTE()
            :base("AKUZ.ONK_CYTOLOGY_PROF_ROUTE")
        {

        }

        protected ONK_CYTOLOGY_PROF_ROUTE(String DataName)
            : base(DataName)
        {

        }

        protected ONK_CYTOLOGY_PROF_ROUTE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        protected ONK_CYTOLOGY_PROF_ROUTE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Creates this subclass rather than a route base object for the given description,
        /// apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_CYTOLOGY_PROF_ROUTE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_CYTOLOGY_PROF_ROUTE(this.DataName);
        }

        /// <summary>
        /// Дата последней менструации
        /// </summary>
        public DateTimeField LastMenstruationDate
        {
            get
            {
                return ((DateTimeField)this.Fields[aLastMenstruationDate]);
            }

        }

        /// <summary>
        /// Менопауза
        /// </summary>
        public IntField Menopause
        {
            get
            {
                // Read as an IntField; the cast throws InvalidCastException if the field
                // registered under this key has another type.
                return ((IntField)this.Fields[aMenopause]);
            }

        }

        /// <summary>
        /// Получен соскоб
        /// </summary>
        public ChoiceField ScrapingReceived
        {
            get
            {
                return ((ChoiceField)this.Fields[chScrapingReceived]);
            }
        }

        /// <summary>
        /// With no apartment the static BaseObject.GetInstance is used, otherwise the apartment's
        /// own GetInstance; the result is cast to this type, and a null result stays null.
        /// </summary>
        public static ONK_CYTOLOGY_PROF_ROUTE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_PROF_ROUTE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (ONK_CYTOLOGY_PROF_ROUTE)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static ONK_CYTOLOGY_PROF_ROUTE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_PROF_ROUTE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (ONK_CYTOLOGY_PROF_ROUTE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #region Констаты и битовые флаги

        public static readonly PriteTra.Expression.StepString siaLastMenstruationDate = new PriteTra.Expression.StepString("LastMenstruationDate");
        public static readonly PriteTra.Expression.StepString siaMenopause = new PriteTra.Expression.StepString("Menopause");
        /// <summary>
        /// Codes are powers of two (1, 2, 4), and 0 is none of them.
        /// </summary>
        public static class _ScrapingReceived
        {
            public const Int32 _1 = 1; // Возможно
            public const Int32 _2 = 2; // Невозможно
            public const Int32 _4 = 4; // За пределами достижимости
        }
        public static readonly PriteTra.Expression.StepString sichScrapingReceived = new PriteTra.Expression.StepString("ScrapingReceived");
        #endregion


        /// <summary>
        /// base.Initialize runs first, so the two assignments here are the values left in place
        /// even if the base also sets these fields.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Sets the inherited MaterialGetType field to 2 for this kind of referral.
            this.MaterialGetType.Value = 2;
            // ScrapingReceived starts at 0, which matches none of the codes in _ScrapingReceived.
            this.ScrapingReceived.Value = 0;
        }
    }
}
