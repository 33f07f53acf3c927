/*
 * Exposes the AKUZ.HSCHET_BUILDER entity as typed properties over inherited Fields, following the
 * same pattern as HSCHET: name constants key both the getters and the StepString members. It holds
 * two string fields, two Guid fields and two parent references, one to an HSCHET and one to
 * VCLib.Entities.ENTITIES. The static GetInstance overloads obtain instances from the current
 * thread's space or a given Apartment, and DefineCommands adds the open-form command.
 */
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
using PriteTra;

namespace AKUZ.Entities
{
    [Serializable()]
    public class HSCHET_BUILDER : AKUZDataObject
    {
        #region Names (Имена)
        /// <summary>
        /// Keys follow the prefix scheme: a for scalar fields and p for the two parent references.
        /// Each must match the key used in Fields, since the getters index by it.
        /// </summary>
        public const string aHschetBuilderID = "HschetBuilderID";
        public const string aCondition = "Condition";
        public const string aWarrantyProgramGroupId = "WarrantyProgramGroupId";
        public const string aHiddenFilter = "HiddenFilter";
        public const string pSchet = "Schet";
        public const string pEntities = "Entities";
        #endregion

        /// <summary> Имя объекта в репозитарии  
        /// </summary>
        public const string ObjectDescription = "Составитель счет-реестра";
        /// <summary>
        /// Passed to the base constructor and to both GetInstance overloads, so every creation path
        /// resolves the same entity description.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_BUILDER";
        public HSCHET_BUILDER() : base(_Entity) { }
      
        protected HSCHET_BUILDER(string DataName) : base(DataName) {}
        protected HSCHET_BUILDER(IObjectDescription od, Apartment apartment, object pkValue)
                            : base(od, apartment, pkValue) { }

        protected HSCHET_BUILDER(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Returns this concrete type built from the given description, apartment and key, so
        /// callers going through BaseObject get a HSCHET_BUILDER.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_BUILDER(od, apartment, pkValue);
        }
        /// <summary>
        /// Reuses this instance's DataName, so a derived type's name carries over to the new
        /// object.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_BUILDER(DataName);
        }

        #region Fields (Поля)                
                /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField HschetBuilderID
        {
            // Returns the field object rather than its value; the cast throws if the entry stored
            // under the key is another field type.
            get { return (GuidField)Fields[aHschetBuilderID]; }
        } 
        /// <summary>
        /// Condition
        /// </summary>
        public StringField Condition
        {
            get { return (StringField)Fields[aCondition]; }
        } 
        /// <summary>
        /// WarrantyProgramGroupId
        /// </summary>
        public GuidField WarrantyProgramGroupId
        {
            get { return (GuidField)Fields[aWarrantyProgramGroupId]; }
        } 
        /// <summary>
        /// HiddenFilter
        /// </summary>
        public StringField HiddenFilter
        {
            get { return (StringField)Fields[aHiddenFilter]; }
        }         /// <summary>
        /// Schet 
        /// Родительский объект
        /// </summary>
        public HSCHET Schet
        {
            // Returns the HSCHET held in this entry's Value, or null when the Value is null;
            // assignment writes to the same entry.
            get { return (HSCHET)Fields[pSchet].Value; }
            set { Fields[pSchet].Value = value; }
        } 
        /// <summary>
        /// Entities 
        /// Родительский объект
        /// </summary>
        public VCLib.Entities.ENTITIES Entities
        {
            // The type is fully qualified with its namespace, VCLib.Entities.ENTITIES; the cast of
            // the entry's Value to it throws if the Value holds any other type.
            get { return (VCLib.Entities.ENTITIES)Fields[pEntities].Value; }
            set { Fields[pEntities].Value = value; }
        }         
		#endregion



        #region Object factory (Фабрика объектов)
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="isNew">Создавать ли новую запись. По умолчанию true</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET_BUILDER GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Chosen for a call with no arguments or with a bool. A null apartment routes to the
            // inherited static GetInstance, and otherwise the apartment resolves _Entity.
            if (apartment == null) 
                return (HSCHET_BUILDER)GetInstance(_Entity, isNew);
            return (HSCHET_BUILDER)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="primaryKey">Первичный ключ записи</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET_BUILDER GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Any non-bool key lands here. For example, GetInstance(someGuid) boxes the Guid into
            // primaryKey, while GetInstance(true) takes the isNew overload.
            if (apartment == null) 
                return (HSCHET_BUILDER)GetInstance(_Entity, primaryKey);
            return (HSCHET_BUILDER)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Commands (команды)

	    /// <summary>
	    /// Adds the single open-form command through AddToAll, with an OpenFormProcess for this
	    /// object and the given context; the VCLib.Client strings locate its icon.
	    /// </summary>
	    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
	    {
	        // команды открытия формы объекта

	        collection.AddToAll(
	            ProcessCommand.CreateForObjectDefault(
	                BaseObject.OpenFormCommandName,
	                PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
	                ProcessCommandPurpose.Open
	                ),
	            "VCLib.Client",
	            "VCLib.Client.DbControls.Icons.Properties.ico"
	            );

	    }

	    #endregion Commands

        #region Step strings (Шаги выражений)
        /// <summary>
        /// Built once at type initialization from the name constants above; sia steps wrap the
        /// scalar keys and sip steps wrap the parent keys.
        /// </summary>
        public static readonly StepString siaHschetBuilderID = new StepString(aHschetBuilderID);
        public static readonly StepString siaCondition = new StepString(aCondition);
        public static readonly StepString siaWarrantyProgramGroupId = new StepString(aWarrantyProgramGroupId);
        public static readonly StepString siaHiddenFilter = new StepString(aHiddenFilter);
        public static readonly StepString sipSchet = new StepString(pSchet);
        public static readonly StepString sipEntities = new StepString(pEntities);
        #endregion
    }
}
