/*
 * Defines the data object for the entity AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT, which has three
 * Guid attributes, a send date and a two-value choice. Field values live in the inherited Fields
 * collection, keyed by the a/ch name constants, and each typed property casts the entry for its
 * key. The static GetInstance overloads obtain instances either from the inherited lookup or from
 * a given Apartment, and the KernelGetObject overrides build this concrete class for them. The
 * StepString fields wrap the same names for building queries.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// Properties and query steps in this class all refer to attributes through the name constants
    /// declared first, so a renamed attribute needs only its constant changed.
    /// </summary>
    [Serializable]
    public class DORVEZO_MARKED_DIAGNOSTICS_RESULT : AKUZDataObject {
        #region Имена атрибутов
        /// <summary>
        /// DorvezoMarkedDiagnosticsResultID
        /// </summary>
        public const string aDorvezoMarkedDiagnosticsResultID = "DorvezoMarkedDiagnosticsResultID";

        /// <summary>
        /// ResearchId
        /// </summary>
        public const string aResearchId = "ResearchId";

        /// <summary>
        /// DateSend
        /// </summary>
        public const string aDateSend = "DateSend";

        /// <summary>
        /// RequestVCSNID
        /// </summary>
        public const string aRequestVCSNID = "RequestVCSNID";

        /// <summary>
        /// ResearchType
        /// </summary>
        public const string chResearchType = "ResearchType";
        #endregion

        #region Описание объекта
        /// <summary>
        /// Отметка об отправки
        /// </summary>
        public const string ObjectDescription = "Отметка об отправки";
        /// <summary>
        /// AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT
        /// </summary>
        public const string _Entity = "AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT";
        #endregion

        #region МЕТОДЫ
        /// <summary>
        /// Passes the literal entity name, the same text as _Entity, so an object made with new is
        /// bound to this entity.
        /// </summary>
        public DORVEZO_MARKED_DIAGNOSTICS_RESULT ()               
          : base ("AKUZ.DORVEZO_MARKED_DIAGNOSTICS_RESULT") {
        }
        /// <summary>
        /// KernelGetObject() calls this constructor to make a new object that carries this object's
        /// DataName.
        /// </summary>
        protected DORVEZO_MARKED_DIAGNOSTICS_RESULT (string DataName)
          : base (DataName) {
        }
        /// <summary>
        /// Builds an object for a description, an apartment and a primary-key value, as
        /// KernelGetObject does.
        /// </summary>
        protected DORVEZO_MARKED_DIAGNOSTICS_RESULT (IObjectDescription od, Apartment apartment, object pkValue)
          : base (od, apartment, pkValue) {
        }
        protected DORVEZO_MARKED_DIAGNOSTICS_RESULT (SerializationInfo info, StreamingContext context)
          : base (info, context) {
        }
    
        /// <summary>
        /// Метод для размещения кода создания класса на основе другого объекта
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
        // Returning this class, not a base object, is what lets the casts in GetInstance succeed
        // for objects built from a description and key.
        return new DORVEZO_MARKED_DIAGNOSTICS_RESULT(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Метод для размещения кода создания класса
        /// </summary>
        protected override BaseObject KernelGetObject() {
        // The new object gets this object's DataName rather than the fixed entity string.
        return new DORVEZO_MARKED_DIAGNOSTICS_RESULT(DataName);
        }
        #endregion

        #region Доступ к полям объекта
        #region DorvezoMarkedDiagnosticsResultID
        public GuidField DorvezoMarkedDiagnosticsResultID {
            // The cast assumes a GuidField is stored under this name; any other field type there
            // throws InvalidCastException.
            get { return (GuidField)Fields[aDorvezoMarkedDiagnosticsResultID]; }
        }
        #endregion
        #region ResearchId
        public GuidField ResearchId {
            get { return (GuidField)Fields[aResearchId]; }
        }
        #endregion
        #region DateSend
        public DateTimeField DateSend {
            get { return (DateTimeField)Fields[aDateSend]; }
        }
        #endregion
        #region RequestVCSNID
        public GuidField RequestVCSNID {
            get { return (GuidField)Fields[aRequestVCSNID]; }
        }
        #endregion
        #region ResearchType
        /// <summary>
        /// The choice holds one of the integers declared in _ResearchType.
        /// </summary>
        public ChoiceField ResearchType {
            get { return (ChoiceField)Fields[chResearchType]; }
        }
        #endregion
        #endregion

        #region Статические методы
        /// <summary>
        /// A call with no arguments binds here with isNew true, while null or any non-bool argument
        /// binds to the primary-key overload.
        /// </summary>
        public static DORVEZO_MARKED_DIAGNOSTICS_RESULT GetInstance(bool isNew = true, Apartment apartment = null) {
            if (apartment == null) {
                // Without an apartment, the inherited static lookup by entity name is used, and
                // the cast requires it to return this class.
                return (DORVEZO_MARKED_DIAGNOSTICS_RESULT)GetInstance(_Entity, isNew);
            } else {
                // With an apartment, the object is requested from that apartment instead.
                return (DORVEZO_MARKED_DIAGNOSTICS_RESULT)apartment.GetInstance(_Entity, isNew);
            }
        }

        /// <summary>
        ///  инициализация объекта по первичному ключу
        /// </summary>
        public static DORVEZO_MARKED_DIAGNOSTICS_RESULT GetInstance (object primaryKey, Apartment apartment = null) {
            // The key is passed with _Entity to the same two sources, chosen by whether an
            // apartment was given.
            if (apartment == null) {
                return (DORVEZO_MARKED_DIAGNOSTICS_RESULT) GetInstance(_Entity, primaryKey);
            } else {
                return (DORVEZO_MARKED_DIAGNOSTICS_RESULT) apartment.GetInstance(_Entity, primaryKey);
            }
        }

        #endregion

        #region Элементы для построения запросов

        #region DorvezoMarkedDiagnosticsResultID
        /// <summary>
        /// DorvezoMarkedDiagnosticsResultID
        /// </summary>
        public static readonly StepString siaDorvezoMarkedDiagnosticsResultID = new StepString(aDorvezoMarkedDiagnosticsResultID);
        #endregion
        #region ResearchId
        /// <summary>
        /// ResearchId
        /// </summary>
        public static readonly StepString siaResearchId = new StepString(aResearchId);
        #endregion
        #region DateSend
        /// <summary>
        /// DateSend
        /// </summary>
        public static readonly StepString siaDateSend = new StepString(aDateSend);
        #endregion
        #region RequestVCSNID
        /// <summary>
        /// RequestVCSNID
        /// </summary>
        public static readonly StepString siaRequestVCSNID = new StepString(aRequestVCSNID);
        #endregion
        #region ResearchType
        /// <summary>
        /// ResearchType
        /// </summary>
        public static readonly StepString sichResearchType = new StepString(chResearchType);
        #region ResearchType
        /// <summary>
        /// Integer values for the ResearchType choice; each constant is named after its value.
        /// </summary>
        public static class _ResearchType {
            public const int _2 = 2;
            public const int _1 = 1;
        }
        #endregion
        #endregion
        #endregion
    }
}
