/*
 * Defines a dictionary entry type that inherits its common fields from DICTIONARY_BASE and adds
 * only the IsConsant flag. Instances are created or loaded through GetInstance, globally or within
 * an apartment. The empty DefineCommands override contributes no commands. Unlike the other
 * entities shown, this one derives from DICTIONARY_BASE rather than AKUZDataObject.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    [Serializable()]
    public class VACCTINATION_OTVOD : DICTIONARY_BASE
    {
        #region Объявления полей
        /// <summary>
        /// Shared by the IsConsant getter and its StepString, so both reach the same stored field.
        /// </summary>
        public const string aIsConsant = "IsConsant";
        #endregion

        #region Описание
        public const string ObjectDescription = "Справочник мед отводов";
        public const string _Entity = "AKUZ.VACCTINATION_OTVOD";
        #endregion
        /// <summary>
        /// The literal must stay equal to _Entity, which GetInstance uses.
        /// </summary>
        public VACCTINATION_OTVOD()
            : base("AKUZ.VACCTINATION_OTVOD")
        {
        }
        /// <summary>
        /// Used by the parameterless KernelGetObject so the copy keeps the current DataName.
        /// </summary>
        protected VACCTINATION_OTVOD(string DataName) : base(DataName) {}

        protected VACCTINATION_OTVOD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
                : base(od, apartment, pkValue) { }

        /// <summary>
        /// Passes all restored state to the base class.
        /// </summary>
        protected VACCTINATION_OTVOD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

        /// <summary>
        /// Factory override producing this type, so objects made through the hook have the
        /// IsConsant property.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
            return new VACCTINATION_OTVOD(od, apartment, pkValue);
        }

        protected override PriteTra.Common.BaseObject KernelGetObject() {
            return new VACCTINATION_OTVOD(DataName);
        }

        #region Поля сущности
        /// <summary>
        /// There is no Initialize override in this class, so no default is set for this flag here.
        /// A stored field of another type under this name throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.BoolField IsConsant {
            get { return (PriteTra.Common.Fields.BoolField)Fields[aIsConsant]; }
        }
        #endregion


        #region Создать экземпляр сущности
        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="isNew">Экземпляр будет создан, как "новый"</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCTINATION_OTVOD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Uses the global registry when apartment is null, otherwise the apartment.
            // GetInstance() with no arguments creates a new entry.
            if (apartment == null)
                return (AKUZ.Entities.VACCTINATION_OTVOD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (AKUZ.Entities.VACCTINATION_OTVOD)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Создать экземпляр сущности
        /// </summary>
        /// <param name="primaryKey">Значение Pk по которому будет загружена ранее сохраненная информация в созданный экземпляр сущности</param>
        /// <param name="apartment">Если указан, то экземпляр будет создан в рамках данного apartment</param>
        /// <returns>Возвращает созданный экземпляр</returns>
        public static AKUZ.Entities.VACCTINATION_OTVOD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Loads by key. Any non-bool argument binds to this overload.
            if (apartment == null)
                return (AKUZ.Entities.VACCTINATION_OTVOD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (AKUZ.Entities.VACCTINATION_OTVOD)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Атрибуты для выражений
        /// <summary>
        /// Built from the same constant as the getter.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaIsConsant = new PriteTra.Expression.StepString(aIsConsant);
        #endregion


        #region Boilerplate
        /// <summary>
        /// Adds nothing to the collection, so this class offers no commands of its own.
        /// </summary>
        public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
        }
        #endregion
    }
}
