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
    /// <summary>
    /// Diagnostic block of a cancer treatment case. It is attached to its HSCHET_ONK_SL through
    /// SchetOnkSl.
    /// </summary>
    [Serializable()]
    public class HSCHET_B_DIAG : AKUZDataObject
    {
        #region Names (Имена)
        /// <summary>
        /// The getters look up Fields by these strings. HSCHET_B_PROT uses the same name,
        /// SchetOnkSl, for its parent of the same type.
        /// </summary>
        public const string aHschetBDiagID = "HschetBDiagID";
        public const string aDIAG_CODE = "DIAG_CODE";
        public const string aDIAG_RSLT = "DIAG_RSLT";
        public const string aDIAG_DATE = "DIAG_DATE";
        public const string aREC_RSLT = "REC_RSLT";
        public const string chDIAG_TIP = "DIAG_TIP";
        public const string pSchetOnkSl = "SchetOnkSl";
        #endregion

        /// <summary> Имя объекта в репозитарии  
        /// </summary>
        public const string ObjectDescription = "Диагностический блок";
        /// <summary>
        /// The parameterless constructor and both factory methods share this string.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_B_DIAG";
        public HSCHET_B_DIAG() : base(_Entity) { }
      
        protected HSCHET_B_DIAG(string DataName) : base(DataName) {}
        protected HSCHET_B_DIAG(IObjectDescription od, Apartment apartment, object pkValue)
                            : base(od, apartment, pkValue) { }

        protected HSCHET_B_DIAG(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Must return HSCHET_B_DIAG, because the factory methods cast their result to this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_B_DIAG(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_B_DIAG(DataName);
        }

        #region Fields (Поля)                
                /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField HschetBDiagID
        {
            get { return (GuidField)Fields[aHschetBDiagID]; }
        } 
        /// <summary>
        /// Код диагностического исследования:
        /// 1 3 999 
        /// </summary>
        public IntField DIAG_CODE
        {
            // DIAG_CODE and DIAG_RSLT are plain IntFields, so these properties do not enforce the
            // codes listed above.
            get { return (IntField)Fields[aDIAG_CODE]; }
        } 
        /// <summary>
        /// Результат диагностического исследования:
        /// 1 2 3 4 5 
        /// </summary>
        public IntField DIAG_RSLT
        {
            get { return (IntField)Fields[aDIAG_RSLT]; }
        } 
        /// <summary>
        /// Дата диагностического обследования
        /// </summary>
        public DateTimeField DIAG_DATE
        {
            get { return (DateTimeField)Fields[aDIAG_DATE]; }
        } 
        /// <summary>
        /// Имеется рекомендованный результат диагностического обследования
        /// </summary>
        public BoolField REC_RSLT
        {
            get { return (BoolField)Fields[aREC_RSLT]; }
        } 
        /// <summary>
        /// Тип диагностического исследования
        /// 1 — Тип диагностики: 1=для оценки распространенности опухолевого процесса 2 — Тип диагностики: 2=для выбора схемы лекарственной терапии
        /// </summary>
        public ChoiceField DIAG_TIP
        {
            // Takes 1 or 2, the values named in _DIAG_TIP below.
            get { return (ChoiceField)Fields[chDIAG_TIP]; }
        }
        /// <summary>
        /// SchetOnkSl 
        /// Родительский объект
        /// </summary>
        public HSCHET_ONK_SL SchetOnkSl
        {
            // Reads null when no parent is set.
            get { return (HSCHET_ONK_SL)Fields[pSchetOnkSl].Value; }
            set { Fields[pSchetOnkSl].Value = value; }
        }         
		#endregion



        #region Object factory (Фабрика объектов)
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="isNew">Создавать ли новую запись. По умолчанию true</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET_B_DIAG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call to GetInstance() with no arguments creates a new record.
            if (apartment == null) 
                return (HSCHET_B_DIAG)GetInstance(_Entity, isNew);
            return (HSCHET_B_DIAG)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="primaryKey">Первичный ключ записи</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET_B_DIAG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) 
                return (HSCHET_B_DIAG)GetInstance(_Entity, primaryKey);
            return (HSCHET_B_DIAG)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Commands (команды)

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
        /// Each step string is built from the const name above it, so it matches the field lookups.
        /// </summary>
        public static readonly StepString siaHschetBDiagID = new StepString(aHschetBDiagID);
        public static readonly StepString siaDIAG_CODE = new StepString(aDIAG_CODE);
        public static readonly StepString siaDIAG_RSLT = new StepString(aDIAG_RSLT);
        public static readonly StepString siaDIAG_DATE = new StepString(aDIAG_DATE);
        public static readonly StepString siaREC_RSLT = new StepString(aREC_RSLT);
        public static readonly StepString sichDIAG_TIP = new StepString(chDIAG_TIP);
        public static readonly StepString sipSchetOnkSl = new StepString(pSchetOnkSl);
        #endregion

        #region Choice values (Значения выбора)
        /// <summary>
        /// Each constant is named after the value it stores. Per the field description, 1 is for
        /// assessing the spread of the tumour process and 2 is for choosing the drug therapy
        /// scheme.
        /// </summary>
        public static class _DIAG_TIP
        {
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
    }
}
