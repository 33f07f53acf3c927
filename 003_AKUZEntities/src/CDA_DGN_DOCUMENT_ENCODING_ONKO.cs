/*
** For AKUZ
** Schema entity: CDA_DGN_DOCUMENT_ENCODING_ONKO (Кодирование документа).
*/

namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using EHR.Entities;

	/// <summary>
	/// Кодирование документа
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_DOCUMENT_ENCODING_ONKO : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// Each "a" string is the key that the matching property passes to Fields. It repeats the
		/// text of the same-named StepString at the end of the class, so renaming one without the
		/// others leaves them out of step.
		/// </summary>
		public const string aCdaDgnDocumentEncodingOnkoID = "CdaDgnDocumentEncodingOnkoID"; 
		public const string aDateDoc = "DateDoc"; 
		public const string aDocNum = "DocNum"; 
		
		/// <summary>
		/// "p" keys name link fields. Their properties read and write the field's Value, which
		/// holds another entity object, rather than returning the field itself.
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365"; 
		public const string pEhrRusSem6v1p9kj = "EhrRusSem6v1p9kj"; 
		/// <summary>
		/// The key and property are named CdaSectionRelatedDoc, but the property's type is
		/// CDA_SECTION_LINKDOCS_DOC_ONKO, so searching by type name will not find this key.
		/// </summary>
		public const string pCdaSectionRelatedDoc = "CdaSectionRelatedDoc"; 
		public const string pCardNote = "CardNote"; 

		public const string ObjectDescription = "Кодирование документа";
		/// <summary>
		/// Passed to the base by the public constructor and by both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DGN_DOCUMENT_ENCODING_ONKO";
		#endregion
		
		#region Constructors
		public CDA_DGN_DOCUMENT_ENCODING_ONKO() : base(_Entity){}
		/// <summary>
		/// Lets a caller supply an entity name other than _Entity. KernelGetObject() uses it to
		/// copy the current instance's DataName.
		/// </summary>
		protected CDA_DGN_DOCUMENT_ENCODING_ONKO(string DataName) : base(DataName){}

		/// <summary>
		/// Used by the three-argument KernelGetObject to build an object bound to a description, an
		/// apartment and a primary key value.
		/// </summary>
		protected CDA_DGN_DOCUMENT_ENCODING_ONKO(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Forwards serialization data to the base, matching the class's Serializable attribute.
		/// </summary>
		protected CDA_DGN_DOCUMENT_ENCODING_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_DOCUMENT_ENCODING_ONKO" (AKUZ.CDA_DGN_DOCUMENT_ENCODING_ONKO).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// Overrides the base factory so that objects it creates come back as this class and
			// not as a plain BaseObject.
			return new CDA_DGN_DOCUMENT_ENCODING_ONKO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes the current DataName instead of _Entity, so a copy made from an instance
			// keeps that instance's entity name.
			return new CDA_DGN_DOCUMENT_ENCODING_ONKO(DataName);
		}

		public GuidField CdaDgnDocumentEncodingOnkoID
		{
			get
			{
				// Returns the field object, not its value. Callers read or assign the Guid through
				// the returned GuidField.
				return (GuidField) this.Fields[aCdaDgnDocumentEncodingOnkoID];
			}
		}

		public DateTimeField DateDoc
		{
			get
			{
				return (DateTimeField) this.Fields[aDateDoc];
			}
		}

		public StringField DocNum
		{
			get
			{
				return (StringField) this.Fields[aDocNum];
			}
		}

		public EHR_RUS_SLM365 EhrRusSlm365
		{
			get
			{
				// Casting null gives null. A Value of any other type throws InvalidCastException
				// here.
				return (EHR_RUS_SLM365) this.Fields[pEhrRusSlm365].Value;
			}
			set
			{
				this.Fields[pEhrRusSlm365].Value = value;
			}
		}

		public EHR_RUS_SEM6V1P9KJ EhrRusSem6v1p9kj
		{
			get
			{
				return (EHR_RUS_SEM6V1P9KJ) this.Fields[pEhrRusSem6v1p9kj].Value;
			}
			set
			{
				this.Fields[pEhrRusSem6v1p9kj].Value = value;
			}
		}

		public CDA_SECTION_LINKDOCS_DOC_ONKO CdaSectionRelatedDoc
		{
			get
			{
				return (CDA_SECTION_LINKDOCS_DOC_ONKO) this.Fields[pCdaSectionRelatedDoc].Value;
			}
			set
			{
				this.Fields[pCdaSectionRelatedDoc].Value = value;
			}
		}

		public CARD_NOTE CardNote
		{
			get
			{
				return (CARD_NOTE) this.Fields[pCardNote].Value;
			}
			set
			{
				this.Fields[pCardNote].Value = value;
			}
		}

		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_DOCUMENT_ENCODING_ONKO" (Кодирование документа)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_DOCUMENT_ENCODING_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// The cast assumes the lookup returns this class for _Entity. GetInstance() with no
			// arguments binds to this overload, because the object overload has no default for
			// primaryKey.
			if (apartment == null)
				return (CDA_DGN_DOCUMENT_ENCODING_ONKO) GetInstance(_Entity, isNew);

			return (CDA_DGN_DOCUMENT_ENCODING_ONKO) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_DOCUMENT_ENCODING_ONKO" (Кодирование документа) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_DOCUMENT_ENCODING_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// GetInstance(true) picks the bool overload, while any non-bool key, such as a Guid,
			// is boxed and comes here.
			if (apartment == null)
				return (CDA_DGN_DOCUMENT_ENCODING_ONKO) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_DOCUMENT_ENCODING_ONKO) apartment.GetInstance(_Entity,primaryKey);
		}


		/// <summary>
		/// These expression steps carry the same names as the key constants above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaDgnDocumentEncodingOnkoID = new PriteTra.Expression.StepString("CdaDgnDocumentEncodingOnkoID");
		public static readonly PriteTra.Expression.StepString siaDateDoc = new PriteTra.Expression.StepString("DateDoc");
		public static readonly PriteTra.Expression.StepString siaDocNum = new PriteTra.Expression.StepString("DocNum");
		public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new PriteTra.Expression.StepString("EhrRusSlm365");
		public static readonly PriteTra.Expression.StepString sipEhrRusSem6v1p9kj = new PriteTra.Expression.StepString("EhrRusSem6v1p9kj");
		public static readonly PriteTra.Expression.StepString sipCdaSectionRelatedDoc = new PriteTra.Expression.StepString("CdaSectionRelatedDoc");
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
	}
}
