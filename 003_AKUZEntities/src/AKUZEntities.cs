/*
 * Defines five persisted entity classes on the PriteTra object framework. Each class exposes its
 * stored values through the inherited Fields collection, keyed by the string constants it
 * declares. Callers get instances through the static GetInstance overloads, which use either the
 * global BaseObject factory or a given Apartment. The KernelGetObject overrides return objects of
 * the concrete class. CDA_PROC_RESMOR_V4 keeps a child list named after
 * CDA_PROC_RESMOR_SERVICE_LINK_V4, which in turn holds a CDA_PROC_RESMOR_V4 reference, and both
 * result classes link to a CDA_SECTION_PROC_V4. The two protocol classes add required-field rules,
 * and GetRequiredAttributes and InternalValidate must stay in step for each.
 */
using System;

namespace AKUZ.Entities
{

#region CDA_PROC_RESLAB_V4

	/// <summary>
	/// Результат лабораторных исследований (Версия 4)
	/// </summary>
	[Serializable()]
	public class CDA_PROC_RESLAB_V4 : AKUZDataObject
	{

		/// <summary>
		/// Field keys for this entity. Each a-prefixed name is read back as a typed field object,
		/// each p-prefixed name as a field whose Value holds a related entity, and the c-prefixed
		/// name as a child list. The text is passed straight to the Fields indexer, so it must
		/// match the field name exactly.
		/// </summary>
		public const string aCdaProcReslabV4ID = "CdaProcReslabV4ID";
		public const string aResearchDocumentLink = "ResearchDocumentLink";
		public const string aCommentDateTime = "CommentDateTime";
		public const string aCommentText = "CommentText";
		public const string aResultDateTime = "ResultDateTime";
		public const string aResultText = "ResultText";
		public const string pCommentAuthor = "CommentAuthor";
		public const string pResultAuthor = "ResultAuthor";
		public const string pCdaSectionProcV4 = "CdaSectionProcV4";
		public const string cCdaReslabGroupV4s = "CdaReslabGroupV4s";
		public const String ObjectDescription = "Результаты лабораторных исследований (Версия 4)";
		/// <summary>
		/// The key that both GetInstance overloads hand to the factories. It equals the literal the
		/// public constructor passes to the base, so renaming one means renaming the other.
		/// </summary>
		public const String _Entity = "AKUZ.CDA_PROC_RESLAB_V4";

		/// <summary>
		/// Path objects built from the same names as the constants above, one per field.
		/// Required-attribute lists, validation error keys and section path lists take these paths,
		/// so a renamed field needs both its constant and its path changed.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaProcReslabV4ID = new PriteTra.Expression.StepString("CdaProcReslabV4ID");
		public static readonly PriteTra.Expression.StepString siaResearchDocumentLink = new PriteTra.Expression.StepString("ResearchDocumentLink");
		public static readonly PriteTra.Expression.StepString siaCommentDateTime = new PriteTra.Expression.StepString("CommentDateTime");
		public static readonly PriteTra.Expression.StepString siaCommentText = new PriteTra.Expression.StepString("CommentText");
		public static readonly PriteTra.Expression.StepString siaResultDateTime = new PriteTra.Expression.StepString("ResultDateTime");
		public static readonly PriteTra.Expression.StepString siaResultText = new PriteTra.Expression.StepString("ResultText");
		public static readonly PriteTra.Expression.StepString sipCommentAuthor = new PriteTra.Expression.StepString("CommentAuthor");
		public static readonly PriteTra.Expression.StepString sipResultAuthor = new PriteTra.Expression.StepString("ResultAuthor");
		public static readonly PriteTra.Expression.StepString sipCdaSectionProcV4 = new PriteTra.Expression.StepString("CdaSectionProcV4");
		public static readonly PriteTra.Expression.StepString sicCdaReslabGroupV4s = new PriteTra.Expression.StepString("CdaReslabGroupV4s");

