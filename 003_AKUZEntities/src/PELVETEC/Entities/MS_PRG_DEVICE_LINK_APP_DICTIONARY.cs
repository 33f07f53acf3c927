/*
 * Describes an entity that links one MEDICAL_SERVICE_PRG_DEVICE_LINK record to one
 * APPOINTMENTS_FREQUENCY_DICTIONARY record and carries a Guid identifier. Every value lives in the
 * inherited Fields collection, keyed by the string constants below, and the properties only cast
 * what that collection returns. Callers get instances through the static GetInstance overloads,
 * which pass _Entity either to BaseObject or to a given Apartment. The KernelGetObject overrides
 * let the base class build this concrete type.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Attributes;
using VCLib.Entities;
using VCLib.SDProcessing;

using PriteTra;
namespace AKUZ.Entities
{
  /// <summary>
  /// Связка аппарата процедуры и периодичности назначений
  /// </summary>
  [Serializable]
  public class MS_PRG_DEVICE_LINK_APP_DICTIONARY: AKUZDataObject
  {
    /// <summary>
    /// These keys are what the properties below pass to Fields, and the StepString fields repeat
    /// the same text as separate literals, so renaming one means changing both places.
    /// </summary>
    public const string aMsPrgDeviceLinkAppDictionaryID="MsPrgDeviceLinkAppDictionaryID";
    public const string pAppointmentsFrequencyDictionary="AppointmentsFrequencyDictionary";
    public const string pMedicalServicePrgDeviceLink="MedicalServicePrgDeviceLink";
    /// <summary>
    /// Описание объекта
    /// </summary>
    public const string ObjectDescription = "Связка аппарата процедуры и периодичности назначений";
    /// <summary>
    /// The public constructor passes its own copy of this literal instead of _Entity, so the two
    /// strings must stay identical.
    /// </summary>
    public const string _Entity="AKUZ.MS_PRG_DEVICE_LINK_APP_DICTIONARY";
    public MS_PRG_DEVICE_LINK_APP_DICTIONARY(): base("AKUZ.MS_PRG_DEVICE_LINK_APP_DICTIONARY") { }
    protected MS_PRG_DEVICE_LINK_APP_DICTIONARY(string DataName): base(DataName) { }
    /// <summary>
    /// This is the constructor that KernelGetObject uses to build an object for a given
    /// description, apartment and primary key value.
    /// </summary>
    protected MS_PRG_DEVICE_LINK_APP_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
    /// <summary>
    /// This is the deserialization constructor; it hands info and context straight to the base
    /// class.
    /// </summary>
    protected MS_PRG_DEVICE_LINK_APP_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) {}

    /// <summary>
    /// Both overrides return this concrete class, so objects that the base class creates are of
    /// this type and not the base type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new MS_PRG_DEVICE_LINK_APP_DICTIONARY(od, apartment, pkValue); }
    protected override BaseObject KernelGetObject() { return new MS_PRG_DEVICE_LINK_APP_DICTIONARY(DataName); }

    /// <summary>
    /// Returns the field object itself, not its value, so callers read or assign through its Value.
    /// </summary>
    public GuidField MsPrgDeviceLinkAppDictionaryID { get { return (GuidField)(Fields[aMsPrgDeviceLinkAppDictionaryID]); } }

    #region Строки с именами навигационных свойств

    /// <summary>
    /// These step strings name the same attributes and references as path steps. Their text must
    /// match the key constants above.
    /// </summary>
    public static readonly StepString siaMsPrgDeviceLinkAppDictionaryID = new StepString("MsPrgDeviceLinkAppDictionaryID");
    public static readonly StepString sipAppointmentsFrequencyDictionary = new StepString("AppointmentsFrequencyDictionary");
    public static readonly StepString sipMedicalServicePrgDeviceLink = new StepString("MedicalServicePrgDeviceLink");
    #endregion




    #region Навигационные свойства

    /// <summary>
    /// Both reference properties cast the field's Value. A null Value comes back as null, and a
    /// Value of another type throws InvalidCastException on get.
    /// </summary>
    public APPOINTMENTS_FREQUENCY_DICTIONARY AppointmentsFrequencyDictionary { get { return (APPOINTMENTS_FREQUENCY_DICTIONARY)(Fields[pAppointmentsFrequencyDictionary].Value); } set { Fields[pAppointmentsFrequencyDictionary].Value = value; } }
    public MEDICAL_SERVICE_PRG_DEVICE_LINK MedicalServicePrgDeviceLink { get { return (MEDICAL_SERVICE_PRG_DEVICE_LINK)(Fields[pMedicalServicePrgDeviceLink].Value); } set { Fields[pMedicalServicePrgDeviceLink].Value = value; } }



    #endregion




    #region Методы доступа (MS_PRG_DEVICE_LINK_APP_DICTIONARY)

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// MS_PRG_DEVICE_LINK_APP_DICTIONARY
    /// </summary>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <isNew>
    /// Признак нового объекта
    /// </isNew>
    /// <returns>
    /// Экземпляр класса MS_PRG_DEVICE_LINK_APP_DICTIONARY
    /// </returns>
    public new static MS_PRG_DEVICE_LINK_APP_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // With no apartment the base class's static lookup is used, otherwise the apartment's.
        // Because isNew defaults to true, GetInstance() with no arguments asks for a new object.
        if (apartment == null)
            return (MS_PRG_DEVICE_LINK_APP_DICTIONARY)(BaseObject.GetInstance(_Entity, isNew));
        else
            return (MS_PRG_DEVICE_LINK_APP_DICTIONARY)(apartment.GetInstance(_Entity, isNew));
    }

    /// <summary>
    /// Функция, возвращающая экземпляр класса
    /// MS_PRG_DEVICE_LINK_APP_DICTIONARY
    /// </summary>
    /// <primaryKey>
    /// Первичный ключ для получения экземпляра класса
    /// </primaryKey>
    /// <apartment>
    /// Апартамент данных
    /// </apartment>
    /// <returns>
    /// Экземпляр класса MS_PRG_DEVICE_LINK_APP_DICTIONARY
    /// </returns>
    public new static MS_PRG_DEVICE_LINK_APP_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
    {
        // A bool argument binds to the overload above; a key of any other type binds here and
        // looks up an existing object by that key.
        if (apartment == null)
            return (MS_PRG_DEVICE_LINK_APP_DICTIONARY)(BaseObject.GetInstance(_Entity, primaryKey));
        else
            return (MS_PRG_DEVICE_LINK_APP_DICTIONARY)(apartment.GetInstance(_Entity, primaryKey));
    }


    #endregion

  }
}
