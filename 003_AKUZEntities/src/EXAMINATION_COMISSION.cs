/*
 * Defines a medical commission record with a name, description, date range, examination type,
 * branch and head post, plus the ComissionLinkPosts child list of its members. Properties read
 * fields by constant name from the inherited Fields collection. DefineCommands takes the base
 * command set and removes one named command, and Initialize fills Branch from LocalConfiguration
 * on new records.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public class EXAMINATION_COMISSION: AKUZDataObject
	{
		#region Описание.Факты

		public const System.String aExaminationComissionID = "ExaminationComissionID";
		public const System.String aName = "Name";
		public const System.String aDescription = "Description";
		public const System.String aBeginDate = "BeginDate";
		public const System.String aEndDate = "EndDate";
		public const System.String pExaminationType = "ExaminationType";
		public const System.String pBranch = "Branch";
		public const System.String pHeaderPost = "HeaderPost";
		/// <summary>
		/// The c- prefix marks a child collection; its property returns the ChildList field itself
		/// rather than a field Value.
		/// </summary>
		public const System.String cComissionLinkPosts = "ComissionLinkPosts";

		#endregion Описание.Факты

		#region Описание.Описание объекта

		public const System.String ObjectDescription = "Медицинская комиссия";
		public const System.String _Entity = "AKUZ.EXAMINATION_COMISSION";

		#endregion Описание.Описание объекта

		#region Описание.Конструктор

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public EXAMINATION_COMISSION(): base("AKUZ.EXAMINATION_COMISSION") {}

		/// <summary>
		/// Builds an object under a given data name; KernelGetObject() passes the current DataName.
		/// </summary>
		protected EXAMINATION_COMISSION(System.String DataName) : base(DataName)
		{
		}

		protected EXAMINATION_COMISSION(IObjectDescription od, Apartment apartment, Object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_COMISSION(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class so the caller receives an EXAMINATION_COMISSION.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new EXAMINATION_COMISSION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_COMISSION(base.DataName);
		}

		#endregion Описание.Конструктор

		#region Атрибуты
		public GuidField ExaminationComissionID
		{
			get { return (GuidField)Fields[aExaminationComissionID]; }
		}
		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}
		public StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}
		/// <summary>
		/// BeginDate and EndDate are independent fields; nothing here checks their order.
		/// </summary>
		public DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}
		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}
		#endregion Атрибуты

		#region Навигационные свойства
		public EXAMINATION_TYPE ExaminationType
		{
			get { return (EXAMINATION_TYPE)Fields[pExaminationType].Value; }
			set { Fields[pExaminationType].Value = value; }
		}
		
		public BRANCH Branch
		{
			get { return (BRANCH)Fields[pBranch].Value; }
			set { Fields[pBranch].Value = value; }
		}
		
		/// <summary>
		/// HeaderPost links a POST, while the members in ComissionLinkPosts hold their own
		/// speciality and resource links.
		/// </summary>
		public POST HeaderPost
		{
			get { return (POST)Fields[pHeaderPost].Value; }
			set { Fields[pHeaderPost].Value = value; }
		}
		
		/// <summary>
		/// Unlike the link properties above, this returns the field cast to ChildList, with no
		/// setter, so members are changed through the list.
		/// </summary>
		public ChildList ComissionLinkPosts
		{
			get { return (ChildList)Fields[cComissionLinkPosts]; }
		}
		#endregion Навигационные свойства

		#region GetInstance
		/// <summary>
		/// Uses the static BaseObject factory when no apartment is given and the apartment's
		/// GetInstance otherwise.
		/// </summary>
		public static new EXAMINATION_COMISSION GetInstance(
			bool isNew = true
			, Apartment apartment = null)
		{
			if (apartment == null) return (EXAMINATION_COMISSION)BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_COMISSION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same dispatch by primary key.
		/// </summary>
		public static new EXAMINATION_COMISSION GetInstance(
			Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null) return (EXAMINATION_COMISSION)BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_COMISSION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance

		#region Step

		public static readonly StepString siaExaminationComissionID =
			new StepString("ExaminationComissionID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaDescription = new StepString("Description");
		public static readonly StepString siaBeginDate = new StepString("BeginDate");
		public static readonly StepString siaEndDate = new StepString("EndDate");
		public static readonly StepString sipExaminationType = new StepString("ExaminationType");
		public static readonly StepString sipBranch = new StepString("Branch");
		public static readonly StepString sipHeaderPost = new StepString("HeaderPost");
		/// <summary>
		/// Step path for the child list, alongside the attribute and link paths above.
		/// </summary>
		public static readonly StepString sicComissionLinkPosts = new StepString("ComissionLinkPosts");

		#endregion Step
		
		public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			base.DefineCommands(collection, bo, context, requestType);
			// Whatever the base defines, the command named "Новый" is removed afterwards, so it is
			// absent for every context and request type.
			collection.RemoveByName("Новый");
		}
		
		
		protected override void Initialize()
		{
			base.Initialize();
			// Runs after base initialisation, so the value from LocalConfiguration.Branch
			// overwrites any Branch the base may set.
			this.Branch = LocalConfiguration.Branch;
		}
	}
}
