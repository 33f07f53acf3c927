using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Persistent entity with the details of a cancelled document. Each property reads the field
    /// stored under its constant, so a constant must equal the stored field name exactly or the
    /// property no longer reaches that field.
    /// </summary>
    [Serializable]
    public class CDA_LINKDOCS_CONTRAINDICATIONSTOGUN : AKUZDataObject
	{
		#region Поля

		///<summary>
        /// Первичный ключ сведений об аннулируемом документе
		///</summary>
		public const string aCdaLinkdocsContraindicationstogunID = "CdaLinkdocsContraindicationstogunID";
		
		///<summary>
        /// Причина аннулирования документа
		///</summary>
		public const string aRemark = "Remark";
		
		///<summary>
        /// Дата выдачи аннулируемого документа
		///</summary>
		public const string aIssueDate = "IssueDate";
		
		///<summary>
        /// Серия аннулируемого документа
		///</summary>
		public const string aDocSeria = "DocSeria";
		
		///<summary>
        /// Номер аннулируемого документа
		///</summary>
		public const string aDocNumber = "DocNumber";
		
		///<summary>
        /// Код МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public const string aDocIdentifierInMisLink = "DocIdentifierInMisLink";
		
		///<summary>
        /// Дальнейшая декомпозиция кода МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public const string aDocIdentifierInMisLinkExtension = "DocIdentifierInMisLinkExtension";
		
		///<summary>
        /// Код МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public const string aDocIdentifierInRemdLink = "DocIdentifierInRemdLink";
		
		///<summary>
        /// Дальнейшая декомпозиция кода МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public const string aDocIdentifierInRemdLinkExtension = "DocIdentifierInRemdLinkExtension";

		#endregion Поля
		
		#region Свойства
		///<summary>
		/// Первичный ключ сведений об аннулируемом документе
		///</summary>
		public PriteTra.Common.Fields.GuidField CdaLinkdocsContraindicationstogunID
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLinkdocsContraindicationstogunID]; }
        }

		///<summary>
		/// Причина аннулирования документа
		///</summary>
		public PriteTra.Common.Fields.StringField Remark
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aRemark]; }
        }

		///<summary>
		/// Дата выдачи аннулируемого документа
		///</summary>
		public PriteTra.Common.Fields.DateTimeField IssueDate
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aIssueDate]; }
        }

		///<summary>
		/// Серия аннулируемого документа
		///</summary>
		public PriteTra.Common.Fields.StringField DocSeria
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocSeria]; }
        }

		///<summary>
		/// Номер аннулируемого документа
		///</summary>
		public PriteTra.Common.Fields.StringField DocNumber
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocNumber]; }
        }

		///<summary>
		/// Код МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public PriteTra.Common.Fields.StringField DocIdentifierInMisLink
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocIdentifierInMisLink]; }
        }

		///<summary>
		/// Дальнейшая декомпозиция кода МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public PriteTra.Common.Fields.StringField DocIdentifierInMisLinkExtension
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocIdentifierInMisLinkExtension]; }
        }

		///<summary>
		/// Код МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public PriteTra.Common.Fields.StringField DocIdentifierInRemdLink
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocIdentifierInRemdLink]; }
        }

		///<summary>
		/// Дальнейшая декомпозиция кода МО, где был создан аннулируемый документ
		///</summary>
        // ReSharper disable once InconsistentNaming
		public PriteTra.Common.Fields.StringField DocIdentifierInRemdLinkExtension
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.StringField)Fields[aDocIdentifierInRemdLinkExtension]; }
        }

		/// <summary>
		/// Тип связанного документа
		/// </summary>
        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
			// The reference is held as the field's Value and cast on read. A null Value passes
			// through the cast as null, while a Value of another type throws InvalidCastException.
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;}
			set { Fields[pEhrRusSlm365].Value = value; }
        }
        /// <summary>
		/// Cведения об аннулируемом документе
		/// </summary>
        public CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN CdaSectionLinkdocsContraindicationstogun
        {
			// Same pattern as above. Assigning replaces the section reference held in this field.
			get { return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)Fields[pCdaSectionLinkdocsContraindicationstogun].Value;}
			set { Fields[pCdaSectionLinkdocsContraindicationstogun].Value = value; }
        }
        #endregion Свойства
        #region Конструкторы

		/// <summary>
		/// Keys for the reference fields. The getters and setters above use them to index Fields,
		/// and each must equal the path string of the same name below.
		/// </summary>
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public const string pCdaSectionLinkdocsContraindicationstogun = "CdaSectionLinkdocsContraindicationstogun";

		/// <summary>
		/// _Entity must stay equal to the name passed to the public constructor, because
		/// GetInstance looks the type up by _Entity.
		/// </summary>
		public const string ObjectDescription = @"Сведения об аннулируемом документе";
		public const string _Entity = @"AKUZ.CDA_LINKDOCS_CONTRAINDICATIONSTOGUN";

        /// <summary>
        /// Fresh object bound to the default entity name.
        /// </summary>
        public CDA_LINKDOCS_CONTRAINDICATIONSTOGUN()
            : base("AKUZ.CDA_LINKDOCS_CONTRAINDICATIONSTOGUN")
        { }

        /// <summary>
        /// DataName lets the object be created under a name other than the default one.
        /// </summary>
        protected CDA_LINKDOCS_CONTRAINDICATIONSTOGUN(string DataName)
            : base(DataName)
        { }
        /// <summary>
        /// Object created inside an apartment for a given primary key.
        /// </summary>
        protected CDA_LINKDOCS_CONTRAINDICATIONSTOGUN(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
		/// <summary>
		/// Deserialization constructor that hands SerializationInfo to the base. The formatter
		/// looks for this exact signature when it rebuilds the object.
		/// </summary>
		protected CDA_LINKDOCS_CONTRAINDICATIONSTOGUN(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		/// <summary>
		/// Hooks the base class uses to create instances. Each returns this concrete type, so the
		/// casts in GetInstance succeed.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_CONTRAINDICATIONSTOGUN(od, apartment, pkValue);
        }
		/// <summary>
		/// The new instance receives the current DataName rather than the default entity name.
		/// </summary>
		protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_CONTRAINDICATIONSTOGUN(DataName);
        }
        #endregion Конструкторы
        #region Методы

        /// <summary>
        /// With no apartment, BaseObject.GetInstance supplies the object; otherwise the given
        /// apartment does. isNew defaults to true. The result is cast directly, so if another type
        /// is registered under _Entity the cast throws InvalidCastException.
        /// </summary>
        public static CDA_LINKDOCS_CONTRAINDICATIONSTOGUN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_CONTRAINDICATIONSTOGUN)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Loads by primary key and chooses the source the same way as the overload above.
        /// </summary>
        public static CDA_LINKDOCS_CONTRAINDICATIONSTOGUN GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_CONTRAINDICATIONSTOGUN)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion Методы
		#region Пути к свойствам

        /// <summary>
        /// Expression paths for queries and required-attribute lists. Each string repeats a field
        /// name, so renaming a field means changing both its constant and its path.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLinkdocsContraindicationstogunID = new StepString("CdaLinkdocsContraindicationstogunID");
		public static readonly PriteTra.Expression.StepString siaRemark = new StepString("Remark");
		public static readonly PriteTra.Expression.StepString siaIssueDate = new StepString("IssueDate");
		public static readonly PriteTra.Expression.StepString siaDocSeria = new StepString("DocSeria");
		public static readonly PriteTra.Expression.StepString siaDocNumber = new StepString("DocNumber");
		public static readonly PriteTra.Expression.StepString siaDocIdentifierInMisLink = new StepString("DocIdentifierInMisLink");
        // ReSharper disable once InconsistentNaming
		public static readonly PriteTra.Expression.StepString siaDocIdentifierInMisLinkExtension = new StepString("DocIdentifierInMisLinkExtension");
		public static readonly PriteTra.Expression.StepString siaDocIdentifierInRemdLink = new StepString("DocIdentifierInRemdLink");
        // ReSharper disable once InconsistentNaming
		public static readonly PriteTra.Expression.StepString siaDocIdentifierInRemdLinkExtension = new StepString("DocIdentifierInRemdLinkExtension");
		
		/// <summary>
		/// Paths to the reference properties; their text matches the p constants above.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
		public static readonly PriteTra.Expression.StepString sipCdaSectionLinkdocsContraindicationstogun = new StepString("CdaSectionLinkdocsContraindicationstogun");
		#endregion Пути к свойствам
    }
}
