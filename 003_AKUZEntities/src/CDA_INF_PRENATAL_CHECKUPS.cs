// Entity: AKUZ.CDA_INF_PRENATAL_CHECKUPS
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Информация о предродовых осмотрах, исследованиях и процедурах
    /// </summary>
    [System.SerializableAttribute]
    public class CDA_INF_PRENATAL_CHECKUPS : AKUZDataObject {
        /// <summary>
        /// The a-prefixed key names the identifier field, and the property below casts the Fields
        /// entry itself to GuidField.
        /// </summary>
        public const string aCdaInfPrenatalCheckupsID = "CdaInfPrenatalCheckupsID";
        /// <summary>
        /// Key of the BIRTH_HISTORY_PROTOCOL reference. Unlike a-prefixed keys, p- and l-prefixed
        /// entries are reached through the field's Value and cast to the entity class.
        /// </summary>
        public const string pBirthHistoryProtocol = "BirthHistoryProtocol";
        /// <summary>
        /// Key of the CDA_RESEARCH_PROCEDURES reference, which is listed as required and is also
        /// validated on its own whenever it is set.
        /// </summary>
        public const string lCdaResearchProcedures = "CdaResearchProcedures";
        /// <summary>
        /// Key of the child collection, whose Fields entry is cast straight to ChildList.
        /// </summary>
        public const string cCdaExaminationSpecialists = "CdaExaminationSpecialists";
        #region Constants

        /// <summary>Описание объекта "Информация о предродовых осмотрах, исследованиях и процедурах"</summary>
        public const string ObjectDescription = "Информация о предродовых осмотрах, исследованиях и процедурах";

        /// <summary>Имя типа сущности "Информация о предродовых осмотрах, исследованиях и процедурах"</summary>
        public const string _Entity = "AKUZ.CDA_INF_PRENATAL_CHECKUPS";

        #endregion

        #region Constructors

        /// <summary>
        /// Создание нового объекта класса CDA_INF_PRENATAL_CHECKUPS
        /// </summary>
        public CDA_INF_PRENATAL_CHECKUPS() : 
                base("AKUZ.CDA_INF_PRENATAL_CHECKUPS") {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INF_PRENATAL_CHECKUPS
        /// </summary>
        protected CDA_INF_PRENATAL_CHECKUPS(string DataName) : 
                base(DataName) {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INF_PRENATAL_CHECKUPS
        /// </summary>
        protected CDA_INF_PRENATAL_CHECKUPS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        #endregion
        
        #region Deserialization

        /// <summary>
        ///  Десериализация объекта класса CDA_INF_PRENATAL_CHECKUPS
        /// </summary>
        protected CDA_INF_PRENATAL_CHECKUPS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )  : base(info, context) {}

        #endregion

        #region Clone methods

        /// <summary>
        /// Lets the base class create objects of this concrete class, rather than a plain
        /// AKUZDataObject, from a description, an apartment and a primary key value.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes the current DataName on, so an instance built under another data name through the
        /// protected constructor gives a new object with that same name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS(base.DataName);
        }

        #endregion

        /// <summary>
        /// Returns the field object, not its value. No setter is declared, so the GUID is read and
        /// written through the returned GuidField.
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaInfPrenatalCheckupsID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaInfPrenatalCheckupsID]));
            }
        }
        
        /// <summary>
        /// The getter casts the field's Value to BIRTH_HISTORY_PROTOCOL, and the setter hands the
        /// given object to the field as is.
        /// </summary>
        public BIRTH_HISTORY_PROTOCOL BirthHistoryProtocol {
            get {
                return ((BIRTH_HISTORY_PROTOCOL)(this.Fields[pBirthHistoryProtocol].Value));
            }
            set {
                this.Fields[pBirthHistoryProtocol].Value = value;
            }
        }
        
        /// <summary>
        /// When this reference is null, InternalValidate skips validating it.
        /// </summary>
        public CDA_RESEARCH_PROCEDURES CdaResearchProcedures {
            get {
                return ((CDA_RESEARCH_PROCEDURES)(this.Fields[lCdaResearchProcedures].Value));
            }
            set {
                this.Fields[lCdaResearchProcedures].Value = value;
            }
        }
        
        /// <summary>
        /// The Count of this list decides in InternalValidate whether the children are validated at
        /// all.
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaExaminationSpecialists {
            get {
                return ((PriteTra.Common.Collections.ChildList)(this.Fields[cCdaExaminationSpecialists]));
            }
        }

        /// <summary>
        /// Получение объекта CDA_INF_PRENATAL_CHECKUPS
        /// </summary>
        /// <param name="isNew">Получать новый объект или ссылку на существующий (по-умолчанию true)</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INF_PRENATAL_CHECKUPS</returns>
        public static CDA_INF_PRENATAL_CHECKUPS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Without an apartment the static BaseObject factory is used, otherwise the
            // apartment's own factory. Both get _Entity, and the result is cast to this class.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(apartment.GetInstance(_Entity, isNew)));
            }
        }
      
        
        /// <summary>
        /// Получение объекта CDA_INF_PRENATAL_CHECKUPS по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INF_PRENATAL_CHECKUPS</returns>
        public static CDA_INF_PRENATAL_CHECKUPS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Chosen over the bool overload whenever the argument's static type is not bool, for
            // example a Guid key.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        /// <summary>
        /// The si-prefixed steps repeat the attribute names as path steps. Their second letter
        /// matches the prefix of the constant with the same name.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaInfPrenatalCheckupsID = new PriteTra.Expression.StepString("CdaInfPrenatalCheckupsID");
        
        public static readonly PriteTra.Expression.StepString sipBirthHistoryProtocol = new PriteTra.Expression.StepString("BirthHistoryProtocol");
        
        public static readonly PriteTra.Expression.StepString silCdaResearchProcedures = new PriteTra.Expression.StepString("CdaResearchProcedures");
        
        public static readonly PriteTra.Expression.StepString sicCdaExaminationSpecialists = new PriteTra.Expression.StepString("CdaExaminationSpecialists");

        /// <summary>
        /// Paths are added to the base list only for a ValidationContext. Any other context gets
        /// the base list unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
            //begin-custom-code
            if (context is PriteTra.ValidationContext) {
                // InternalValidate reads this reference and validates the object it points to.
                res.Add(AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS.silCdaResearchProcedures);
                // The attributes the AKUZ.CDA_EXAMINATION_SPECIALIST entity requires for the same
                // context go into the collection obtained for the child step, not into res at top
                // level.
                res.GetCollection(AKUZ.Entities.CDA_INF_PRENATAL_CHECKUPS.sicCdaExaminationSpecialists)
                    .Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_EXAMINATION_SPECIALIST", context));
            }
            //end-custom-code
            return res;
        }

        /// <summary>
        /// Runs the base checks first, then the children only when the list has entries, then the
        /// research procedures only when set. An empty list and a null reference add nothing here.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            PriteTra.Common.ValidateErrorsCollection res = base.InternalValidate(context);
            //begin-custom-code
            if (CdaExaminationSpecialists.Count > 0)
               Validate(context, sicCdaExaminationSpecialists, res);
            
            if (CdaResearchProcedures != null) {
                // The related object's own errors are merged into res through Join, so one
                // collection reports both.
                res.Join(CdaResearchProcedures.Validate(context));
            }
            //end-custom-code
            return res;
        }
    }
}
