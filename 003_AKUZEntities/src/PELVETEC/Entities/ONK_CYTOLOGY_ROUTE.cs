/*
 * Describes the referral for a diagnostic cytology study, adding to ONK_CYTOLOGY_ROUTE_BASE a
 * first-time flag, complaints-and-anamnesis text and the referring doctor's examination data. Each
 * property returns its typed field from the inherited Fields collection by the key declared at the
 * top. GetInstance creates or loads instances through BaseObject or an Apartment. Initialize sets
 * IsFirst to false after the base defaults.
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
/// Направление на цитологическое диагностическое исследование
///     на базе PELVETEC.ONK_CYTOLOGY_ROUTE_BASE
/// </summary>
    [Serializable]
    public class ONK_CYTOLOGY_ROUTE : ONK_CYTOLOGY_ROUTE_BASE
    {
        /// <summary>
        /// Keys for the three attributes; the sia StepStrings below repeat the same text.
        /// </summary>
        public const string aIsFirst = "IsFirst"; // Впервые
        public const string aAnamnesis = "Anamnesis"; // Жалобы и анамнез
        public const string aExaminationData = "ExaminationData"; // Данные осмотра, диагноз направившего врача

        public const string ObjectDescription = "Направление на цитологическое диагностическое исследование";
        /// <summary>
        /// Entity name used by GetInstance; the public constructor repeats it as its own literal,
        /// so both must change together.
        /// </summary>
        public const string _Entity = "AKUZ.ONK_CYTOLOGY_ROUTE";

        public ONK_CYTOLOGY_ROUTE()
            :base("AKUZ.ONK_CYTOLOGY_ROUTE")
        {

        }

        protected ONK_CYTOLOGY_ROUTE(String DataName)
            : base(DataName)
        {

        }

        protected ONK_CYTOLOGY_ROUTE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {

        }

        protected ONK_CYTOLOGY_ROUTE(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Returns this subclass for the given description, apartment and key, so objects built
        /// through this method are ONK_CYTOLOGY_ROUTE rather than the route base.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new ONK_CYTOLOGY_ROUTE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ONK_CYTOLOGY_ROUTE(this.DataName);
        }

        /// <summary>
        /// Впервые
        /// </summary>
        public BoolField IsFirst
        {
            get
            {
                // IsFirst is a BoolField; the cast throws InvalidCastException if the stored field
                // has another type.
                return ((BoolField)this.Fields[aIsFirst]);
            }

        }

        /// <summary>
        /// Жалобы и анамнез
        /// </summary>
        public StringField Anamnesis
        {
            get
            {
                return ((StringField)this.Fields[aAnamnesis]);
            }

        }

        /// <summary>
        /// Данные осмотра, диагноз направившего врача
        /// </summary>
        public StringField ExaminationData
        {
            get
            {
                return ((StringField)this.Fields[aExaminationData]);
            }

        }

        /// <summary>
        /// With no apartment this uses the static BaseObject.GetInstance, otherwise the apartment's
        /// GetInstance; either way the result is cast to this type, and a null result stays null.
        /// </summary>
        public static ONK_CYTOLOGY_ROUTE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_ROUTE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            }
            else
            {
                return (ONK_CYTOLOGY_ROUTE)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        /// Looks the object up by primary key; a bool argument, or no argument, binds to the isNew
        /// overload instead.
        /// </summary>
        public static ONK_CYTOLOGY_ROUTE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (ONK_CYTOLOGY_ROUTE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (ONK_CYTOLOGY_ROUTE)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #region Констаты и битовые флаги

        public static readonly PriteTra.Expression.StepString siaIsFirst = new PriteTra.Expression.StepString("IsFirst");
        public static readonly PriteTra.Expression.StepString siaAnamnesis = new PriteTra.Expression.StepString("Anamnesis");
        public static readonly PriteTra.Expression.StepString siaExaminationData = new PriteTra.Expression.StepString("ExaminationData");
        #endregion


        /// <summary>
        /// base.Initialize runs first and IsFirst is set to false afterwards, so a new referral
        /// starts marked as not first until the value is changed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.IsFirst.Value = false;
        }
    }
}