		/// <summary>
		/// Passes the entity name as a literal rather than through _Entity, so the two strings must
		/// be kept identical.
		/// </summary>
		public CDA_PROC_RESLAB_V4(): base("AKUZ.CDA_PROC_RESLAB_V4")
		{
		}

		/// <summary>
		/// Reached from the parameterless KernelGetObject, which passes the current DataName so the
		/// new object carries the same data name as this one.
		/// </summary>
		protected CDA_PROC_RESLAB_V4(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Builds an object for a given key within an apartment. In this class it is reached only
		/// through the three-argument KernelGetObject override.
		/// </summary>
		protected CDA_PROC_RESLAB_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. It adds no state of its own and hands the stored data to
		/// the base.
		/// </summary>
		protected CDA_PROC_RESLAB_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides build a fresh object of this same class with the matching constructor. A
		/// subclass that did not override them would get CDA_PROC_RESLAB_V4 objects from these
		/// hooks.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PROC_RESLAB_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PROC_RESLAB_V4(DataName);
		}

		public PriteTra.Common.Fields.GuidField CdaProcReslabV4ID
		{
			// Returns the field object itself, not its value. The cast throws InvalidCastException
			// if the entry under this key is not a GuidField.
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaProcReslabV4ID]; }
		}

		public PriteTra.Common.Fields.StringField ResearchDocumentLink
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResearchDocumentLink]; }
		}

		public PriteTra.Common.Fields.DateTimeField CommentDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aCommentDateTime]; }
		}

		public PriteTra.Common.Fields.StringField CommentText
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aCommentText]; }
		}

		public PriteTra.Common.Fields.DateTimeField ResultDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResultDateTime]; }
		}

		public PriteTra.Common.Fields.StringField ResultText
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResultText]; }
		}

		public  POST CommentAuthor
		{
			// Unlike the typed field properties, the reference properties unwrap Value. A null
			// Value casts to null, so callers must allow for a missing author, while a value of
			// another type throws on the cast.
			get { return (POST)Fields[pCommentAuthor].Value ; }
			// Stores the given object, or null, directly into the field's Value. No type or null
			// check is made here.
			set { Fields[pCommentAuthor].Value = value; }
		}

		public  POST ResultAuthor
		{
			get { return (POST)Fields[pResultAuthor].Value ; }
			set { Fields[pResultAuthor].Value = value; }
		}

		public  CDA_SECTION_PROC_V4 CdaSectionProcV4
		{
			get { return (CDA_SECTION_PROC_V4)Fields[pCdaSectionProcV4].Value ; }
			set { Fields[pCdaSectionProcV4].Value = value; }
		}

		/// <summary>
		/// Exposes the child list field itself and has no setter. Members are added and removed
		/// through the returned ChildList.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaReslabGroupV4s
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaReslabGroupV4s]; }
		}


		/// <summary>
		/// Creates or fetches an instance according to isNew, then casts the result to this class.
		/// A call with no arguments or with a bool binds to this overload with isNew true by
		/// default. Any other key value, including a bool boxed and typed as object, binds to the
		/// primaryKey overload instead.
		/// </summary>
		public static CDA_PROC_RESLAB_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				// With no apartment given, the global BaseObject factory serves the request.
				return (CDA_PROC_RESLAB_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				// With an apartment given, that apartment's own factory is used with the same
				// _Entity key.
				return (CDA_PROC_RESLAB_V4)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Loads by primary key. The key is passed on as object untouched, and the cast throws if
		/// the factory returns an object of another entity class.
		/// </summary>
		public static CDA_PROC_RESLAB_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROC_RESLAB_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PROC_RESLAB_V4)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}

#endregion

