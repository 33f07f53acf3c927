// Это программный код, автоматически сгенерированный на основе
// объектной модели данных. Все изменения, вносимые непосредственно
// в данный файл, станут недействительны при повторной генерации. 

using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	/// <summary>
	/// Медикаментозное сопровождение цикла врт
	/// </summary>
    [Serializable]
	public class CDA_SECTION_SUM_VRT : AKUZDataObject
	{
        #region Имена атрибутов для обращения через индексаторы и параметризованные свойства типа RightBase 

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaSectionSumVrtID = "CdaSectionSumVrtID"; //первичный ключ
		/// <summary>
		/// Предметная область: Карта ВРТ, Пробирки
		/// </summary>
		public const string pCdaProtocolVrt = "CdaProtocolVrt";
		/// <summary>
		/// Список: Медикаментозное лечение, Действия
		/// </summary>
		public const string cCdaVrtSums = "CdaVrtSums"; //список CDA_VRT_SUM

		#endregion

		/// <summary>
		/// Описание данного класса для хранения в информационной базе.
		/// </summary>
		public const string ObjectDescription =
			@"Медикаментозное сопровождение цикла врт";

		/// <summary>
		/// Присвоенное классу данное имя является именем ресурса,
		/// содержащего сведения о полях класса,
		/// свойствах классов, ролях классов в отношениях
		/// и свойствах системы и базы данных,
		/// а также определяет программный интерфейс для создания экземпляров класса
		/// и получения статических сведений о нём.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUM_VRT";

		/// <summary>
		/// Конструктор класса
		/// </summary>
        public CDA_SECTION_SUM_VRT() : base(_Entity) { }
        /// <summary>
        /// Builds the instance under a given entity name. It is used by the parameterless
        /// KernelGetObject below.
        /// </summary>
        protected CDA_SECTION_SUM_VRT(string DataName) : base(DataName) { }
        protected CDA_SECTION_SUM_VRT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor. Keep it while the type stays [Serializable].
        /// </summary>
        protected CDA_SECTION_SUM_VRT(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Factory override, so that objects the base creates for this entity are this class. This
		/// class has no validation overrides of its own.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_SUM_VRT(od, apartment, pkValue);
		}


        protected override BaseObject KernelGetObject() 
		{
            return new CDA_SECTION_SUM_VRT(DataName);
		}
       
        #region Доступ к свойствам

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField CdaSectionSumVrtID 
		{
			get { return (GuidField)this.Fields[aCdaSectionSumVrtID];}
		}

		/// <summary>
		/// Предметная область: Карта ВРТ, Пробирки
		/// </summary>
		public CDA_PROTOCOL_VRT CdaProtocolVrt 
		{
			// Null when no protocol is linked. Nothing in this class requires the link.
			get { return (CDA_PROTOCOL_VRT) this.Fields[pCdaProtocolVrt].Value; }
			set { this.Fields[pCdaProtocolVrt].Value = value; }
		}

		/// <summary>
		/// Список: Медикаментозное лечение, Действия
		/// </summary>
        public ChildList CdaVrtSums //список CDA_VRT_SUM
		{
			// One list holds both medicament and action items. Nothing here demands it be
			// non-empty, and its items are not validated from this class.
			get { return (ChildList)this.Fields[cCdaVrtSums];}
		}
        #endregion

		#region Получение экземпляров объектов

		/// <summary>
		/// Получение экземпляра
		/// </summary>
        public static CDA_SECTION_SUM_VRT GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment uses the base-level lookup, otherwise the apartment's. The cast
            // throws InvalidCastException if the entity resolves to another type.
            if (apartment == null) return (CDA_SECTION_SUM_VRT) BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_SECTION_SUM_VRT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра по первичному ключу
		/// </summary>
        public static CDA_SECTION_SUM_VRT GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload above, not to this one.
            if (apartment == null) return (CDA_SECTION_SUM_VRT) BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_SUM_VRT) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Статические объекты выражений

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaSectionSumVrtID = new StepString("CdaSectionSumVrtID");

		/// <summary>
		/// Предметная область: Карта ВРТ, Пробирки
		/// </summary>
		public static readonly StepString sipCdaProtocolVrt = new StepString("CdaProtocolVrt");

		/// <summary>
		/// Список: Медикаментозное лечение, Действия
		/// </summary>
		public static readonly StepString sicCdaVrtSums = new StepString("CdaVrtSums"); //список CDA_VRT_SUM

        #endregion

    }
}
