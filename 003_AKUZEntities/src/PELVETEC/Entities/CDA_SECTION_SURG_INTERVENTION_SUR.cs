namespace AKUZ.Entities
{
/// <summary>
/// CDA_SECTION_SURG_INTERVENTION_SUR
/// Хирургические операции
/// </summary>
    [System.Serializable]
    public class CDA_SECTION_SURG_INTERVENTION_SUR: AKUZDataObject
    {
        /// <summary>
        /// Описание операции
        /// </summary>
        public const string aSurDescription = "SurDescription";
        /// <summary>
        /// Количество тампонов
        /// </summary>
        public const string aWipeCount = "WipeCount";
        /// <summary>
        /// Количество инструментов
        /// </summary>
        public const string aInstrumentCount = "InstrumentCount";
        /// <summary>
        /// Объем кровопотери
        /// </summary>
        public const string aBloodLoss = "BloodLoss";
        /// <summary>
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public const string aCdaSectionSurgInterventionSurID = "CdaSectionSurgInterventionSurID";
        /// <summary>
        /// Use this key name exactly as it stands. The Fields lookup and sipEhrRus5p7qt9v2nb depend
        /// on the same text.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        /// <summary>
        /// Link to the parent protocol. The key text is shared with the Fields lookup and
        /// sipCdaSurgInterventionProtocol.
        /// </summary>
        public const string pCdaSurgInterventionProtocol = "CdaSurgInterventionProtocol";
        /// <summary>
        /// Инструменты и оборудование
        /// </summary>
        public const string cCdaSurgInterventionSurEquipments = "CdaSurgInterventionSurEquipments";
        /// <summary>
        /// Имплантируемые приспособления (устройства)
        /// </summary>
        public const string cCdaSurgInterventionSurDevices = "CdaSurgInterventionSurDevices";
        /// <summary>
        /// Патологоанатомические признаки
        /// </summary>
        public const string cCdaSurgInterventionSurPathologys = "CdaSurgInterventionSurPathologys";
        /// <summary>
        /// Тканевые биоматериалы для трансплантации
        /// </summary>
        public const string cCdaSurgInterventionSurBiomaterials = "CdaSurgInterventionSurBiomaterials";
        /// <summary>
        /// Осложнения хирургического вмешательства
        /// </summary>
        public const string cCdaSurgInterventionSurComplications = "CdaSurgInterventionSurComplications";
        /// <summary>
        /// Анестезиологическое пособие в ходе хирургического вмешательства
        /// </summary>
        public const string cCdaSurgInterventionSurAnesthesias = "CdaSurgInterventionSurAnesthesias";
        /// <summary>
        /// Расход медикаментов
        /// </summary>
        public const string cCdaSurgInterventionsSurConsumabless = "CdaSurgInterventionsSurConsumabless";
        /// <summary>
        /// Представление объекта в UI
        /// </summary>
        public const string ObjectDescription = "Хирургические операции";
        /// <summary>
        /// Сущность
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_SURG_INTERVENTION_SUR";
        /// <summary>
        /// Создание объекта
        /// </summary>
        public CDA_SECTION_SURG_INTERVENTION_SUR(): base("AKUZ.CDA_SECTION_SURG_INTERVENTION_SUR")
        {
        }

        /// <summary>
        /// Создание объекта
        /// </summary>
        /// <param name="DataName">Имя объекта</param>
        protected CDA_SECTION_SURG_INTERVENTION_SUR(string DataName): base(DataName)
        {
        }
		/// <summary>
        /// Вызывается при загрузке данных БД
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_SUR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}

        /// <summary>
        /// Десириализация
        /// </summary>
        protected CDA_SECTION_SURG_INTERVENTION_SUR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {

        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // This must construct this class. GetInstance casts whatever the kernel returns, so
            // any other type would throw there.
            return new CDA_SECTION_SURG_INTERVENTION_SUR(od, apartment, pkValue);
        }

        /// <summary>
        /// Получение объекта
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // DataName is handed to the protected constructor so the blank copy keeps the same
            // entity name.
            return new CDA_SECTION_SURG_INTERVENTION_SUR(DataName);
        }

        /// <summary>
        /// SurDescription
        /// Описание операции
        /// </summary>
        public PriteTra.Common.Fields.StringField SurDescription
        {
            // Only a getter is provided because the field object is never replaced. Reads and
            // writes go through the field's own value.
            get { return (PriteTra.Common.Fields.StringField)this.Fields[aSurDescription]; }
        }
        
        /// <summary>
        /// WipeCount
        /// Количество тампонов
        /// </summary>
        public PriteTra.Common.Fields.IntField WipeCount
        {
            // The count lives in an IntField. Callers change it through the field, not by
            // assigning the property.
            get { return (PriteTra.Common.Fields.IntField)this.Fields[aWipeCount]; }
        }
        
        /// <summary>
        /// InstrumentCount
        /// Количество инструментов
        /// </summary>
        public PriteTra.Common.Fields.IntField InstrumentCount
        {
            // Same pattern as WipeCount: the property returns the field, and the stored number is
            // held inside it.
            get { return (PriteTra.Common.Fields.IntField)this.Fields[aInstrumentCount]; }
        }
        
        /// <summary>
        /// BloodLoss
        /// Объем кровопотери
        /// </summary>
        public PriteTra.Common.Fields.IntField BloodLoss
        {
            // The getter casts to IntField, so the field registered under "BloodLoss" must be of
            // that type or the getter throws.
            get { return (PriteTra.Common.Fields.IntField)this.Fields[aBloodLoss]; }
        }
        
        /// <summary>
        /// CdaSectionSurgInterventionSurID
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaSectionSurgInterventionSurID
        {
            // The identifier field is exposed read-only. Its value is read and written only
            // through the returned GuidField.
            get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionSurgInterventionSurID]; }
        }
        
        /// <summary>
        /// EhrRus5p7qt9v2nb
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
		    // The stored Value is cast to EHR.Entities.EHR_RUS_5P7QT9V2NB. Null passes through as
		    // null, and a Value of any other type throws.
		    get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
            // The setter does no type check of its own. Whatever is assigned is what the getter
            // will later try to cast.
            set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }
        
        /// <summary>
        /// CdaSurgInterventionProtocol
        /// </summary>
        public CDA_SURG_INTERVENTION_PROTOCOL CdaSurgInterventionProtocol
        {
		    // Returns null when no protocol is linked. Callers must check for null before reading
		    // through it.
		    get { return (CDA_SURG_INTERVENTION_PROTOCOL)this.Fields[pCdaSurgInterventionProtocol].Value; }
            set { this.Fields[pCdaSurgInterventionProtocol].Value = value; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurEquipments
        /// Инструменты и оборудование
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurEquipments
        {
            // Child lists are returned as the field object, so rows added to it belong to this
            // record.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurEquipments]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurDevices
        /// Имплантируемые приспособления (устройства)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurDevices
        {
            // The cast requires the field under this key to be a ChildList. Any other field type
            // throws InvalidCastException.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurDevices]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurPathologys
        /// Патологоанатомические признаки
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurPathologys
        {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurPathologys]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurBiomaterials
        /// Тканевые биоматериалы для трансплантации
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurBiomaterials
        {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurBiomaterials]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurComplications
        /// Осложнения хирургического вмешательства
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurComplications
        {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurComplications]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionSurAnesthesias
        /// Анестезиологическое пособие в ходе хирургического вмешательства
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionSurAnesthesias
        {
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionSurAnesthesias]; }
        }
        
        /// <summary>
        /// CdaSurgInterventionsSurConsumabless
        /// Расход медикаментов
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaSurgInterventionsSurConsumabless
        {
            // The key keeps the spelling "CdaSurgInterventionsSurConsumabless", which differs from
            // its sibling keys. It must match the Fields key and the StepString below exactly.
            get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaSurgInterventionsSurConsumabless]; }
        }
        
      /// <summary>
        /// Создает экземпляр класса со свежесгенерированным идентификатором
        /// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_SUR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Calling with no arguments or with a bool selects this overload. A key typed as
            // object goes to the primary-key overload instead.
            if(apartment == null)
                return (CDA_SECTION_SURG_INTERVENTION_SUR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (CDA_SECTION_SURG_INTERVENTION_SUR)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Создает экземпляр класса по первичному ключу
        /// </summary>
        public static CDA_SECTION_SURG_INTERVENTION_SUR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // The key is taken as object and passed on untouched. If the returned object is not
            // this class, the cast throws.
            if(apartment == null)
                return (CDA_SECTION_SURG_INTERVENTION_SUR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_SECTION_SURG_INTERVENTION_SUR)apartment.GetInstance(_Entity, primaryKey);
        }

        #region Шаги выражения для StepString
        /// <summary>
        /// SurDescription
        /// Описание операции
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaSurDescription = new PriteTra.Expression.StepString("SurDescription");
        /// <summary>
        /// WipeCount
        /// Количество тампонов
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaWipeCount = new PriteTra.Expression.StepString("WipeCount");
        /// <summary>
        /// InstrumentCount
        /// Количество инструментов
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaInstrumentCount = new PriteTra.Expression.StepString("InstrumentCount");
        /// <summary>
        /// BloodLoss
        /// Объем кровопотери
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaBloodLoss = new PriteTra.Expression.StepString("BloodLoss");
        /// <summary>
        /// CdaSectionSurgInterventionSurID
        /// Идентификатор раздела хирургические вмешательства и услуги
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaSectionSurgInterventionSurID = new PriteTra.Expression.StepString("CdaSectionSurgInterventionSurID");
        /// <summary>
        /// EhrRus5p7qt9v2nb
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString("EhrRus5p7qt9v2nb");
        /// <summary>
        /// CdaSurgInterventionProtocol
        /// </summary>
        public static readonly PriteTra.Expression.StepString sipCdaSurgInterventionProtocol = new PriteTra.Expression.StepString("CdaSurgInterventionProtocol");
        /// <summary>
        /// CdaSurgInterventionSurEquipments
        /// Инструменты и оборудование
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurEquipments = new PriteTra.Expression.StepString("CdaSurgInterventionSurEquipments");
        /// <summary>
        /// CdaSurgInterventionSurDevices
        /// Имплантируемые приспособления (устройства)
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurDevices = new PriteTra.Expression.StepString("CdaSurgInterventionSurDevices");
        /// <summary>
        /// CdaSurgInterventionSurPathologys
        /// Патологоанатомические признаки
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurPathologys = new PriteTra.Expression.StepString("CdaSurgInterventionSurPathologys");
        /// <summary>
        /// CdaSurgInterventionSurBiomaterials
        /// Тканевые биоматериалы для трансплантации
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurBiomaterials = new PriteTra.Expression.StepString("CdaSurgInterventionSurBiomaterials");
        /// <summary>
        /// CdaSurgInterventionSurComplications
        /// Осложнения хирургического вмешательства
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurComplications = new PriteTra.Expression.StepString("CdaSurgInterventionSurComplications");
        /// <summary>
        /// CdaSurgInterventionSurAnesthesias
        /// Анестезиологическое пособие в ходе хирургического вмешательства
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionSurAnesthesias = new PriteTra.Expression.StepString("CdaSurgInterventionSurAnesthesias");
        /// <summary>
        /// CdaSurgInterventionsSurConsumabless
        /// Расход медикаментов
        /// </summary>
        public static readonly PriteTra.Expression.StepString sicCdaSurgInterventionsSurConsumabless = new PriteTra.Expression.StepString("CdaSurgInterventionsSurConsumabless");
        #endregion 
    } 
}