#region CDA_PROC_RESMOR_SERVICE_LINK_V4

	/// <summary>
	/// Связь морфологического исследования с услугой
	/// </summary>
	[Serializable()]
	public class CDA_PROC_RESMOR_SERVICE_LINK_V4 : AKUZDataObject
	{

		/// <summary>
		/// Besides its GuidField key and ServiceDate, this link holds two references: one to a
		/// CDA_PROC_RESMOR_V4, and one to an EHR.Entities.EHR_RUS_5P7QT9V2NB object.
		/// </summary>
		public const string aCdaProcResmorServiceLinkV4ID = "CdaProcResmorServiceLinkV4ID";
		public const string aServiceDate = "ServiceDate";
		public const string pCdaProcResmorV4 = "CdaProcResmorV4";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const String ObjectDescription = "Связь морфологического исследования с услугой";
		public const String _Entity = "AKUZ.CDA_PROC_RESMOR_SERVICE_LINK_V4";

		public static readonly PriteTra.Expression.StepString siaCdaProcResmorServiceLinkV4ID = new PriteTra.Expression.StepString("CdaProcResmorServiceLinkV4ID");
		public static readonly PriteTra.Expression.StepString siaServiceDate = new PriteTra.Expression.StepString("ServiceDate");
		public static readonly PriteTra.Expression.StepString sipCdaProcResmorV4 = new PriteTra.Expression.StepString("CdaProcResmorV4");
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString("EhrRus5p7qt9v2nb");

		/// <summary>
		/// The literal here must stay equal to _Entity, just as in the other entity classes.
		/// </summary>
		public CDA_PROC_RESMOR_SERVICE_LINK_V4(): base("AKUZ.CDA_PROC_RESMOR_SERVICE_LINK_V4")
		{
		}

		protected CDA_PROC_RESMOR_SERVICE_LINK_V4(string DataName) : base(DataName)
		{
		}

		protected CDA_PROC_RESMOR_SERVICE_LINK_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROC_RESMOR_SERVICE_LINK_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PROC_RESMOR_SERVICE_LINK_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PROC_RESMOR_SERVICE_LINK_V4(DataName);
		}

		public PriteTra.Common.Fields.GuidField CdaProcResmorServiceLinkV4ID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaProcResmorServiceLinkV4ID]; }
		}

		/// <summary>
		/// Reading ServiceDate returns the DateTimeField wrapper, so the date itself is read from
		/// that field object.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField ServiceDate
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aServiceDate]; }
		}

		public  CDA_PROC_RESMOR_V4 CdaProcResmorV4
		{
			get { return (CDA_PROC_RESMOR_V4)Fields[pCdaProcResmorV4].Value ; }
			set { Fields[pCdaProcResmorV4].Value = value; }
		}

		/// <summary>
		/// This reference crosses into EHR.Entities under its fully qualified type name, so this
		/// project must reference the assembly that defines that type.
		/// </summary>
		public  EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value ; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}


		/// <summary>
		/// Uses the same two-way choice as the other entities. No apartment means the global
		/// BaseObject factory; otherwise the apartment's GetInstance runs with the same _Entity
		/// key.
		/// </summary>
		public static CDA_PROC_RESMOR_SERVICE_LINK_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROC_RESMOR_SERVICE_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PROC_RESMOR_SERVICE_LINK_V4)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Same routing as the overload above, with a primary key in place of the isNew flag.
		/// </summary>
		public static CDA_PROC_RESMOR_SERVICE_LINK_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROC_RESMOR_SERVICE_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PROC_RESMOR_SERVICE_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}

#endregion

