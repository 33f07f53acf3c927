using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region Определение Класса CDA_COM_DISEASE_TIE_SANATORY_CARD

	/// <summary>
	/// Сведения о сопутствующем заболевании для санаторно-курортной карты
	/// </summary>
	[Serializable()]
	public partial class CDA_COM_DISEASE_TIE_SANATORY_CARD: CDA_COM_DISEASE_SANATORY_CARD
	{
		#region ОПИСАНИЕ ОБЪЕКТА для CDA_COM_DISEASE_TIE_SANATORY_CARD
	
		/// <summary>
        /// Ссылка на Раздел 1.1.2 санаторно-курортной карты
		/// </summary>
		public const string pCdaSectionDgnSanatoryCard = "CdaSectionDgnSanatoryCard";

		/// <summary>
		/// Hides the base card's description. Code naming CDA_COM_DISEASE_SANATORY_CARD still gets
		/// the base text.
		/// </summary>
		public new const string ObjectDescription = "Сведения о сопутствующем заболевании для санаторно-курортной карты";
		/// <summary>
		/// Sent to the base through its protected DataName constructor. Instances carry this name
		/// while inheriting the diagnosis and MKB-10 field accessors.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_COM_DISEASE_TIE_SANATORY_CARD";

		#endregion ОПИСАНИЕ ОБЪЕКТА для CDA_COM_DISEASE_TIE_SANATORY_CARD

		#region Конструкторы

		/// <summary>
		/// Инициализация без параметров - используется в процессе десериализации
		/// </summary>
		public CDA_COM_DISEASE_TIE_SANATORY_CARD(): base(CDA_COM_DISEASE_TIE_SANATORY_CARD._Entity)
		{
		}

		/// <summary>
		/// Конструктор для наследников
		/// </summary>
		protected CDA_COM_DISEASE_TIE_SANATORY_CARD(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Конструктор без параметров (по умолчанию UID-нулевой)
		/// </summary> 
        protected CDA_COM_DISEASE_TIE_SANATORY_CARD(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для сериализации
		/// </summary>
		protected CDA_COM_DISEASE_TIE_SANATORY_CARD(SerializationInfo info, StreamingContext context) : base(info, context) {}


        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden again so this hook builds this type, not the base card.
            return new CDA_COM_DISEASE_TIE_SANATORY_CARD(od, apartment, pkValue);
        }

        /// <summary>
        /// Создает объект данного класса
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_COM_DISEASE_TIE_SANATORY_CARD(DataName);
        }
		#endregion Конструкторы

		#region Типизированный доступ к полям и прттотипам
/// <summary>
/// Ссылка на Раздел 1.1.2 санаторно-курортной карты (Прототип поля)
/// </summary>
public CDA_SECTION_DGN_SANATORY_CARD CdaSectionDgnSanatoryCard
{
	// The only field this type adds. A null Value reads as null, and any other type throws on the
	// cast.
	get { return (CDA_SECTION_DGN_SANATORY_CARD)Fields[pCdaSectionDgnSanatoryCard].Value; }
    set { Fields[pCdaSectionDgnSanatoryCard].Value = value; }
}


		#endregion

		#region Методы

        /// <summary>
		/// Создать объект данного класса
		/// </summary>
        public static CDA_COM_DISEASE_TIE_SANATORY_CARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
            // These overloads hide the base card's GetInstance. Calls through the base type name
            // still resolve the base entity.
            if (apartment == null)
            {
                // The cast throws if the lookup for this entity name returns another type.
                return (CDA_COM_DISEASE_TIE_SANATORY_CARD)(GetInstance(CDA_COM_DISEASE_TIE_SANATORY_CARD._Entity, isNew));
            }
            else
            {
                return (CDA_COM_DISEASE_TIE_SANATORY_CARD)(apartment.GetInstance(CDA_COM_DISEASE_TIE_SANATORY_CARD._Entity, isNew));
            }
		}

		/// <summary>
		/// Создать объект данного класса с заданным первичным ключом
		/// </summary>
		public static CDA_COM_DISEASE_TIE_SANATORY_CARD GetInstance(object primaryKey, Apartment apartment = null)
		{
            if (apartment == null)
            {
                return (CDA_COM_DISEASE_TIE_SANATORY_CARD)(GetInstance(CDA_COM_DISEASE_TIE_SANATORY_CARD._Entity, primaryKey));
            }
            else
            {
                return (CDA_COM_DISEASE_TIE_SANATORY_CARD)(apartment.GetInstance(CDA_COM_DISEASE_TIE_SANATORY_CARD._Entity, primaryKey));
            }
		}

		#endregion

        #region SIModels
        /// <summary>
        /// Only the added link appears here. Step strings for inherited fields are the base card's
        /// statics.
        /// </summary>
        public static readonly StepString sipCdaSectionDgnSanatoryCard = new StepString ("CdaSectionDgnSanatoryCard");
        #endregion
	}
	#endregion Определение Класса CDA_COM_DISEASE_TIE_SANATORY_CARD
}
