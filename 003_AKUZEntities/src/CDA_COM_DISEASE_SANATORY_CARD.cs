using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COM_DISEASE_SANATORY_CARD

	/// <summary>
	/// Сведения о сопутствующем заболевании
	/// </summary>
	[Serializable()]
	public partial class CDA_COM_DISEASE_SANATORY_CARD: AKUZDataObject
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COM_DISEASE_SANATORY_CARD
	
		/// <summary>
        /// ID Сведения о сопутствующем заболевании
		/// </summary>
		public const string aCdaComDiseaseSanatoryCardID = "CdaComDiseaseSanatoryCardID";
	
		/// <summary>
        /// Диагноз сопутствующего заболевания
		/// </summary>
		public const string aConDiseaseDiagnosis = "ConDiseaseDiagnosis";
	
		/// <summary>
        /// Код МКБ-10
		/// </summary>
		public const string aMkbCode = "MkbCode";
	
		/// <summary>
        /// Описание диагноза  МКБ-10
		/// </summary>
		public const string aMkbDescription = "MkbDescription";

		/// <summary>
		/// CDA_COM_DISEASE_TIE_SANATORY_CARD hides this with its own constant. References through
		/// this type name still get this text.
		/// </summary>
		public new const string ObjectDescription = "Сведения о сопутствующем заболевании";
		/// <summary>
		/// A subclass replaces this name through the protected DataName constructor, so code here
		/// must not assume DataName equals _Entity.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COM_DISEASE_SANATORY_CARD";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COM_DISEASE_SANATORY_CARD

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COM_DISEASE_SANATORY_CARD(): base(CDA_COM_DISEASE_SANATORY_CARD._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COM_DISEASE_SANATORY_CARD(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COM_DISEASE_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COM_DISEASE_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_COM_DISEASE_SANATORY_CARD(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Passes DataName, so the copy keeps whichever entity name this instance was built
            // with.
            return new CDA_COM_DISEASE_SANATORY_CARD(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
		/// <summary>
		/// ID Сведения о сопутствующем заболевании (Поле)
		/// </summary>
		public GuidField CdaComDiseaseSanatoryCardID
		{
			get { return (GuidField)Fields[aCdaComDiseaseSanatoryCardID]; }
		}

		/// <summary>
		/// Диагноз сопутствующего заболевания (Поле)
		/// </summary>
		public StringField ConDiseaseDiagnosis
		{
			// Free-text diagnosis, kept apart from the MKB-10 code and description below. All
			// three are read-only accessors whose values change through the returned StringField.
			get { return (StringField)Fields[aConDiseaseDiagnosis]; }
		}

		/// <summary>
		/// Код МКБ-10 (Поле)
		/// </summary>
		public StringField MkbCode
		{
			// The cast throws if the field under this name is not a StringField.
			get { return (StringField)Fields[aMkbCode]; }
		}

		/// <summary>
		/// Описание диагноза  МКБ-10 (Поле)
		/// </summary>
		public StringField MkbDescription
		{
			get { return (StringField)Fields[aMkbDescription]; }
		}


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COM_DISEASE_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // A null apartment routes the call to the inherited static lookup. Otherwise the given
            // apartment serves the request.
            if (apartment == null)
            {
                return (CDA_COM_DISEASE_SANATORY_CARD)(GetInstance(CDA_COM_DISEASE_SANATORY_CARD._Entity, isNew));
            }
            else
            {
                return (CDA_COM_DISEASE_SANATORY_CARD)(apartment.GetInstance(CDA_COM_DISEASE_SANATORY_CARD._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COM_DISEASE_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
            // A bool argument binds to the isNew overload, so a bool key must be cast to object to
            // reach this one.
            if (apartment == null)
            {
                return (CDA_COM_DISEASE_SANATORY_CARD)(GetInstance(CDA_COM_DISEASE_SANATORY_CARD._Entity, primaryKey));
            }
            else
            {
                return (CDA_COM_DISEASE_SANATORY_CARD)(apartment.GetInstance(CDA_COM_DISEASE_SANATORY_CARD._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// The subclass inherits these statics, and its own region lists only the link it adds.
        /// </summary>
        public static readonly StepString siaCdaComDiseaseSanatoryCardID = new StepString ("CdaComDiseaseSanatoryCardID");
        public static readonly StepString siaConDiseaseDiagnosis = new StepString ("ConDiseaseDiagnosis");
        public static readonly StepString siaMkbCode = new StepString ("MkbCode");
        public static readonly StepString siaMkbDescription = new StepString ("MkbDescription");
        #endregion
	}
	#endregion Определение Класса CDA_COM_DISEASE_SANATORY_CARD
}