#region CDA_PROC_RESMOR_V4

	/// <summary>
	/// Результат морфологических исследований (Версия 4)
	/// </summary>
	[Serializable()]
	public class CDA_PROC_RESMOR_V4 : AKUZDataObject
	{

		/// <summary>
		/// Shares the ResultText and ResearchDocumentLink key strings with CDA_PROC_RESLAB_V4. The
		/// keys are looked up in each object's own Fields, so equal names do not tie the two
		/// classes together.
		/// </summary>
		public const string aCdaProcResmorV4ID = "CdaProcResmorV4ID";
		public const string aResearchDateTime = "ResearchDateTime";
		public const string aResultText = "ResultText";
		public const string aResearchDocumentLink = "ResearchDocumentLink";
		public const string pCdaSectionProcV4 = "CdaSectionProcV4";
		public const string pEhrRusUunfhrvblk = "EhrRusUunfhrvblk";
		public const string pPost = "Post";
		/// <summary>
		/// Names the child list that the CdaProcResmorServiceLinkV4s property returns as a
		/// ChildList.
		/// </summary>
		public const string cCdaProcResmorServiceLinkV4s = "CdaProcResmorServiceLinkV4s";
		public const String ObjectDescription = "Результат морфологических исследований (Версия 4)";
		public const String _Entity = "AKUZ.CDA_PROC_RESMOR_V4";

		public static readonly PriteTra.Expression.StepString siaCdaProcResmorV4ID = new PriteTra.Expression.StepString("CdaProcResmorV4ID");
		public static readonly PriteTra.Expression.StepString siaResearchDateTime = new PriteTra.Expression.StepString("ResearchDateTime");
		public static readonly PriteTra.Expression.StepString siaResultText = new PriteTra.Expression.StepString("ResultText");
		public static readonly PriteTra.Expression.StepString siaResearchDocumentLink = new PriteTra.Expression.StepString("ResearchDocumentLink");
		public static readonly PriteTra.Expression.StepString sipCdaSectionProcV4 = new PriteTra.Expression.StepString("CdaSectionProcV4");
		public static readonly PriteTra.Expression.StepString sipEhrRusUunfhrvblk = new PriteTra.Expression.StepString("EhrRusUunfhrvblk");
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public static readonly PriteTra.Expression.StepString sicCdaProcResmorServiceLinkV4s = new PriteTra.Expression.StepString("CdaProcResmorServiceLinkV4s");

		public CDA_PROC_RESMOR_V4(): base("AKUZ.CDA_PROC_RESMOR_V4")
		{
		}

		protected CDA_PROC_RESMOR_V4(string DataName) : base(DataName)
		{
		}

		protected CDA_PROC_RESMOR_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROC_RESMOR_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PROC_RESMOR_V4(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PROC_RESMOR_V4(DataName);
		}

		public PriteTra.Common.Fields.GuidField CdaProcResmorV4ID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaProcResmorV4ID]; }
		}

		public PriteTra.Common.Fields.DateTimeField ResearchDateTime
		{
			get { return (PriteTra.Common.Fields.DateTimeField)Fields[aResearchDateTime]; }
		}

		public PriteTra.Common.Fields.StringField ResultText
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResultText]; }
		}

		public PriteTra.Common.Fields.StringField ResearchDocumentLink
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aResearchDocumentLink]; }
		}

		public  CDA_SECTION_PROC_V4 CdaSectionProcV4
		{
			get { return (CDA_SECTION_PROC_V4)Fields[pCdaSectionProcV4].Value ; }
			set { Fields[pCdaSectionProcV4].Value = value; }
		}

		/// <summary>
		/// A reference to an EHR.Entities type. Like the other reference properties, it yields null
		/// when the field's Value is unset.
		/// </summary>
		public  EHR.Entities.EHR_RUS_UUNFHRVBLK EhrRusUunfhrvblk
		{
			get { return (EHR.Entities.EHR_RUS_UUNFHRVBLK)Fields[pEhrRusUunfhrvblk].Value ; }
			set { Fields[pEhrRusUunfhrvblk].Value = value; }
		}

		/// <summary>
		/// Typed POST, the same class that CDA_PROC_RESLAB_V4 uses for its two author links. This
		/// entity keeps a single one.
		/// </summary>
		public  POST Post
		{
			get { return (POST)Fields[pPost].Value ; }
			set { Fields[pPost].Value = value; }
		}

		public PriteTra.Common.Collections.ChildList CdaProcResmorServiceLinkV4s
		{
			get { return (PriteTra.Common.Collections.ChildList)Fields[cCdaProcResmorServiceLinkV4s]; }
		}


		/// <summary>
		/// No apartment means the global factory; otherwise the given apartment resolves _Entity.
		/// </summary>
		public static CDA_PROC_RESMOR_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROC_RESMOR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PROC_RESMOR_V4)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static CDA_PROC_RESMOR_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROC_RESMOR_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PROC_RESMOR_V4)apartment.GetInstance(_Entity, primaryKey);
			}
		}
	}

