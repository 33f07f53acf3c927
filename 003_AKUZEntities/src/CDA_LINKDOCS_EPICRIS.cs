/*
 * Describes one linked document of an epicris section as a PriteTra data object. It has two scalar
 * attributes, four references (a card note, two EHR dictionary entries and a section) and a child
 * list of link records. Every accessor reads the inherited Fields collection by a string key from
 * the a, p and c constants, and the StepString paths at the end repeat the same keys for use in
 * expressions. Instances come from GetInstance, either from the global factory or from an
 * Apartment, and the KernelGetObject overrides let base code create this concrete type. Child link
 * records are validated only when the list has entries.
 */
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
    /// All values live in the inherited Fields collection; this class only adds typed accessors,
    /// factories and child-list validation on top of it.
    /// </summary>
    [Serializable]
    public class CDA_LINKDOCS_EPICRIS : AKUZDataObject
	{
		#region Поля

		///<summary>
        /// Первичный ключ связанного документа
		///</summary>
		public const string aCdaLinkdocsEpicrisID = "CdaLinkdocsEpicrisID";
		
		///<summary>
        /// Дата/время документа
		///</summary>
		public const string aRouteDate = "RouteDate";

		#endregion Поля
		
		#region Свойства
		///<summary>
		/// Первичный ключ связанного документа
		///</summary>
		public PriteTra.Common.Fields.GuidField CdaLinkdocsEpicrisID
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLinkdocsEpicrisID]; }
        }

		///<summary>
		/// Дата/время документа
		///</summary>
		public PriteTra.Common.Fields.DateTimeField RouteDate
        {
            // ReSharper disable once PossibleNullReferenceException
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aRouteDate]; }
        }

		/// <summary>
		/// Заметка к документу
		/// </summary>
        public CARD_NOTE CardNote
        {
			// Casts whatever object the reference field holds: a null Value comes back as null,
			// and an object of another type throws InvalidCastException.
			get { return (CARD_NOTE)Fields[pCardNote].Value;}
			// Writes straight into the field's Value, so the field in Fields is the only storage
			// for the reference and this class keeps no copy.
			set { Fields[pCardNote].Value = value; }
        }
        /// <summary>
		/// Тип связанного документа
		/// </summary>
        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
			get { return (EHR.Entities.EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;}
			set { Fields[pEhrRusSlm365].Value = value; }
        }
        /// <summary>
		/// Li для LinkDocs
		/// </summary>
        public EHR.Entities.EHR_RUS_UFV619E3SU EhrRusUfv619e3su
        {
			get { return (EHR.Entities.EHR_RUS_UFV619E3SU)Fields[pEhrRusUfv619e3su].Value;}
			set { Fields[pEhrRusUfv619e3su].Value = value; }
        }
        /// <summary>
		/// Заполняет выписку из историй болезни информацией о связанных документах.
		/// </summary>
        public CDA_SECTION_LINKDOCS_EPICRIS CdaSectionLinkdocsEpicris
        {
			get { return (CDA_SECTION_LINKDOCS_EPICRIS)Fields[pCdaSectionLinkdocsEpicris].Value;}
			set { Fields[pCdaSectionLinkdocsEpicris].Value = value; }
        }
        /// <summary>
		/// список MIMEType с ссылками. дочерняя сущность
		/// </summary>

		public PriteTra.Common.Collections.ChildList LinkdocsEpicris5p7qt9v2nbLinks { get { return (PriteTra.Common.Collections.ChildList)Fields[cLinkdocsEpicris5p7qt9v2nbLinks]; }}

        #endregion Свойства
        #region Конструкторы

		/// <summary>
		/// Keys for the reference properties. Each one must equal the literal in its matching sip
		/// path below, because the two are written separately and renaming only one breaks lookups
		/// by path.
		/// </summary>
		public const string pCardNote = "CardNote";
		public const string pEhrRusSlm365 = "EhrRusSlm365";
		public const string pEhrRusUfv619e3su = "EhrRusUfv619e3su";
		public const string pCdaSectionLinkdocsEpicris = "CdaSectionLinkdocsEpicris";
		// Дочерние переменные
		public const string cLinkdocsEpicris5p7qt9v2nbLinks = "LinkdocsEpicris5p7qt9v2nbLinks";

		/// <summary>
		/// Human-readable name of the entity, kept apart from _Entity, which is the key that
		/// GetInstance passes to the object factory.
		/// </summary>
		public const string ObjectDescription = @"Связанный документ";
		public const string _Entity = @"AKUZ.CDA_LINKDOCS_EPICRIS";

        /// <summary>
        /// Passes the same literal as _Entity, so the two must change together or new objects and
        /// factory lookups will name different entities.
        /// </summary>
        public CDA_LINKDOCS_EPICRIS()
            : base("AKUZ.CDA_LINKDOCS_EPICRIS")
        { }

        /// <summary>
        /// KernelGetObject() calls this with the current DataName, so a fresh instance keeps the
        /// data name of the object that made it.
        /// </summary>
        protected CDA_LINKDOCS_EPICRIS(string DataName)
            : base(DataName)
        { }
        protected CDA_LINKDOCS_EPICRIS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        { }
		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it hands the stream data to the
		/// base constructor unchanged.
		/// </summary>
		protected CDA_LINKDOCS_EPICRIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
		/// <summary>
		/// Lets base code build an object of this class without knowing its type, forwarding the
		/// description, apartment and key as given.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_LINKDOCS_EPICRIS(od, apartment, pkValue);
        }
		protected override BaseObject KernelGetObject()
        {
            return new CDA_LINKDOCS_EPICRIS(DataName);
        }
        #endregion Конструкторы
        #region Методы

        /// <summary>
        /// With no apartment the global BaseObject factory is used, otherwise the apartment's own.
        /// isNew defaults to true, and the result is cast, so any other type returned for _Entity
        /// throws InvalidCastException.
        /// </summary>
        public static CDA_LINKDOCS_EPICRIS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_EPICRIS)BaseObject.GetInstance(_Entity, isNew) : (CDA_LINKDOCS_EPICRIS)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Uses the same apartment branch but loads by primaryKey, which is passed on unchanged as
        /// an object.
        /// </summary>
        public static CDA_LINKDOCS_EPICRIS GetInstance(Object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (CDA_LINKDOCS_EPICRIS)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_LINKDOCS_EPICRIS)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Adds the required attributes of the AKUZ.LINKDOCS_EPICRIS_5P7QT9V2NB_LINK entity under
        /// the child-list path. The is test also matches types derived from ValidationContext, and
        /// any other context gets the base result as it is.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // ReSharper disable once PossibleNullReferenceException
                result.GetCollection(sicLinkdocsEpicris5p7qt9v2nbLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.LINKDOCS_EPICRIS_5P7QT9V2NB_LINK", context));
            }

            return result;
        }

        /// <summary>
        /// Runs base validation first, then validates the child list into the same result
        /// collection. An empty list is skipped, so a document with no links gets only the base
        /// errors.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var result = base.InternalValidate(context);
            if (LinkdocsEpicris5p7qt9v2nbLinks.Count > 0) Validate(context, sicLinkdocsEpicris5p7qt9v2nbLinks, result);
            return result;
        }
        #endregion Методы
		#region Пути к свойствам

        /// <summary>
        /// Path steps for expressions: sia marks attributes, sip references and sic the child list,
        /// each repeating its key constant as a separate literal.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLinkdocsEpicrisID = new StepString("CdaLinkdocsEpicrisID");
		public static readonly PriteTra.Expression.StepString siaRouteDate = new StepString("RouteDate");
		
		public static readonly PriteTra.Expression.StepString sipCardNote = new StepString("CardNote");
		public static readonly PriteTra.Expression.StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
		public static readonly PriteTra.Expression.StepString sipEhrRusUfv619e3su = new StepString("EhrRusUfv619e3su");
		public static readonly PriteTra.Expression.StepString sipCdaSectionLinkdocsEpicris = new StepString("CdaSectionLinkdocsEpicris");
		// Дочерние свойства
		public static readonly PriteTra.Expression.StepString sicLinkdocsEpicris5p7qt9v2nbLinks = new StepString("LinkdocsEpicris5p7qt9v2nbLinks");
		#endregion Пути к свойствам
    }
}
