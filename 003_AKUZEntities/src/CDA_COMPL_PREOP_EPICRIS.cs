using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COMPL_PREOP_EPICRIS

	/// <summary>
	/// Сведения о возможных осложнениях
	/// </summary>
	[Serializable()]
	public partial class CDA_COMPL_PREOP_EPICRIS: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COMPL_PREOP_EPICRIS
	
		/// <summary>
        /// ID Сведения о возможных  осложнениях
		/// </summary>
		public const string aCdaComplPreopEpicrisID = "CdaComplPreopEpicrisID";
	
		/// <summary>
        /// Ссылка на Раздел Заключение предварительного осмотра анестезиолога
		/// </summary>
		public const string pCdaSectionPlansurPreopEpicris = "CdaSectionPlansurPreopEpicris";
	
		/// <summary>
        /// Ссылка на Справочник осложнений наркоза (аномалий, дефектов развития или механических повреждений)
		/// </summary>
		public const string pEhrRusC44003 = "EhrRusC44003";

		public new const string ObjectDescription = "Сведения о возможных осложнениях";
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance lookups.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COMPL_PREOP_EPICRIS";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COMPL_PREOP_EPICRIS

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COMPL_PREOP_EPICRIS(): base(CDA_COMPL_PREOP_EPICRIS._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COMPL_PREOP_EPICRIS(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COMPL_PREOP_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COMPL_PREOP_EPICRIS(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this type, so objects built through this hook are CDA_COMPL_PREOP_EPICRIS.
            return new CDA_COMPL_PREOP_EPICRIS(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Forwards DataName rather than _Entity, so the new object has the same data name as
            // this one.
            return new CDA_COMPL_PREOP_EPICRIS(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Сведения о возможных  осложнениях (Поле)
		/// </summary>
		public GuidField CdaComplPreopEpicrisID
		{
			// No setter, so the identifier is changed through the returned GuidField. A field of
			// another type makes the cast throw.
			get { return (GuidField)Fields[aCdaComplPreopEpicrisID]; }
		}

/// <summary>
/// Ссылка на Раздел Заключение предварительного осмотра анестезиолога (Прототип поля)
/// </summary>
public CDA_SECTION_PLANSUR_PREOP_EPICRIS CdaSectionPlansurPreopEpicris
{
	get { return (CDA_SECTION_PLANSUR_PREOP_EPICRIS)Fields[pCdaSectionPlansurPreopEpicris].Value; }
    set { Fields[pCdaSectionPlansurPreopEpicris].Value = value; }
}

/// <summary>
/// Ссылка на Справочник осложнений наркоза (аномалий, дефектов развития или механических повреждений) (Прототип поля)
/// </summary>
public EHR.Entities.EHR_RUS_C44003 EhrRusC44003
{
	// A null Value reads back as null, and any other type throws on the cast.
	get { return (EHR.Entities.EHR_RUS_C44003)Fields[pEhrRusC44003].Value; }
    set { Fields[pEhrRusC44003].Value = value; }
}


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COMPL_PREOP_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // With a null apartment the inherited static lookup is used. Otherwise the apartment's
            // own lookup is used.
            if (apartment == null)
            {
                // The cast throws InvalidCastException if the returned object is not of this type.
                return (CDA_COMPL_PREOP_EPICRIS)(GetInstance(CDA_COMPL_PREOP_EPICRIS._Entity, isNew));
            }
            else
            {
                return (CDA_COMPL_PREOP_EPICRIS)(apartment.GetInstance(CDA_COMPL_PREOP_EPICRIS._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COMPL_PREOP_EPICRIS GetInstance(object primaryKey, Apartment apartment = null)
		{
            // Only non-bool arguments choose this overload. GetInstance() and GetInstance(false)
            // go to the isNew one.
            if (apartment == null)
            {
                return (CDA_COMPL_PREOP_EPICRIS)(GetInstance(CDA_COMPL_PREOP_EPICRIS._Entity, primaryKey));
            }
            else
            {
                return (CDA_COMPL_PREOP_EPICRIS)(apartment.GetInstance(CDA_COMPL_PREOP_EPICRIS._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// These are copies of the field-name constants. Keep the text identical when a field
        /// changes.
        /// </summary>
        public static readonly StepString siaCdaComplPreopEpicrisID = new StepString ("CdaComplPreopEpicrisID");
        public static readonly StepString sipCdaSectionPlansurPreopEpicris = new StepString ("CdaSectionPlansurPreopEpicris");
        public static readonly StepString sipEhrRusC44003 = new StepString ("EhrRusC44003");
        #endregion
	}
	#endregion Определение Класса CDA_COMPL_PREOP_EPICRIS
}