#endregion

#region CDA_PROTOCOL_CHILD_MANIPULATION

	/// <summary>
	/// Чайлд для секции о документе протокола консультации в формате CDA
	/// </summary>
	[Serializable()]
	public class CDA_PROTOCOL_CHILD_MANIPULATION : AKUZDataObject
	{

		/// <summary>
		/// Has no value fields besides its GuidField key. The object pairs a
		/// CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION with an EHR_RUS_5P7QT9V2NB.
		/// </summary>
		public const string aCdaProtocolChildManipulationID = "CdaProtocolChildManipulationID";
		public const string pCdaSectionDocinfoProtocolConsultation = "CdaSectionDocinfoProtocolConsultation";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const String ObjectDescription = "Чайлд для секции о документе протокола консультации в формате CDA";
		public const String _Entity = "AKUZ.CDA_PROTOCOL_CHILD_MANIPULATION";

		public static readonly PriteTra.Expression.StepString siaCdaProtocolChildManipulationID = new PriteTra.Expression.StepString("CdaProtocolChildManipulationID");
		public static readonly PriteTra.Expression.StepString sipCdaSectionDocinfoProtocolConsultation = new PriteTra.Expression.StepString("CdaSectionDocinfoProtocolConsultation");
		public static readonly PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new PriteTra.Expression.StepString("EhrRus5p7qt9v2nb");

		public CDA_PROTOCOL_CHILD_MANIPULATION(): base("AKUZ.CDA_PROTOCOL_CHILD_MANIPULATION")
		{
		}

		protected CDA_PROTOCOL_CHILD_MANIPULATION(string DataName) : base(DataName)
		{
		}

		protected CDA_PROTOCOL_CHILD_MANIPULATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROTOCOL_CHILD_MANIPULATION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PROTOCOL_CHILD_MANIPULATION(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PROTOCOL_CHILD_MANIPULATION(DataName);
		}

		public PriteTra.Common.Fields.GuidField CdaProtocolChildManipulationID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaProtocolChildManipulationID]; }
		}

		public  CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION CdaSectionDocinfoProtocolConsultation
		{
			get { return (CDA_SECTION_DOCINFO_PROTOCOL_CONSULTATION)Fields[pCdaSectionDocinfoProtocolConsultation].Value ; }
			set { Fields[pCdaSectionDocinfoProtocolConsultation].Value = value; }
		}

		public  EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value ; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}


		public static CDA_PROTOCOL_CHILD_MANIPULATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROTOCOL_CHILD_MANIPULATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PROTOCOL_CHILD_MANIPULATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static CDA_PROTOCOL_CHILD_MANIPULATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROTOCOL_CHILD_MANIPULATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PROTOCOL_CHILD_MANIPULATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Starts from the base list and appends to it, so base required paths are kept. For
		/// example, a base list of two paths becomes three under a ValidationContext.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			// Extra required paths apply only when the context is a PriteTra.ValidationContext. Any
			// other RequiredAttributeContext gets just the base paths. The path added here must
			// stay the same one that InternalValidate checks.
			if ((this != null) && (context is PriteTra.ValidationContext))
			{
				{
					paths.Add(sipEhrRus5p7qt9v2nb);
				}
			}
			return paths;
		}

		/// <summary>
		/// Runs the base checks first and adds the required-link check only when they found
		/// nothing. Example: if the base reports one error and EhrRus5p7qt9v2nb is null, one error
		/// is returned. Once the base error is cleared, the next validation reports the missing
		/// link instead.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			if ((errors.Count == 0) && (this != null))
			{
				{
					if (this.EhrRus5p7qt9v2nb == null)
					{
						// The message reads "Required field" in Russian. It is keyed by the same
						// path that GetRequiredAttributes adds, so the form and the validator
						// point at one field.
						errors[this, sipEhrRus5p7qt9v2nb] = "Обязательное поле";
					}
				}
			}
			return errors;
		}
	}

