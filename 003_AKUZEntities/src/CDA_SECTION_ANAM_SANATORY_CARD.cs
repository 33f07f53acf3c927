using System;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	#region CDA_SECTION_ANAM_SANATORY_CARD

	/// <summary>
	/// Анамнез заболевания
	/// </summary>
	[Serializable]
	public class CDA_SECTION_ANAM_SANATORY_CARD : AKUZDataObject
	{
	
		#region Constants

		/// <summary>
		/// 'MedicalHistory'
		/// </summary>
		public new const string aMedicalHistory = "MedicalHistory";
		/// <summary>
		/// 'CdaSectionAnamSanatoryCardID'
		/// </summary>
		public new const string aCdaSectionAnamSanatoryCardID = "CdaSectionAnamSanatoryCardID";
		/// <summary>
		/// 'CdaDocumentSanatoryCard'
		/// </summary>
		public new const string pCdaDocumentSanatoryCard = "CdaDocumentSanatoryCard";
		/// <summary>
		/// 'Анамнез заболевания'
		/// </summary>
		public new const string ObjectDescription = "Анамнез заболевания";
		/// <summary>
		/// 'AKUZ.CDA_SECTION_ANAM_SANATORY_CARD'
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_SECTION_ANAM_SANATORY_CARD";

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public CDA_SECTION_ANAM_SANATORY_CARD() : base("AKUZ.CDA_SECTION_ANAM_SANATORY_CARD")
		{
		}

		/// <summary>
		/// Special constructor
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_SECTION_ANAM_SANATORY_CARD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Deserialized constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_SECTION_ANAM_SANATORY_CARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Constructor for getting object from persistence provider
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_SECTION_ANAM_SANATORY_CARD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Object creator
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Creates this concrete type from the description, apartment and key. A derived class
			// without its own override gets this type back.
			return new CDA_SECTION_ANAM_SANATORY_CARD(od, apartment, pkValue);
		}

		/// <summary>
		/// Object creator
		/// </summary>
		/// <returns></returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so a derived data name survives the copy.
			return new CDA_SECTION_ANAM_SANATORY_CARD(base.DataName);
		}

		#endregion
	
		#region Static members

		/// <summary>
		/// Expression 'MedicalHistory': 'MedicalHistory'
		/// </summary>
		public readonly static StepString siaMedicalHistory = new StepString("MedicalHistory");
		/// <summary>
		/// Expression 'CdaSectionAnamSanatoryCardID': 'CdaSectionAnamSanatoryCardID'
		/// </summary>
		public readonly static StepString siaCdaSectionAnamSanatoryCardID = new StepString("CdaSectionAnamSanatoryCardID");
		/// <summary>
		/// Expression 'CdaDocumentSanatoryCard': 'CdaDocumentSanatoryCard'
		/// </summary>
		public readonly static StepString sipCdaDocumentSanatoryCard = new StepString("CdaDocumentSanatoryCard");

		#endregion
	
		#region Fields

		#region MedicalHistory

		/// <summary>
		/// Поле: <b>string</b> MedicalHistory
		/// </summary>
		public StringField MedicalHistory
		{
			// The cast throws InvalidCastException if the field under this name is not a
			// StringField.
			get { return (StringField)Fields[aMedicalHistory]; }
		}

		#endregion

		#region CdaSectionAnamSanatoryCardID

		/// <summary>
		/// Поле Первичный ключ: <b>Guid</b> CdaSectionAnamSanatoryCardID
		/// </summary>
		public GuidField CdaSectionAnamSanatoryCardID
		{
			get { return (GuidField)Fields[aCdaSectionAnamSanatoryCardID]; }
		}

		#endregion

		#region CdaDocumentSanatoryCard

		/// <summary>
		/// Model parent 'CDA_DOCUMENT_SANATORY_CARD' with joining columns: 
		/// </summary>
		public AKUZ.Entities.CDA_DOCUMENT_SANATORY_CARD CdaDocumentSanatoryCard
		{
			// Null when no sanatorium card is linked. InternalValidate relies on that null to
			// report the missing link.
			get { return (AKUZ.Entities.CDA_DOCUMENT_SANATORY_CARD)Fields[pCdaDocumentSanatoryCard].Value; }
			set { Fields[pCdaDocumentSanatoryCard].Value = value; }
		}

		#endregion

		#endregion

		#region Object factory

		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_ANAM_SANATORY_CARD
		/// </summary>
		public static CDA_SECTION_ANAM_SANATORY_CARD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the inherited static lookup is used; otherwise the given
			// apartment creates the object. The cast throws if the entity name yields another
			// type.
			if (apartment == null) 
				return (CDA_SECTION_ANAM_SANATORY_CARD)GetInstance(_Entity, isNew);
			return (CDA_SECTION_ANAM_SANATORY_CARD)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Объект фабрика для класса CDA_SECTION_ANAM_SANATORY_CARD
		/// </summary>
		public static CDA_SECTION_ANAM_SANATORY_CARD GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// This is the same split for loading by primary key.
			if (apartment == null) 
				return (CDA_SECTION_ANAM_SANATORY_CARD)GetInstance(_Entity, primaryKey);
			return (CDA_SECTION_ANAM_SANATORY_CARD)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region [Validation methods]
		
	    /// <summary>
        /// Возвращает имена атрибутов, которые считаются обязательными в заданном контексте
        /// </summary>
	
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection list = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                
					// The document link is added only for validation contexts. Other contexts get
					// the base list unchanged.
					list.Add(sipCdaDocumentSanatoryCard);
            }
            return list;
        }

		/// <summary>
		/// Inner Validate
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are collected first. The link error below is added to the same
			// collection under the document path.
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
			
			// Objects that are CDA_SECTION_ANAM_CHILD_SAN_CARD are exempt from the
			// missing-document error. All other instances must have a card linked.
			if (!(this is CDA_SECTION_ANAM_CHILD_SAN_CARD))
            {
				// The message says the link to the document is missing. It is keyed by
				// sipCdaDocumentSanatoryCard, so it attaches to that field.
				if (CdaDocumentSanatoryCard == null)
                    errors[this, sipCdaDocumentSanatoryCard] = "Отсутствует привязка к документу";
			}
			
			return errors;
		}
		#endregion
	}

	#endregion
}
