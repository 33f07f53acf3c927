/*
 * Maps entity PHARM.BARCODE_TEMPLATE: a named template with a BeginDate/EndDate period, an integer
 * Version, a DataFormat string, a reference to an ENTITIES object and a child list named
 * BarcodeTemplateAttributes. Each property fetches its field from the base Fields collection by a
 * name constant. Scalar fields come back as field objects, and the Entity reference as its cast
 * Value. The GetInstance overloads and the KernelGetObject overrides give callers and the base
 * class instances of this concrete type.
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
	public class BARCODE_TEMPLATE : VCLibDataObject
	{
		#region Attributes names
		public const string aBarcodeTemplateID = "BarcodeTemplateID";
		public const string aTemplateName = "TemplateName";
		public const string pEntity = "Entity";
		public const string aBeginDate = "BeginDate";
		public const string aEndDate = "EndDate";
		public const string aVersion = "Version";
		public const string aDataFormat = "DataFormat";
		/// <summary>
		/// The c prefix marks a collection name; BARCODE_TEMPLATE_ATTRIBUTE has a BarcodeTemplate
		/// reference that pairs with this list by name.
		/// </summary>
		public const string cBarcodeTemplateAttributes = "BarcodeTemplateAttributes";
		#endregion

		#region Object description
		public const string ObjectDescription = "Шаблон штрихкода";
		public const string _Entity = "PHARM.BARCODE_TEMPLATE";
		public const string sClassName = _Entity;
		#endregion

		#region Constructors
		public BARCODE_TEMPLATE() : base(_Entity)
		{
		}

		protected BARCODE_TEMPLATE(string DataName) : base(DataName)
		{
		}

		protected BARCODE_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor; the class declares no instance state of its own, so
		/// everything is restored by the base.
		/// </summary>
		protected BARCODE_TEMPLATE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BARCODE_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BARCODE_TEMPLATE(DataName);
		}
		#endregion

		#region Fields
		public GuidField BarcodeTemplateID
		{
			get { return (GuidField)Fields[aBarcodeTemplateID]; }
		}

		public StringField TemplateName
		{
			get { return (StringField)Fields[aTemplateName]; }
		}

		public ENTITIES Entity
		{
			get { return (ENTITIES)Fields[pEntity].Value; }
			set { Fields[pEntity].Value = value; }
		}

		/// <summary>
		/// Returns the field object itself, not a DateTime; callers read or set the date through
		/// it.
		/// </summary>
		public DateTimeField BeginDate
		{
			get { return (DateTimeField)Fields[aBeginDate]; }
		}

		public DateTimeField EndDate
		{
			get { return (DateTimeField)Fields[aEndDate]; }
		}

		public IntField Version
		{
			get { return (IntField)Fields[aVersion]; }
		}

		public StringField DataFormat
		{
			get { return (StringField)Fields[aDataFormat]; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if the field under this name is not a ChildList.
		/// </summary>
		public ChildList BarcodeTemplateAttributes
		{
			get { return (ChildList)Fields[cBarcodeTemplateAttributes]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static BARCODE_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (BARCODE_TEMPLATE)BaseObject.GetInstance(_Entity, isNew) : (BARCODE_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}

		public static BARCODE_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (BARCODE_TEMPLATE)BaseObject.GetInstance(_Entity, primaryKey) : (BARCODE_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaBarcodeTemplateID = new StepString(aBarcodeTemplateID);
		public static readonly StepString siaTemplateName = new StepString(aTemplateName);
		public static readonly StepString sipEntity = new StepString(pEntity);
		public static readonly StepString siaBeginDate = new StepString(aBeginDate);
		public static readonly StepString siaEndDate = new StepString(aEndDate);
		public static readonly StepString siaVersion = new StepString(aVersion);
		public static readonly StepString siaDataFormat = new StepString(aDataFormat);
		/// <summary>
		/// Each step string is built once, when the type is loaded, from the matching name
		/// constant, so renaming a constant renames the step too.
		/// </summary>
		public static readonly StepString sicBarcodeTemplateAttributes = new StepString(cBarcodeTemplateAttributes);
		#endregion
	}
}
