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
    /// Contraindication or refusal record of a cancer treatment case. It is attached to its
    /// HSCHET_ONK_SL through SchetOnkSl.
    /// </summary>
    [Serializable()]
    public class HSCHET_B_PROT : AKUZDataObject
    {
        #region Names (Имена)
        /// <summary>
        /// The getters look up Fields by these strings, so each value must match the field name
        /// exactly.
        /// </summary>
        public const string aHschetBProtID = "HschetBProtID";
        public const string aPROT = "PROT";
        public const string aD_PROT = "D_PROT";
        public const string pSchetOnkSl = "SchetOnkSl";
        #endregion

        /// <summary> Имя объекта в репозитарии  
        /// </summary>
        public const string ObjectDescription = "Сведения об имеющихся противопоказаниях и отказах";
        /// <summary>
        /// The parameterless constructor and both factory methods share this string.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_B_PROT";
        public HSCHET_B_PROT() : base(_Entity) { }
      
        protected HSCHET_B_PROT(string DataName) : base(DataName) {}
        protected HSCHET_B_PROT(IObjectDescription od, Apartment apartment, object pkValue)
                            : base(od, apartment, pkValue) { }

        protected HSCHET_B_PROT(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Must return HSCHET_B_PROT, because the factory methods cast their result to this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_B_PROT(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_B_PROT(DataName);
        }

        #region Fields (Поля)                
                /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField HschetBProtID
        {
            get { return (GuidField)Fields[aHschetBProtID]; }
        } 
        /// <summary>
        /// Код причины отказа/противопоказания:
        /// 1 2 3 4 5 6 7 8 9 10 11 12 13 14 15 16 17 18 19 20 21 22 23 24 
        /// </summary>
        public IntField PROT
        {
            // PROT is a plain IntField, so this property does not enforce the codes 1 to 24 listed
            // above.
            get { return (IntField)Fields[aPROT]; }
        } 
        /// <summary>
        /// Дата принятия решения об отказе в проведении противоопухолевого лекарственного препарата
        /// </summary>
        public DateTimeField D_PROT
        {
            // Holds the refusal decision date. Nothing in this class relates it to the dates of
            // the parent case.
            get { return (DateTimeField)Fields[aD_PROT]; }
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
        public static HSCHET_B_PROT GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call to GetInstance() with no arguments creates a new record.
            if (apartment == null) 
                return (HSCHET_B_PROT)GetInstance(_Entity, isNew);
            return (HSCHET_B_PROT)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="primaryKey">Первичный ключ записи</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET_B_PROT GetInstance(object primaryKey, Apartment apartment = null)
        {
            // A key typed as bool at compile time binds to the overload above instead of this one.
            if (apartment == null) 
                return (HSCHET_B_PROT)GetInstance(_Entity, primaryKey);
            return (HSCHET_B_PROT)apartment.GetInstance(_Entity, primaryKey);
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
        public static readonly StepString siaHschetBProtID = new StepString(aHschetBProtID);
        public static readonly StepString siaPROT = new StepString(aPROT);
        public static readonly StepString siaD_PROT = new StepString(aD_PROT);
        public static readonly StepString sipSchetOnkSl = new StepString(pSchetOnkSl);
        #endregion
    }
}
