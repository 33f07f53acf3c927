/*
 * Declares an entity class that extends the sanatory-card section with one navigation link to a
 * CDA_DOC_CHILD_SANATORY_CARD, stored in the inherited Fields collection under the key
 * pCdaDocChildSanatoryCard. Callers get instances from GetInstance, which looks up the identifier
 * _Entity either through the inherited static factory or inside a given Apartment. The
 * KernelGetObject overrides build objects of this concrete class, so the casts in GetInstance can
 * succeed.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;//BaseObject
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities {
	[Serializable]
	public class CDA_SECTION_RESINFO_CHILD_SAN_CARD : CDA_SECTION_RESINFO_SANATORY_CARD {

		#region Внутренние константы

		public const string pCdaDocChildSanatoryCard = "CdaDocChildSanatoryCard";

		#endregion Внутренние константы

		/// <summary>
		/// Имя объекта - "Заключение"
		/// </summary>
		public const string ObjectDescription = "Заключение";

		/// <summary>
		/// Идентификатор объекта - "AKUZ.CDA_SECTION_RESINFO_CHILD_SAN_CARD"
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_CHILD_SAN_CARD";

		#region Конструкторы

		/// <summary>
		/// The public constructor binds the object to _Entity. The protected ones let a subclass
		/// pass its own data name, or rebuild the object from a description or from serialized
		/// data.
		/// </summary>
		public CDA_SECTION_RESINFO_CHILD_SAN_CARD() : base(_Entity) { }

		protected CDA_SECTION_RESINFO_CHILD_SAN_CARD(string DataName) : base(DataName) { }

		protected CDA_SECTION_RESINFO_CHILD_SAN_CARD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected CDA_SECTION_RESINFO_CHILD_SAN_CARD(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion Конструкторы

		#region Перегружаемые методы

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_SECTION_RESINFO_CHILD_SAN_CARD(od, apartment, pkValue);
		}

		// создает пустую реализацию объекта. Должен быть перегружен в классах-наследниках
		protected override BaseObject KernelGetObject() {
			// Passes on the current instance's DataName, so the new empty object keeps the
			// caller's data name but is always of this class.
			return new CDA_SECTION_RESINFO_CHILD_SAN_CARD(DataName);
		}

		#endregion Перегружаемые методы
		
		#region Открытые поля и свойства

		#region primitive properties



		#endregion primitive properties

		#region navigation properties

        public CDA_DOC_CHILD_SANATORY_CARD CdaDocChildSanatoryCard {
			// The cast yields null when the link is empty, and throws InvalidCastException if the
			// field holds an object of another type.
			get { return (CDA_DOC_CHILD_SANATORY_CARD)Fields[pCdaDocChildSanatoryCard].Value; }
			set { Fields[pCdaDocChildSanatoryCard].Value = value; }
		}


		#endregion navigation properties

		#endregion Открытые поля и свойства

		#region Открытые статические методы

		/// <summary>
		/// A call with no arguments, or with a bool, binds to this overload, and isNew defaults to
		/// true. A null apartment routes the request through the inherited static GetInstance;
		/// otherwise the request goes to that apartment.
		/// </summary>
		public static CDA_SECTION_RESINFO_CHILD_SAN_CARD GetInstance(bool isNew = true, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_CHILD_SAN_CARD)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_CHILD_SAN_CARD)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESINFO_CHILD_SAN_CARD GetInstance(object primaryKey, Apartment apartment = null) {
			return apartment == null ?
				(CDA_SECTION_RESINFO_CHILD_SAN_CARD)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_CHILD_SAN_CARD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Открытые статические методы

		/// <summary>
		/// Wraps the field key as a path step, so other code can name this link without repeating
		/// the string.
		/// </summary>
		public static readonly StepString sipCdaDocChildSanatoryCard = new StepString(pCdaDocChildSanatoryCard);
	}
}