#endregion

#region CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN

	/// <summary>
	/// Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала
	/// </summary>
	[Serializable()]
	public class CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN : CDA_DOCUMENT
	{

		/// <summary>
		/// Derives from CDA_DOCUMENT rather than AKUZDataObject. The five l-prefixed keys name the
		/// section links that CdaSectionsPaths lists, and the first three are also the required
		/// ones.
		/// </summary>
		public const string aCdaProtocolPathologAnatomicExaminID = "CdaProtocolPathologAnatomicExaminID";
		public const string pOnkAnatomicalExaminationProtocol = "OnkAnatomicalExaminationProtocol";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionGistcase = "CdaSectionGistcase";
		public const string lCdaSectionGistspecimens = "CdaSectionGistspecimens";
		public const string lCdaSectionGistresult = "CdaSectionGistresult";
		public const string lCdaSectionRecother = "CdaSectionRecother";
		public const string lCdaSectionServicesSemd = "CdaSectionServicesSemd";
		public const String ObjectDescription = "Протокол прижизненного патолого-анатомического исследования биопсийного (операционного) материала";
		public const String _Entity = "AKUZ.CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN";

		public static readonly PriteTra.Expression.StepString siaCdaProtocolPathologAnatomicExaminID = new PriteTra.Expression.StepString("CdaProtocolPathologAnatomicExaminID");
		public static readonly PriteTra.Expression.StepString sipOnkAnatomicalExaminationProtocol = new PriteTra.Expression.StepString("OnkAnatomicalExaminationProtocol");
		public static readonly PriteTra.Expression.StepString sipCardNote = new PriteTra.Expression.StepString("CardNote");
		public static readonly PriteTra.Expression.StepString silCdaSectionGistcase = new PriteTra.Expression.StepString("CdaSectionGistcase");
		public static readonly PriteTra.Expression.StepString silCdaSectionGistspecimens = new PriteTra.Expression.StepString("CdaSectionGistspecimens");
		public static readonly PriteTra.Expression.StepString silCdaSectionGistresult = new PriteTra.Expression.StepString("CdaSectionGistresult");
		public static readonly PriteTra.Expression.StepString silCdaSectionRecother = new PriteTra.Expression.StepString("CdaSectionRecother");
		public static readonly PriteTra.Expression.StepString silCdaSectionServicesSemd = new PriteTra.Expression.StepString("CdaSectionServicesSemd");

		/// <summary>
		/// Like the other entities, passes its entity name as a literal that must match _Entity.
		/// </summary>
		public CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(): base("AKUZ.CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN")
		{
		}

		protected CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(string DataName) : base(DataName)
		{
		}

		protected CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN(DataName);
		}

		public PriteTra.Common.Fields.GuidField CdaProtocolPathologAnatomicExaminID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaProtocolPathologAnatomicExaminID]; }
		}

		/// <summary>
		/// A reference like the section links, but it is neither required nor listed among the
		/// section paths.
		/// </summary>
		public  ONK_ANATOMICAL_EXAMINATION_PROTOCOL OnkAnatomicalExaminationProtocol
		{
			get { return (ONK_ANATOMICAL_EXAMINATION_PROTOCOL)Fields[pOnkAnatomicalExaminationProtocol].Value ; }
			set { Fields[pOnkAnatomicalExaminationProtocol].Value = value; }
		}

		public  CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN CardNote
		{
			get { return (CN_CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)Fields[pCardNote].Value ; }
			set { Fields[pCardNote].Value = value; }
		}

		public  CDA_SECTION_GISTCASE CdaSectionGistcase
		{
			get { return (CDA_SECTION_GISTCASE)Fields[lCdaSectionGistcase].Value ; }
			set { Fields[lCdaSectionGistcase].Value = value; }
		}

		public  CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens
		{
			get { return (CDA_SECTION_GISTSPECIMENS)Fields[lCdaSectionGistspecimens].Value ; }
			set { Fields[lCdaSectionGistspecimens].Value = value; }
		}

		public  CDA_SECTION_GISTRESULT CdaSectionGistresult
		{
			get { return (CDA_SECTION_GISTRESULT)Fields[lCdaSectionGistresult].Value ; }
			set { Fields[lCdaSectionGistresult].Value = value; }
		}

		public  CDA_SECTION_RECOTHER CdaSectionRecother
		{
			get { return (CDA_SECTION_RECOTHER)Fields[lCdaSectionRecother].Value ; }
			set { Fields[lCdaSectionRecother].Value = value; }
		}

		public  CDA_SECTION_SERVICES_SEMD CdaSectionServicesSemd
		{
			get { return (CDA_SECTION_SERVICES_SEMD)Fields[lCdaSectionServicesSemd].Value ; }
			set { Fields[lCdaSectionServicesSemd].Value = value; }
		}


		public static CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)apartment.GetInstance(_Entity, isNew);
			}
		}

		public static CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_PROTOCOL_PATHOLOG_ANATOMIC_EXAMIN)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Lets the base define its commands, then removes the one named "Новый" ("New"), so this
		/// document does not offer it. The removal must stay after the base call; placed before it,
		/// there would be nothing yet to remove.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			collection.RemoveByName("Новый");
		}

		/// <summary>
		/// Marks only the first three sections as required under a ValidationContext.
		/// CdaSectionRecother and CdaSectionServicesSemd stay optional.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);
			if ((this != null) && (context is PriteTra.ValidationContext))
			{
				{
					paths.Add(silCdaSectionGistcase);
					paths.Add(silCdaSectionGistspecimens);
					paths.Add(silCdaSectionGistresult);
				}
			}
			return paths;
		}

		/// <summary>
		/// Unlike the child-manipulation class, these checks run even when the base already found
		/// errors, so all missing sections are reported together. Example: with the case and result
		/// sections set but CdaSectionGistspecimens null, exactly one entry is added, keyed by
		/// silCdaSectionGistspecimens.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			var errors = base.InternalValidate(context);
			if (this != null)
			{
				{
					if (this.CdaSectionGistcase == null)
					{
						// Each message names its section in Russian and is keyed by the same path
						// that GetRequiredAttributes adds. The required list, these checks and
						// their messages must change together.
						errors[this, silCdaSectionGistcase] = "Секция \"Регистрационные данные прижизненного патолого-анатомического исследования\" обязательна к заполнению";
					}
					if (this.CdaSectionGistspecimens == null)
					{
						errors[this, silCdaSectionGistspecimens] = "Секция \"Информация об исследованных материалах\" обязательна к заполнению";
					}
					if (this.CdaSectionGistresult == null)
					{
						errors[this, silCdaSectionGistresult] = "Секция \"Результаты прижизненного патолого-анатомического исследования\" обязательна к заполнению";
					}
				}
			}
			return errors;
		}

#region "Пути к секциям документа"

		/// <summary>
		/// Built lazily: while cdaSectionsPaths is null, a read fills it with the five section
		/// paths in the order shown. Later reads return that same list, so a section added to this
		/// class must also be added here.
		/// </summary>
		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PriteTra.Expression.PathsList()
					  {
						silCdaSectionGistcase,
						silCdaSectionGistspecimens,
						silCdaSectionGistresult,
						silCdaSectionRecother,
						silCdaSectionServicesSemd
					  };
				}
				return cdaSectionsPaths;
			}
		}

#endregion
	}

#endregion
}
