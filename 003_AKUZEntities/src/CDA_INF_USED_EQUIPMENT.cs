// Entity: AKUZ.CDA_INF_USED_EQUIPMENT
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities {
    /// <summary>
    /// Информация об использованном оборудовании и расходных материалах
    /// </summary>
    [System.SerializableAttribute]
    public class CDA_INF_USED_EQUIPMENT : AKUZDataObject {
        /// <summary>
        /// This class has no GetRequiredAttributes or InternalValidate override, so its validation
        /// uses only the base rules. Each constant keys this.Fields and must stay equal to the name
        /// in the matching StepString below.
        /// </summary>
        public const string aCdaInfUsedEquipmentID = "CdaInfUsedEquipmentID";
        public const string aUsedAnalyzer = "UsedAnalyzer";
        public const string pCdaLabParamCoding = "CdaLabParamCoding";
        #region Constants

        /// <summary>Описание объекта "Информация об использованном оборудовании и расходных материалах"</summary>
        public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";

        /// <summary>Имя типа сущности "Информация об использованном оборудовании и расходных материалах"</summary>
        public const string _Entity = "AKUZ.CDA_INF_USED_EQUIPMENT";

        #endregion

        #region Constructors

        /// <summary>
        /// Создание нового объекта класса CDA_INF_USED_EQUIPMENT
        /// </summary>
        public CDA_INF_USED_EQUIPMENT() : 
                base("AKUZ.CDA_INF_USED_EQUIPMENT") {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INF_USED_EQUIPMENT
        /// </summary>
        protected CDA_INF_USED_EQUIPMENT(string DataName) : 
                base(DataName) {
        }


        /// <summary>
        /// Создание нового объекта класса CDA_INF_USED_EQUIPMENT
        /// </summary>
        protected CDA_INF_USED_EQUIPMENT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        #endregion
        
        #region Deserialization

        /// <summary>
        ///  Десериализация объекта класса CDA_INF_USED_EQUIPMENT
        /// </summary>
        protected CDA_INF_USED_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )  : base(info, context) {}

        #endregion

        #region Clone methods

        /// <summary>
        /// Lets the base class create objects of this concrete type, so objects built by the
        /// framework can be cast to CDA_INF_USED_EQUIPMENT.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new AKUZ.Entities.CDA_INF_USED_EQUIPMENT(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject() {
            // Reuses the current DataName, so an object created under a non-default data name
            // keeps it.
            return new AKUZ.Entities.CDA_INF_USED_EQUIPMENT(base.DataName);
        }

        #endregion

        public PriteTra.Common.Fields.GuidField CdaInfUsedEquipmentID {
            get {
                return ((PriteTra.Common.Fields.GuidField)(this.Fields[aCdaInfUsedEquipmentID]));
            }
        }
        
        /// <summary>
        /// Returns the field object, not its text. Read or write the value through the StringField.
        /// </summary>
        public PriteTra.Common.Fields.StringField UsedAnalyzer {
            get {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aUsedAnalyzer]));
            }
        }
        
        /// <summary>
        /// The getter casts Value, so a stored object of another type throws InvalidCastException.
        /// A null Value comes back as null.
        /// </summary>
        public CDA_LAB_PARAM_CODING CdaLabParamCoding {
            get {
                return ((CDA_LAB_PARAM_CODING)(this.Fields[pCdaLabParamCoding].Value));
            }
            set {
                this.Fields[pCdaLabParamCoding].Value = value;
            }
        }

        /// <summary>
        /// Получение объекта CDA_INF_USED_EQUIPMENT
        /// </summary>
        /// <param name="isNew">Получать новый объект или ссылку на существующий (по-умолчанию true)</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INF_USED_EQUIPMENT</returns>
        public static CDA_INF_USED_EQUIPMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
            // Without an apartment the static factory is used. With isNew false, the call asks for
            // a reference to an existing object, as the parameter description states.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INF_USED_EQUIPMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            else {
                return ((AKUZ.Entities.CDA_INF_USED_EQUIPMENT)(apartment.GetInstance(_Entity, isNew)));
            }
        }
      
        
        /// <summary>
        /// Получение объекта CDA_INF_USED_EQUIPMENT по указанному первичному ключу
        /// </summary>
        /// <param name="primaryKey">Первичный ключ объекта</param>
        /// <param name="apartment">Квартира, из которой будет выбран объект (по-умолчанию текущая)</param>
        /// <returns>Объект CDA_INF_USED_EQUIPMENT</returns>
        public static CDA_INF_USED_EQUIPMENT GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
            // Makes the same apartment choice as the overload above, but looks the object up by
            // primaryKey instead.
            if (apartment == null) {
                return ((AKUZ.Entities.CDA_INF_USED_EQUIPMENT)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            else {
                return ((AKUZ.Entities.CDA_INF_USED_EQUIPMENT)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }

        public static readonly PriteTra.Expression.StepString siaCdaInfUsedEquipmentID = new PriteTra.Expression.StepString("CdaInfUsedEquipmentID");
        
        public static readonly PriteTra.Expression.StepString siaUsedAnalyzer = new PriteTra.Expression.StepString("UsedAnalyzer");
        
        public static readonly PriteTra.Expression.StepString sipCdaLabParamCoding = new PriteTra.Expression.StepString("CdaLabParamCoding");
    }
}
