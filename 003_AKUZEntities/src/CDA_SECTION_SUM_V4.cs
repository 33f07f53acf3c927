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
	/// Секция сведений о проведенном лечении (Версия 4)
	/// </summary>
    [Serializable]
	public class CDA_SECTION_SUM_V4 : AKUZDataObject
	{
        #region Имена атрибутов для обращения через индексаторы и параметризованные свойства типа RightBase 

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaSectionSumV4ID = "CdaSectionSumV4ID"; //первичный ключ
		/// <summary>
		/// Предметная область: Выписка об амбулаторном лечении
		/// </summary>
		public const string pCdaAmbulatorySummaryDocumentV4 = "CdaAmbulatorySummaryDocumentV4";
		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
		public const string cCdaSumNonMedicamentV4s = "CdaSumNonMedicamentV4s"; //список CDA_SUM_NON_MEDICAMENT_V4
		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
		public const string cCdaSumMedicamentV4s = "CdaSumMedicamentV4s"; //список CDA_SUM_MEDICAMENT_V4

		#endregion

		/// <summary>
		/// Описание данного класса для хранения в информационной базе.
		/// </summary>
		public const string ObjectDescription =
			@"Секция сведений о проведенном лечении (Версия 4)";

		/// <summary>
		/// Присвоенное классу данное имя является именем ресурса,
		/// содержащего сведения о полях класса,
		/// свойствах классов, ролях классов в отношениях
		/// и свойствах системы и базы данных,
		/// а также определяет программный интерфейс для создания экземпляров класса
		/// и получения статических сведений о нём.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_SUM_V4";

		/// <summary>
		/// Конструктор класса
		/// </summary>
        public CDA_SECTION_SUM_V4() : base(_Entity) { }
        /// <summary>
        /// Builds the instance under a given entity name. It is used by the parameterless
        /// KernelGetObject below.
        /// </summary>
        protected CDA_SECTION_SUM_V4(string DataName) : base(DataName) { }
        protected CDA_SECTION_SUM_V4(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        /// <summary>
        /// Deserialization constructor. Keep it while the type stays [Serializable].
        /// </summary>
        protected CDA_SECTION_SUM_V4(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// This class overrides no GetRequiredAttributes or InternalValidate. Neither the parent
		/// link nor the list items are checked beyond what AKUZDataObject does.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
            return new CDA_SECTION_SUM_V4(od, apartment, pkValue);
		}


        /// <summary>
        /// Creates an empty instance under the same DataName as this object.
        /// </summary>
        protected override BaseObject KernelGetObject() 
		{
            return new CDA_SECTION_SUM_V4(DataName);
		}
       
        #region Доступ к свойствам

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public GuidField CdaSectionSumV4ID 
		{
			get { return (GuidField)this.Fields[aCdaSectionSumV4ID];}
		}

		/// <summary>
		/// Предметная область: Выписка об амбулаторном лечении
		/// </summary>
		public CDA_AMBULATORY_SUMMARY_DOCUMENT_V4 CdaAmbulatorySummaryDocumentV4 
		{
			// Null when the section is not linked to an ambulatory summary. Nothing in this class
			// rejects that.
			get { return (CDA_AMBULATORY_SUMMARY_DOCUMENT_V4) this.Fields[pCdaAmbulatorySummaryDocumentV4].Value; }
			set { this.Fields[pCdaAmbulatorySummaryDocumentV4].Value = value; }
		}

		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
        public ChildList CdaSumNonMedicamentV4s //список CDA_SUM_NON_MEDICAMENT_V4
		{
			get { return (ChildList)this.Fields[cCdaSumNonMedicamentV4s];}
		}

		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
        public ChildList CdaSumMedicamentV4s //список CDA_SUM_MEDICAMENT_V4
		{
			get { return (ChildList)this.Fields[cCdaSumMedicamentV4s];}
		}
        #endregion

		#region Получение экземпляров объектов

		/// <summary>
		/// Получение экземпляра
		/// </summary>
        public static CDA_SECTION_SUM_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment uses the base-level lookup, otherwise the apartment's. The cast
            // throws InvalidCastException if the entity resolves to another type.
            if (apartment == null) return (CDA_SECTION_SUM_V4) BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_SECTION_SUM_V4) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получение экземпляра по первичному ключу
		/// </summary>
        public static CDA_SECTION_SUM_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload above, not to this one.
            if (apartment == null) return (CDA_SECTION_SUM_V4) BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_SECTION_SUM_V4) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Статические объекты выражений

		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaSectionSumV4ID = new StepString("CdaSectionSumV4ID");

		/// <summary>
		/// Предметная область: Выписка об амбулаторном лечении
		/// </summary>
		public static readonly StepString sipCdaAmbulatorySummaryDocumentV4 = new StepString("CdaAmbulatorySummaryDocumentV4");

		/// <summary>
		/// Список: Немедикаментозное лечение
		/// </summary>
		public static readonly StepString sicCdaSumNonMedicamentV4s = new StepString("CdaSumNonMedicamentV4s"); //список CDA_SUM_NON_MEDICAMENT_V4

		/// <summary>
		/// Список: Медикаментозное лечение
		/// </summary>
		public static readonly StepString sicCdaSumMedicamentV4s = new StepString("CdaSumMedicamentV4s"); //список CDA_SUM_MEDICAMENT_V4

        #endregion
    }
}
