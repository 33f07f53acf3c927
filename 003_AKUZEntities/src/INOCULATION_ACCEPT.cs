using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сокращения, используемые при названии классов и их элементов (по мере необходимости добавлять новые сокращения):
    /// 
    /// Классы:
    /// 
    /// apop_ - отчуждаемое имущество.
    /// auto_ - автотранспорт.
    /// enlp_ - энергонесущие ресурсы.
    /// gmat_ - материал.
    /// lnd_ - земля.
    /// mtrl_ - материалы.
    /// otag_ - объекты территориального агентства.
    /// sbdn_ - строение.
    /// str_ - сооружения.
    /// vmat_ - мягкий инвентарь.
    /// vpr_ - объекты внешнего благоустройства.
    /// pot_ - объекты потребительской сферы.
    /// voen_ - воинский учет
    /// let_ - сведения о строительстве жилья за счет средств ФБ
    /// Другие классы:
    /// 
    /// apart_ - план квартиры.
    /// Nsi_ - справочники НСИ.
    /// ndg_ - договор найма.
    /// org_ - подразделение.
    /// plan_ - план дома.
    /// div_ - раздел/часть объекта.
    /// </summary>
    [Serializable]
    public class INOCULATION_ACCEPT : VACCINATION_ACCEPT
    {
        #region Определения

        public const string aReaction = "Reaction";
        public const string aIsReactionNo = "IsReactionNo";
        public const string cReactionsOnVaccinations = "ReactionsOnVaccinations";

        /// <summary>
        /// Название сущности.
        /// </summary>
        public const string ObjectDescription = "Проведение вакцинации";
        /// <summary>
        /// Сущность.
        /// </summary>
        public const string _Entity = "AKUZ.INOCULATION_ACCEPT";

        #endregion

        #region Конструкторы

        public INOCULATION_ACCEPT() : base(_Entity) { } //  конструктор для создания нового объекта
        protected INOCULATION_ACCEPT(String DataName) : base(DataName) { } //  (этот - для совместимости при десериализации при передаче данных на клиент)

        //  конструктор для создания нового объекта с другим именем
        protected INOCULATION_ACCEPT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) { }

        protected INOCULATION_ACCEPT(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new INOCULATION_ACCEPT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new INOCULATION_ACCEPT(this.DataName);
        }

        #endregion

        #region Свойства

        public StringField Reaction
        {
            get { return (StringField)Fields[aReaction]; }
        }

        public BoolField IsReactionNo
        {
            get { return (BoolField)Fields[aIsReactionNo]; }
        }

        public ChildList ReactionsOnVaccinations
        {
            get { return (ChildList)Fields[cReactionsOnVaccinations]; }
        }
        #endregion

        #region Методы экземпляра

        /// <summary>
        /// With no apartment, the shared static lookup is used. Otherwise the object is created or
        /// found inside the given apartment.
        /// </summary>
        public static INOCULATION_ACCEPT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (INOCULATION_ACCEPT)GetInstance(_Entity, isNew);
            return (INOCULATION_ACCEPT)apartment.GetInstance(_Entity, isNew);
        }

        public static INOCULATION_ACCEPT GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (INOCULATION_ACCEPT)GetInstance(_Entity, primaryKey);
            return (INOCULATION_ACCEPT)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // This runs after base.Initialize so the default is applied on top of anything the
            // base sets. A new record starts with IsReactionNo true.
            this.IsReactionNo.Value = true;
        }

        /// <summary>
        /// Only in a validation context, the paths that InternalValidate reads are added to the
        /// required set. These are the vaccine type names, the patient's birthday and the posting
        /// date.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection Result = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                PathsCollection Paths = new PathsCollection();
                Paths.Add(new Path(sicVaccinationLinkLibrarys, VACCINATION_LINK.sipVaccineLibrary, VACCINE_LIBRARY.sipVaccineType, VACCINE_TYPE.siaName));
                Paths.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday)); // нужно для проверки даты!!!
                Paths.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate)); // нужно для проверки даты!!!
                Result.Add(Paths);
            }

            return Result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection _Result = base.InternalValidate(context);

            // An empty list fails as a required field. The duplicate check below runs only when at
            // least one link exists.
            if (VaccinationLinkLibrarys.Count == 0)
                _Result[this, sicVaccinationLinkLibrarys] = "Обязательное поле";

            if (VaccinationLinkLibrarys.Count > 0)
            {
                // Only the keys matter here, and the list acts as a set of vaccine type names
                // already seen. The default string comparer is case-sensitive, so names that
                // differ only in case count as different groups. Each linked type needs a non-null
                // name, because SortedList rejects a null key.
                SortedList<string, VACCINE_TYPE> VaccineTypeName = new SortedList<string, VACCINE_TYPE>();
                foreach (VACCINATION_LINK_LIBRARY link in VaccinationLinkLibrarys)
                {
                    string link_key = link.VaccineLibrary.VaccineType.Name.Value;
                    if (VaccineTypeName.ContainsKey(link_key))
                    {
                        _Result[this, sicVaccinationLinkLibrarys] = "Нельзя добавить более 1 назначения из одной группы вакцинопрофилактики.Удалите лишнее назначение.";
                        // The loop stops at the first repeat, so only one error is reported. For
                        // example, names A, B, A, B give a single error, raised at the third link.
                        break;
                    }
                    else
                        VaccineTypeName.Add(link_key, link.VaccineLibrary.VaccineType);
                }
            }

            // An empty posting date skips this check. The birthday is read through
            // AmbulanceCard.Patient, which GetRequiredAttributes asks to be loaded.
            if (!this.PostingDate.IsNull && PostingDate.Value < AmbulanceCard.Patient.Birthday.Value)
                _Result[this, siaPostingDate] = "Дата проведения вакцинации не может быть меньше даты рождения.";

            return _Result;
        }


        #endregion

        #region Пути

        /// <summary>
        /// Пути до атрибутов.
        /// </summary>
        public static readonly StepString siaReaction = new StepString(aReaction);
        public static readonly StepString siaIsReactionNo = new StepString(aIsReactionNo);
        public static readonly StepString sicReactionsOnVaccinations = new StepString(cReactionsOnVaccinations);
        
        #endregion


    }
}
