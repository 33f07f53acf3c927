using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Expressions;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Представление объекта "Сведения о связанном документе" (AKUZ.CDA_ONC_CONS_LINKDOCS_DETAIL) в ИС.</para>
	/// </summary> 
	[Serializable] 
	public partial class CDA_ONC_CONS_LINKDOCS_DETAIL : AKUZDataObject
	{

		#region Constructors

		/// <summary>
		/// The name passed to the base must stay equal to _Entity. GetInstance looks the entity up
		/// by _Entity and casts the result to this class.
		/// </summary>
		public CDA_ONC_CONS_LINKDOCS_DETAIL() : 
				base("AKUZ.CDA_ONC_CONS_LINKDOCS_DETAIL")
		{
		}

		/// <summary>
		/// KernelGetObject() uses this constructor, so a fresh instance keeps the DataName of the
		/// object that created it.
		/// </summary>
		protected CDA_ONC_CONS_LINKDOCS_DETAIL(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_ONC_CONS_LINKDOCS_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		#region Component Designer generated code
		/// <summary>
		/// This is the deserialization constructor. It only forwards to the base because the class
		/// declares no instance fields of its own.
		/// </summary>
		protected CDA_ONC_CONS_LINKDOCS_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base factory an instance of this concrete type. The casts in GetInstance
		/// depend on this.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_LINKDOCS_DETAIL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_LINKDOCS_DETAIL(this.DataName);
		}
		#endregion

		#endregion

		#region Constants

		/// <summary>
		/// These are keys into Fields: "a" constants name scalar fields and "p" constants name
		/// references. Each must match a field of the entity description, and the "sia"/"sip"
		/// StepString fields repeat the same strings.
		/// </summary>
		public const string aCdaOncConsLinkdocsDetailID = "CdaOncConsLinkdocsDetailID";

		public const string aNote = "Note";

		public const string aCreateDate = "CreateDate";

		public const string aSeries = "Series";

		public const string aNumber = "Number";

		/// <summary>
		/// CDA_ONC_CONS_GISTRESULT_DETAIL uses the same key strings for UniqueMisId and
		/// UniqueRemdId. Renaming them in one class only makes the two entities diverge.
		/// </summary>
		public const string aUniqueMisId = "UniqueMisId";

		public const string aUniqueRemdId = "UniqueRemdId";

		public const string pEhrRusSlm365 = "EhrRusSlm365";

		public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";

		public const string pCdaSectionOncConsLinkdocs = "CdaSectionOncConsLinkdocs";

		public const string ObjectDescription = @"Сведения о связанном документе";

		public const string _Entity = @"AKUZ.CDA_ONC_CONS_LINKDOCS_DETAIL";

		#endregion

		#region Properties

		// ---------- Fields ---------- // 

		/// <summary>
		/// <para>Представление поля объекта "Идентификатор сведений о связанном документе" (CdaOncConsLinkdocsDetailID) в ИС.</para> 
		/// <para>Идентификатор сведений о связанном документе</para> 
		/// </summary> 
		public GuidField CdaOncConsLinkdocsDetailID
		{
			get
			{
				return (GuidField)Fields[aCdaOncConsLinkdocsDetailID];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Примечание к связанному документу" (Note) в ИС.</para> 
		/// <para>Примечание к связанному документу</para> 
		/// </summary> 
		public StringField Note
		{
			// Scalar fields return the field object itself, so they have no setter. Values are
			// written through the returned field.
			get
			{
				return (StringField)Fields[aNote];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Дата создания" (CreateDate) в ИС.</para> 
		/// <para>Дата создания</para> 
		/// </summary> 
		public DateTimeField CreateDate
		{
			get
			{
				return (DateTimeField)Fields[aCreateDate];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Cерия документа" (Series) в ИС.</para> 
		/// <para>Cерия документа</para> 
		/// </summary> 
		public StringField Series
		{
			get
			{
				return (StringField)Fields[aSeries];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Номер документа" (Number) в ИС.</para> 
		/// <para>Номер документа</para> 
		/// </summary> 
		public StringField Number
		{
			get
			{
				return (StringField)Fields[aNumber];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "MIS ID" (UniqueMisId) в ИС.</para> 
		/// <para>Уникальный идентификатор (Medical information system)</para> 
		/// </summary> 
		public StringField UniqueMisId
		{
			get
			{
				return (StringField)Fields[aUniqueMisId];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "REMD ID" (UniqueRemdId) в ИС.</para> 
		/// <para>Уникальный идентификатор (Документо-инофрмационная система ЭМД)</para> 
		/// </summary> 
		public StringField UniqueRemdId
		{
			get
			{
				return (StringField)Fields[aUniqueRemdId];
			}
		}

		/// <summary>
		/// <para>Классификатор видов документов, предназначенных для передачи</para> 
		/// </summary>
		/// <value>Объект класса <see cref="EHR_RUS_SLM365">EHR_RUS_SLM365</see></value>
		public EHR_RUS_SLM365 EhrRusSlm365
		{
			// A null Value comes back as null. A Value of any other type makes the cast throw
			// InvalidCastException.
			get
			{
				return (EHR_RUS_SLM365)Fields[pEhrRusSlm365].Value;
			}
			// Stores the object as given. No type or null check is made here.
			set
			{
				Fields[pEhrRusSlm365].Value = value;
			}
		}

		/// <summary>
		/// <para>Классификатор частей медицинской карты пациента</para> 
		/// </summary>
		/// <value>Объект класса <see cref="EHR_RUS_VJQD8ITTOJ">EHR_RUS_VJQD8ITTOJ</see></value>
		public EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{
			get
			{
				return (EHR_RUS_VJQD8ITTOJ)Fields[pEhrRusVjqd8ittoj].Value;
			}
			set
			{
				Fields[pEhrRusVjqd8ittoj].Value = value;
			}
		}

		/// <summary>
		/// <para>Сведения о связанных документах</para> 
		/// </summary>
		/// <value>Объект класса <see cref="CDA_SECTION_ONC_CONS_LINKDOCS">CDA_SECTION_ONC_CONS_LINKDOCS</see></value>
		public CDA_SECTION_ONC_CONS_LINKDOCS CdaSectionOncConsLinkdocs
		{
			get
			{
				// Refers to the parent section that owns this document record. The property type
				// is CDA_SECTION_ONC_CONS_LINKDOCS, so only that section type can be read back
				// without a cast failure.
				return (CDA_SECTION_ONC_CONS_LINKDOCS)Fields[pCdaSectionOncConsLinkdocs].Value;
			}
			set
			{
				Fields[pCdaSectionOncConsLinkdocs].Value = value;
			}
		}



		#endregion

		#region Methods

		/// <summary>
		/// Hides the base GetInstance. A null apartment uses the static BaseObject factory,
		/// otherwise the given apartment is used. A bool argument binds here rather than to the key
		/// overload, so a bool key has to be passed as object.
		/// </summary>
		public static new CDA_ONC_CONS_LINKDOCS_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_LINKDOCS_DETAIL)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONC_CONS_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same apartment rule as above, but looks the object up by primary key. The result is cast
		/// to this class.
		/// </summary>
		public static new CDA_ONC_CONS_LINKDOCS_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_LINKDOCS_DETAIL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONC_CONS_LINKDOCS_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepObject

		/// <remarks>См. <see cref="CdaOncConsLinkdocsDetailID"/></remarks>
		public static readonly StepString siaCdaOncConsLinkdocsDetailID = new StepString("CdaOncConsLinkdocsDetailID");

		/// <remarks>См. <see cref="Note"/></remarks>
		public static readonly StepString siaNote = new StepString("Note");

		/// <remarks>См. <see cref="CreateDate"/></remarks>
		public static readonly StepString siaCreateDate = new StepString("CreateDate");

		/// <remarks>См. <see cref="Series"/></remarks>
		public static readonly StepString siaSeries = new StepString("Series");

		/// <remarks>См. <see cref="Number"/></remarks>
		public static readonly StepString siaNumber = new StepString("Number");

		/// <remarks>См. <see cref="UniqueMisId"/></remarks>
		public static readonly StepString siaUniqueMisId = new StepString("UniqueMisId");

		/// <remarks>См. <see cref="UniqueRemdId"/></remarks>
		public static readonly StepString siaUniqueRemdId = new StepString("UniqueRemdId");

		/// <remarks>См. <see cref="EhrRusSlm365"/></remarks>
		public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");

		/// <remarks>См. <see cref="EhrRusVjqd8ittoj"/></remarks>
		public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");

		/// <remarks>См. <see cref="CdaSectionOncConsLinkdocs"/></remarks>
		public static readonly StepString sipCdaSectionOncConsLinkdocs = new StepString("CdaSectionOncConsLinkdocs");


		#endregion		
	}
}
