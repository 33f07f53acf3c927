using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
  /// Медицинское оборудование МО
  /// </summary>
  [Serializable]
  public class LPU_MEDICAL_EQUIPMENT : AKUZDataObject {
    /// <summary>
    /// This class adds no required attributes and no validation of its own. Names, numbers, years
    /// and dates are not checked here.
    /// </summary>
    public LPU_MEDICAL_EQUIPMENT() : base(_Entity) {}
    protected LPU_MEDICAL_EQUIPMENT(string DataName) : base(DataName) {}
    /// <summary>
    /// Перегрузка конструктора
    /// </summary>
    /// <param name="od">Описание объекта</param>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="pkValue">значение PrimaryKey</param>
    protected LPU_MEDICAL_EQUIPMENT(IObjectDescription od, Apartment apartment, Object pkValue) :
      base(od, apartment, pkValue) {}
    /// <summary>
    /// Deserialization calls this constructor on the concrete type.
    /// </summary>
    protected LPU_MEDICAL_EQUIPMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
    #region override методы
    /// <summary>
    /// Lets the base return an LPU_MEDICAL_EQUIPMENT when it loads a record by description and
    /// primary key.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new LPU_MEDICAL_EQUIPMENT(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject()
    {
      return new LPU_MEDICAL_EQUIPMENT(this.DataName);
    }
    #endregion
    #region property
    /// <summary>
    /// Attribute properties return the field object itself and have no setter, so values are read
    /// and written through the field. Link properties below get and set the linked object directly.
    /// </summary>
    public GuidField LpuMedicalEquipmentID {
      get { return (GuidField)this.Fields[aLpuMedicalEquipmentID]; }
    }
    public StringField EquipmentName {
      get { return (StringField)this.Fields[aEquipmentName]; }
    }
    public DateTimeField CommissioningDate {
      get { return (DateTimeField)this.Fields[aCommissioningDate]; }
    }
    public StringField EquipmentNumber {
      get { return (StringField)this.Fields[aEquipmentNumber]; }
    }
    public IntField IssueYear {
      get { return (IntField)this.Fields[aIssueYear]; }
    }
    public DateTimeField LastCheckDate {
      get { return (DateTimeField)this.Fields[aLastCheckDate]; }
    }
    /// <summary>
    /// InventoryNumber is an IntField while EquipmentNumber is a StringField, so only the factory
    /// number can hold letters.
    /// </summary>
    public IntField InventoryNumber {
      get { return (IntField)this.Fields[aInventoryNumber]; }
    }
    public StringField MarkAndManufacturer {
      get { return (StringField)this.Fields[aMarkAndManufacturer]; }
    }
    /// <summary>
    /// The getter casts the link's value. Anything other than a PALLIATIVE_MEDICAL_PRODUCT or null
    /// throws InvalidCastException.
    /// </summary>
    public PALLIATIVE_MEDICAL_PRODUCT PalliativeMedicalProduct {
      get { return (PALLIATIVE_MEDICAL_PRODUCT)this.Fields[pPalliativeMedicalProduct].Value; }
      set { this.Fields[pPalliativeMedicalProduct].Value = value; }
    }
    public LPU_MAIN LpuMain {
      get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
      set { this.Fields[pLpuMain].Value = value; }
    }

    #endregion // property
    /// <summary>
    /// Создать экземпляр класса Медицинское оборудование МО с default значениями
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="isNew">true - редактирование, false - добавление</param>
    public static new LPU_MEDICAL_EQUIPMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the instance comes from BaseObject. Otherwise it is created inside the
      // given apartment.
      if (apartment == null)
        return (LPU_MEDICAL_EQUIPMENT)BaseObject.GetInstance(LPU_MEDICAL_EQUIPMENT._Entity, isNew);
      else
        return (LPU_MEDICAL_EQUIPMENT)apartment.GetInstance(LPU_MEDICAL_EQUIPMENT._Entity, isNew);
    }

    /// <summary>
    /// Создать экземпляр класса Медицинское оборудование МО по primary key
    /// </summary>
    /// <param name="apartment">Область видимости объекта</param>
    /// <param name="primaryKey">PrimaryKey искомого объекта</param>
    public static new LPU_MEDICAL_EQUIPMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (LPU_MEDICAL_EQUIPMENT)BaseObject.GetInstance(LPU_MEDICAL_EQUIPMENT._Entity, primaryKey);
      else
        return (LPU_MEDICAL_EQUIPMENT)apartment.GetInstance(LPU_MEDICAL_EQUIPMENT._Entity, primaryKey);
    }
    #region константы
    #region имена аттрибутов
    /// <summary>
    /// имя/сокращение аттрибута "Идентификатор паллиативного мед изделия"
    /// </summary>
    public const string aLpuMedicalEquipmentID = "LpuMedicalEquipmentID";
    /// <summary>
    /// имя/сокращение аттрибута "Название оборудования"
    /// </summary>
    public const string aEquipmentName = "EquipmentName";
    /// <summary>
    /// имя/сокращение аттрибута "Дата ввода в эксплуатацию"
    /// </summary>
    public const string aCommissioningDate = "CommissioningDate";
    /// <summary>
    /// имя/сокращение аттрибута "Заводской номер"
    /// </summary>
    public const string aEquipmentNumber = "EquipmentNumber";
    /// <summary>
    /// имя/сокращение аттрибута "Год выпуска"
    /// </summary>
    public const string aIssueYear = "IssueYear";
    /// <summary>
    /// имя/сокращение аттрибута "Дата последней поверки (регламентная)"
    /// </summary>
    public const string aLastCheckDate = "LastCheckDate";
    /// <summary>
    /// имя/сокращение аттрибута "Инвентарный номер"
    /// </summary>
    public const string aInventoryNumber = "InventoryNumber";
    /// <summary>
    /// имя/сокращение аттрибута "Марка, производитель"
    /// </summary>
    public const string aMarkAndManufacturer = "MarkAndManufacturer";
    #endregion

    #region имена связей

    /// <summary>
    /// имя/сокращение связи "Паллиативное мед. изделие"
    /// </summary>
    public const string pPalliativeMedicalProduct = "PalliativeMedicalProduct";
    /// <summary>
    /// имя/сокращение связи "Паллиативное оборудование МО"
    /// </summary>
    public const string pLpuMain = "LpuMain";
    #endregion

    #region константы объекта
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Медицинское оборудование МО";
    /// <summary>
    /// специальная константа, содержащая описание сущности БД
    /// </summary>
    public const string _Entity = "AKUZ.LPU_MEDICAL_EQUIPMENT";
    #endregion // константы объекта
    #endregion // константы

    #region StepItem
    /// <summary>
    /// Элемент "Идентификатор паллиативного мед изделия"
    /// </summary>
    public static readonly StepString siaLpuMedicalEquipmentID = new StepString(aLpuMedicalEquipmentID);
    /// <summary>
    /// Элемент "Название оборудования"
    /// </summary>
    public static readonly StepString siaEquipmentName = new StepString(aEquipmentName);
    /// <summary>
    /// Элемент "Дата ввода в эксплуатацию"
    /// </summary>
    public static readonly StepString siaCommissioningDate = new StepString(aCommissioningDate);
    /// <summary>
    /// Элемент "Заводской номер"
    /// </summary>
    public static readonly StepString siaEquipmentNumber = new StepString(aEquipmentNumber);
    /// <summary>
    /// Элемент "Год выпуска"
    /// </summary>
    public static readonly StepString siaIssueYear = new StepString(aIssueYear);
    /// <summary>
    /// Элемент "Дата последней поверки (регламентная)"
    /// </summary>
    public static readonly StepString siaLastCheckDate = new StepString(aLastCheckDate);
    /// <summary>
    /// Элемент "Инвентарный номер"
    /// </summary>
    public static readonly StepString siaInventoryNumber = new StepString(aInventoryNumber);
    /// <summary>
    /// Элемент "Марка, производитель"
    /// </summary>
    public static readonly StepString siaMarkAndManufacturer = new StepString(aMarkAndManufacturer);
    /// <summary>
    /// Элемент Path "Паллиативное мед. изделие"
    /// </summary>
    public static readonly StepString sipPalliativeMedicalProduct = new StepString("PalliativeMedicalProduct");
    /// <summary>
    /// Элемент Path "Паллиативное оборудование МО"
    /// </summary>
    public static readonly StepString sipLpuMain = new StepString("LpuMain");
    #endregion
  }
}
