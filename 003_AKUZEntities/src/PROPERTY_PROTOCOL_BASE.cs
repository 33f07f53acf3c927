using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Common settings of a protocol template. It owns three child lists: prefill rules,
	/// child-entity settings and alternative form designs. Subclasses add their own link and name
	/// their record entity.
	/// </summary>
	[Serializable]
	public class PROPERTY_PROTOCOL_BASE: AKUZDataObject
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolBaseID
		/// </summary>
		public const string aPropertyProtocolBaseID = "PropertyProtocolBaseID";
		/// <summary>
		/// Prefix a marks scalar fields, p marks references and c marks child lists. Each string
		/// must match the field name in the object description, because Fields is indexed by it.
		/// </summary>
		public static readonly StepString siaPropertyProtocolBaseID = new StepString("PropertyProtocolBaseID");
		
		/// <summary>
		/// Переменная для свойства Designer
		/// </summary>
		public const string aDesigner = "Designer";
		public static readonly StepString siaDesigner = new StepString("Designer");
		
		/// <summary>
		/// Переменная для свойства Lexem
		/// </summary>
		public const string aLexem = "Lexem";
		public static readonly StepString siaLexem = new StepString("Lexem");
		
		/// <summary>
		/// Переменная для свойства EndDate
		/// </summary>
		public const string aEndDate = "EndDate";
		public static readonly StepString siaEndDate = new StepString("EndDate");
		
		/// <summary>
		/// Переменная для свойства EditingDate
		/// </summary>
		public const string aEditingDate = "EditingDate";
		public static readonly StepString siaEditingDate = new StepString("EditingDate");
		
		/// <summary>
		/// Переменная для свойства ProtocolName
		/// </summary>
		public const string aProtocolName = "ProtocolName";
		public static readonly StepString siaProtocolName = new StepString("ProtocolName");
		
		/// <summary>
		/// Переменная для свойства HtmlFrame
		/// </summary>
		public const string aHtmlFrame = "HtmlFrame";
		public static readonly StepString siaHtmlFrame = new StepString("HtmlFrame");
		
		/// <summary>
		/// Переменная для свойства IsMainProtocol
		/// </summary>
		public const string aIsMainProtocol = "IsMainProtocol";
		public static readonly StepString siaIsMainProtocol = new StepString("IsMainProtocol");
		
		/// <summary>
		/// Переменная для свойства LpuMain
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		
		/// <summary>
		/// Переменная для свойства File
		/// </summary>
		public const string pFile = "File";
		public static readonly StepString sipFile = new StepString("File");
		
		/// <summary>
		/// Переменная для свойства Entities
		/// </summary>
		public const string pEntities = "Entities";
		public static readonly StepString sipEntities = new StepString("Entities");
		
		/// <summary>
		/// Переменная для свойства Users
		/// </summary>
		public const string pUsers = "Users";
		public static readonly StepString sipUsers = new StepString("Users");
		
		/// <summary>
		/// Переменная для свойства PropertyPredefinedAttributess
		/// </summary>
		public const string cPropertyPredefinedAttributess = "PropertyPredefinedAttributess";
		/// <summary>
		/// Child-list keys keep the doubled s of the collection names. Changing the string alone
		/// breaks the Fields lookup and the fetch paths built from it.
		/// </summary>
		public static readonly StepString sicPropertyPredefinedAttributess = new StepString("PropertyPredefinedAttributess");
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolChildss
		/// </summary>
		public const string cPropertyProtocolChildss = "PropertyProtocolChildss";
		public static readonly StepString sicPropertyProtocolChildss = new StepString("PropertyProtocolChildss");
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolFormss
		/// </summary>
		public const string cPropertyProtocolFormss = "PropertyProtocolFormss";
		public static readonly StepString sicPropertyProtocolFormss = new StepString("PropertyProtocolFormss");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Базовые настройки медицинского протокола";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_BASE";
		#endregion
		
		#region Конструкторы
		public PROPERTY_PROTOCOL_BASE():base("AKUZ.PROPERTY_PROTOCOL_BASE") {}
		protected PROPERTY_PROTOCOL_BASE(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_BASE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_BASE(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Every subclass overrides both factories. Otherwise the framework would create this base
		/// class for it.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_BASE(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_BASE(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства PropertyProtocolBaseID
		/// </summary>
		public GuidField PropertyProtocolBaseID {get { return (GuidField)Fields[aPropertyProtocolBaseID]; }}
		
		/// <summary>
		///  переменная для свойства Designer
		/// </summary>
		public StringField Designer {get { return (StringField)Fields[aDesigner]; }}
		
		/// <summary>
		///  переменная для свойства Lexem
		/// </summary>
		public StringField Lexem {get { return (StringField)Fields[aLexem]; }}
		
		/// <summary>
		///  переменная для свойства EndDate
		/// </summary>
		public DateTimeField EndDate {get { return (DateTimeField)Fields[aEndDate]; }}
		
		/// <summary>
		///  переменная для свойства EditingDate
		/// </summary>
		public DateTimeField EditingDate {get { return (DateTimeField)Fields[aEditingDate]; }}
		
		/// <summary>
		///  переменная для свойства ProtocolName
		/// </summary>
		public StringField ProtocolName {get { return (StringField)Fields[aProtocolName]; }}
		
		/// <summary>
		///  переменная для свойства HtmlFrame
		/// </summary>
		public StringField HtmlFrame {get { return (StringField)Fields[aHtmlFrame]; }}
		
		/// <summary>
		///  переменная для свойства IsMainProtocol
		/// </summary>
		public BoolField IsMainProtocol {get { return (BoolField)Fields[aIsMainProtocol]; }}
		
		/// <summary>
		///  переменная для свойства LpuMain
		/// </summary>
		public LPU_MAIN LpuMain {get { return (LPU_MAIN)Fields[pLpuMain].Value; } set {Fields[pLpuMain].Value = value; }}
		
		/// <summary>
		///  переменная для свойства File
		/// </summary>
		public VCLib.Entities.FILE File {get { return (VCLib.Entities.FILE)Fields[pFile].Value; } set {Fields[pFile].Value = value; }}
		
		/// <summary>
		///  переменная для свойства Entities
		/// </summary>
		public ENTITIES Entities {get { return (ENTITIES)Fields[pEntities].Value; } set {Fields[pEntities].Value = value; }}
		
		/// <summary>
		///  переменная для свойства Users
		/// </summary>
		public USERS Users {get { return (USERS)Fields[pUsers].Value; } set {Fields[pUsers].Value = value; }}
		
		/// <summary>
		///  переменная для свойства PropertyPredefinedAttributess
		/// </summary>
		public PriteTra.Common.Collections.ChildList/* of PROPERTY_PROTOCOL_BASE, PROPERTY_PREDEFINED_ATTRIBUTES*/ PropertyPredefinedAttributess {get { return (PriteTra.Common.Collections.ChildList)Fields[cPropertyPredefinedAttributess]; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolChildss
		/// </summary>
		public PriteTra.Common.Collections.ChildList/* of PROPERTY_PROTOCOL_BASE, PROPERTY_PROTOCOL_CHILDS*/ PropertyProtocolChildss {get { return (PriteTra.Common.Collections.ChildList)Fields[cPropertyProtocolChildss]; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolFormss
		/// </summary>
		public PriteTra.Common.Collections.ChildList/* of PROPERTY_PROTOCOL_BASE, PROPERTY_PROTOCOL_FORMS*/ PropertyProtocolFormss {get { return (PriteTra.Common.Collections.ChildList)Fields[cPropertyProtocolFormss]; }}
		#endregion
		
		public static new PROPERTY_PROTOCOL_BASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_BASE)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_BASE)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_BASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_BASE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_BASE)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// Record entity these settings apply to. It is null here; each subclass returns its own
		/// name.
		/// </summary>
		public virtual string GetEntitiesName()
		{
		    return null;
		}
		
		/// <summary>
		/// Writes the result of every prefill rule into bo. bo is fetched again for each rule, so
		/// each expression sees freshly loaded data.
		/// </summary>
		public void SetPredefinedAttributes(PriteTra.Common.BaseObject bo)
        {
            // Adds both child paths so one Fetch loads every rule together with its AttributeName
            // and Lexem. They are added again on each call.
            FetchAttributes.Add(new Path(sicPropertyPredefinedAttributess, PROPERTY_PREDEFINED_ATTRIBUTES.siaAttributeName));
            FetchAttributes.Add(new Path(sicPropertyPredefinedAttributess, PROPERTY_PREDEFINED_ATTRIBUTES.siaLexem));

            Fetch();

            // Rules run in list order, so when two rules name the same attribute the later one
            // wins. With no rules, bo is left unchanged.
            foreach (PROPERTY_PREDEFINED_ATTRIBUTES item in PropertyPredefinedAttributess)
            {
                PriteTra.Expression.ILexem lexem = LexemProcessor.ParseXml(item.Lexem.Value);

                // A new fetch list per rule makes bo load only what this expression reads. Any
                // fetch list set on bo earlier is replaced.
                bo.FetchAttributes = new PathsCollection();
                bo.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem));
                bo.Fetch();

                object task = lexem.Evaluate(bo, null);
                // A reference result arrives as a field wrapper. The wrapped object is stored, not
                // the field.
                if (task is PriteTra.Common.Fields.ObjectField_)
                {
                    task = ((PriteTra.Common.Fields.ObjectField_)task).Value;
                }
                // AttributeName is parsed into a path rather than used as a plain field name.
                bo.SetAttribute(LexemProcessor.ParseToPath(item.AttributeName.Value), task);
            }
        }
        
        protected override void Initialize()
        {
            // The base class runs first, so the defaults below are set after it and cannot be
            // overwritten by it.
            base.Initialize();
            
            Users = LocalConfiguration.CurrentUser;
            EditingDate.Value = LocalConfiguration.GetDateTime();
            // New protocols start as not main, stamped with the current user and the local current
            // date-time.
            IsMainProtocol.Value = false;
        }
	}
}
