//----------------------------------------------------
//    Типизированная обертка для объекта описания базы данных
//   PELVETECDataObject
//   PELVETEC.CDA_SECTION_ANAM_CHILD_SAN_CARD
//----------------------------------------------------
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Типизированная оболочка для объекта базы данных
    /// PELVETEC.CDA_SECTION_ANAM_CHILD_SAN_CARD
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAM_CHILD_SAN_CARD : AKUZ.Entities.CDA_SECTION_ANAM_SANATORY_CARD
	{
		#region Описание аттрибутов


		/// <summary>
		/// Reference name for the CdaDocChildSanatoryCard link; every other field comes from the
		/// base class CDA_SECTION_ANAM_SANATORY_CARD.
		/// </summary>
		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";

		        
        public const string ObjectDescription = "Анамнез заболевания";
        /// <summary>
        /// Entity name used by both GetInstance overloads below. The public constructor passes the
        /// same literal, so the base class is built with this entity name, not its own.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_ANAM_CHILD_SAN_CARD";
		#endregion

		#region . Constructors .

		/// <summary>
		/// Базовый конструктор.
		/// </summary>
		public CDA_SECTION_ANAM_CHILD_SAN_CARD() : base("AKUZ.CDA_SECTION_ANAM_CHILD_SAN_CARD")
		{
		}

		/// <summary>
		/// Служебный конструктор.
		/// </summary>
		protected CDA_SECTION_ANAM_CHILD_SAN_CARD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор гидратации объекта.
		/// </summary>
		protected CDA_SECTION_ANAM_CHILD_SAN_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
        
        /// <summary>
        /// Конструктор сериализации
        /// </summary>
        protected CDA_SECTION_ANAM_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

    //----------------------------------------------------

    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            // Returns this subclass, so hydrated objects have the child type rather than the base
            // card type.
            return new CDA_SECTION_ANAM_CHILD_SAN_CARD(od, apartment, pkValue);
		}	    

    //----------------------------------------------------
    
    /// <summary>
		/// Фабрика создания объектов.
	    /// </summary>
	    protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes DataName on so the copy keeps this instance's entity name.
			return new CDA_SECTION_ANAM_CHILD_SAN_CARD(DataName);
		}	    
		#endregion .Constructors.
		#region .Fields.
		
    /// <summary>
    /// Связь CdaDocChildSanatoryCard с типовой сущностью CDA_DOC_CHILD_SANATORY_CARD
    /// </summary>
    public  AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard 
    {
			get
			{
				// Null when nothing is linked; the cast throws if Value holds another type. This
				// class overrides neither GetRequiredAttributes nor InternalValidate, so the link
				// gets no check of its own here.
				return ((AKUZ.Entities.CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value);
			}
			// Writes the linked card straight into the field value.
			set { Fields[pCdaDocChildSanatoryCard].Value = value; }
		}
		
		#endregion .Fields.
    //----------------------------------------------------
						
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAM_CHILD_SAN_CARD
    /// </summary>
    public static new CDA_SECTION_ANAM_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // The new modifier hides the base GetInstance. A call through the base class name casts to
        // the base type, while this one casts to CDA_SECTION_ANAM_CHILD_SAN_CARD using _Entity.
        if (apartment == null)
            return ((CDA_SECTION_ANAM_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, isNew));
        else
            return ((CDA_SECTION_ANAM_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew));
    }
       

    //----------------------------------------------------
        
    /// <summary>
    /// Получить экземпляр CDA_SECTION_ANAM_CHILD_SAN_CARD по идентификатору
    /// </summary>
    /// <param name="primaryKey">Уникальный ключ в БД</param>
    public static new CDA_SECTION_ANAM_CHILD_SAN_CARD GetInstance(object primaryKey, Apartment apartment = null)
    {
        // Key lookup through the same apartment rule. A bool argument binds to the isNew overload.
        if (apartment == null)
            return ((CDA_SECTION_ANAM_CHILD_SAN_CARD)BaseObject.GetInstance(_Entity, primaryKey));
        else
            return ((CDA_SECTION_ANAM_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey));
    }
    
    //----------------------------------------------------

        public static readonly PriteTra.Expression.StepString sipCdaDocChildSanatoryCard = new PriteTra.Expression.StepString(pCdaDocChildSanatoryCard);
    }
}
