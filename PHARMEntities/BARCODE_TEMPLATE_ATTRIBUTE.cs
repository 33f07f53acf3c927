/*
 * Maps entity PHARM.BARCODE_TEMPLATE_ATTRIBUTE, one attribute of a barcode template. It points
 * back to a BARCODE_TEMPLATE, may point to another object of its own type, and has child lists
 * named AdditionalBarcodeAttributes and BarcodeTemplateAttributes. Its layout data (Name, Order,
 * Position, Size, Description, LexemPathLink) and a ValueType choice are fields of the base Fields
 * collection, looked up by the name constants on every access. Static GetInstance overloads and
 * the KernelGetObject overrides hand out instances of this exact type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace PHARM.Entities
{
	[Serializable]
	public class BARCODE_TEMPLATE_ATTRIBUTE : VCLibDataObject
	{
		#region Attributes names
		/// <summary>
		/// Name prefixes follow the property kind: a for a scalar field, p for a reference read
		/// through Value, c for a ChildList and ch for a ChoiceField.
		/// </summary>
		public const string aBarcodeTemplateAttributeID = "BarcodeTemplateAttributeID";
		public const string pBarcodeTemplate = "BarcodeTemplate";
		public const string pBarcodeTemplateAttribute = "BarcodeTemplateAttribute";
		public const string aName = "Name";
		public const string aOrder = "Order";
		public const string aPosition = "Position";
		public const string aSize = "Size";
		public const string aDescription = "Description";
		public const string aLexemPathLink = "LexemPathLink";
		public const string chValueType = "ValueType";
		public const string cAdditionalBarcodeAttributes = "AdditionalBarcodeAttributes";
		public const string cBarcodeTemplateAttributes = "BarcodeTemplateAttributes";
		#endregion

		#region Object description
		public const string ObjectDescription = "Атрибут шаблона штрихкода";
		public const string _Entity = "PHARM.BARCODE_TEMPLATE_ATTRIBUTE";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public BARCODE_TEMPLATE_ATTRIBUTE() : base(_Entity)
		{
		}

		protected BARCODE_TEMPLATE_ATTRIBUTE(string DataName) : base(DataName)
		{
		}

		protected BARCODE_TEMPLATE_ATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected BARCODE_TEMPLATE_ATTRIBUTE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Lets the base build an object for a given description, apartment and key as this
		/// concrete class, so objects built this way are BARCODE_TEMPLATE_ATTRIBUTE instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BARCODE_TEMPLATE_ATTRIBUTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BARCODE_TEMPLATE_ATTRIBUTE(DataName);
		}
		#endregion

		#region Fields
		public GuidField BarcodeTemplateAttributeID
		{
			get { return (GuidField)Fields[aBarcodeTemplateAttributeID]; }
		}

		public BARCODE_TEMPLATE BarcodeTemplate
		{
			get { return (BARCODE_TEMPLATE)Fields[pBarcodeTemplate].Value; }
			set { Fields[pBarcodeTemplate].Value = value; }
		}

		/// <summary>
		/// The reference type is this same class, so attributes can chain to one another; a null
		/// Value reads as null.
		/// </summary>
		public BARCODE_TEMPLATE_ATTRIBUTE BarcodeTemplateAttribute
		{
			get { return (BARCODE_TEMPLATE_ATTRIBUTE)Fields[pBarcodeTemplateAttribute].Value; }
			set { Fields[pBarcodeTemplateAttribute].Value = value; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>
		/// Order, Position and Size are IntField objects, and this class puts no range on their
		/// values.
		/// </summary>
		public IntField Order
		{
			get { return (IntField)Fields[aOrder]; }
		}

		public IntField Position
		{
			get { return (IntField)Fields[aPosition]; }
		}

		public IntField Size
		{
			get { return (IntField)Fields[aSize]; }
		}

		public StringField Description
		{
			get { return (StringField)Fields[aDescription]; }
		}

		public StringField LexemPathLink
		{
			get { return (StringField)Fields[aLexemPathLink]; }
		}

		/// <summary>
		/// Returns the ChoiceField itself; the allowed choices are not set in this class.
		/// </summary>
		public ChoiceField ValueType
		{
			get { return (ChoiceField)Fields[chValueType]; }
		}

		/// <summary>
		/// The list name matches ADDITIONAL_BARCODE_ATTRIBUTE, which refers back through its own
		/// BarcodeTemplateAttribute property.
		/// </summary>
		public ChildList AdditionalBarcodeAttributes
		{
			get { return (ChildList)Fields[cAdditionalBarcodeAttributes]; }
		}

		public ChildList BarcodeTemplateAttributes
		{
			get { return (ChildList)Fields[cBarcodeTemplateAttributes]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With apartment null the global BaseObject store answers, e.g. GetInstance() asks
		/// BaseObject.GetInstance(_Entity, true); passing an apartment sends the same call to it.
		/// </summary>
		public static BARCODE_TEMPLATE_ATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BARCODE_TEMPLATE_ATTRIBUTE)BaseObject.GetInstance(_Entity, isNew) : (BARCODE_TEMPLATE_ATTRIBUTE)apartment.GetInstance(_Entity, isNew);
		}

		public static BARCODE_TEMPLATE_ATTRIBUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BARCODE_TEMPLATE_ATTRIBUTE)BaseObject.GetInstance(_Entity, primaryKey) : (BARCODE_TEMPLATE_ATTRIBUTE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaBarcodeTemplateAttributeID = new StepString(aBarcodeTemplateAttributeID);
		public static readonly StepString sipBarcodeTemplate = new StepString(pBarcodeTemplate);
		public static readonly StepString sipBarcodeTemplateAttribute = new StepString(pBarcodeTemplateAttribute);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaOrder = new StepString(aOrder);
		public static readonly StepString siaPosition = new StepString(aPosition);
		public static readonly StepString siaSize = new StepString(aSize);
		public static readonly StepString siaDescription = new StepString(aDescription);
		public static readonly StepString siaLexemPathLink = new StepString(aLexemPathLink);
		/// <summary>
		/// Uses the sich prefix because the constant is chValueType.
		/// </summary>
		public static readonly StepString sichValueType = new StepString(chValueType);
		public static readonly StepString sicAdditionalBarcodeAttributes = new StepString(cAdditionalBarcodeAttributes);
		public static readonly StepString sicBarcodeTemplateAttributes = new StepString(cBarcodeTemplateAttributes);
		#endregion
	}
}
