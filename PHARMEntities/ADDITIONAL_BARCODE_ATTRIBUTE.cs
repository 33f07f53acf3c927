/*
 * Describes one data object of entity PHARM.ADDITIONAL_BARCODE_ATTRIBUTE on top of
 * VCLibDataObject. Each property looks up its field in the base Fields collection by a name
 * constant, so the constants, properties and StepString statics must stay in step. Scalar
 * attributes come back as typed field objects, while the BarcodeTemplateAttribute reference is
 * read and written through the field's Value. The static GetInstance overloads get instances
 * either globally or from a given Apartment. The KernelGetObject overrides let the base create
 * more objects of this concrete type.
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
	public class ADDITIONAL_BARCODE_ATTRIBUTE : VCLibDataObject
	{
		#region Attributes names
		public const string aAdditionalBarcodeAttributeID = "AdditionalBarcodeAttributeID";
		public const string pBarcodeTemplateAttribute = "BarcodeTemplateAttribute";
		public const string aName = "Name";
		public const string aLexem = "Lexem";
		#endregion

		#region Object description
		public const string ObjectDescription = "Дополнительный атрибут шаблона штрихкода";
		public const string _Entity = "PHARM.ADDITIONAL_BARCODE_ATTRIBUTE";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a detached object bound to the _Entity name; the protected string constructor
		/// below lets KernelGetObject keep a different data name.
		/// </summary>
		public ADDITIONAL_BARCODE_ATTRIBUTE() : base(_Entity)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(string DataName) : base(DataName)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected ADDITIONAL_BARCODE_ATTRIBUTE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ADDITIONAL_BARCODE_ATTRIBUTE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ADDITIONAL_BARCODE_ATTRIBUTE(DataName);
		}
		#endregion

		#region Fields
		public GuidField AdditionalBarcodeAttributeID
		{
			get { return (GuidField)Fields[aAdditionalBarcodeAttributeID]; }
		}

		public BARCODE_TEMPLATE_ATTRIBUTE BarcodeTemplateAttribute
		{
			// A null Value casts to null, so an unset reference reads as null; a value of another
			// class throws InvalidCastException.
			get { return (BARCODE_TEMPLATE_ATTRIBUTE)Fields[pBarcodeTemplateAttribute].Value; }
			set { Fields[pBarcodeTemplateAttribute].Value = value; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		public StringField Lexem
		{
			get { return (StringField)Fields[aLexem]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// An argument of static type bool always picks this overload, e.g. GetInstance(false) asks
		/// BaseObject.GetInstance(_Entity, false); a primary key must be typed as something other
		/// than bool to reach the next overload.
		/// </summary>
		public static ADDITIONAL_BARCODE_ATTRIBUTE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (ADDITIONAL_BARCODE_ATTRIBUTE)BaseObject.GetInstance(_Entity, isNew) : (ADDITIONAL_BARCODE_ATTRIBUTE)apartment.GetInstance(_Entity, isNew);
		}

		public static ADDITIONAL_BARCODE_ATTRIBUTE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (ADDITIONAL_BARCODE_ATTRIBUTE)BaseObject.GetInstance(_Entity, primaryKey) : (ADDITIONAL_BARCODE_ATTRIBUTE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaAdditionalBarcodeAttributeID = new StepString(aAdditionalBarcodeAttributeID);
		public static readonly StepString sipBarcodeTemplateAttribute = new StepString(pBarcodeTemplateAttribute);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString siaLexem = new StepString(aLexem);
		#endregion
	}
}
