/*
 * Holds one preset entry of a protocol: an attribute path (AttributeName), an XML expression
 * (Lexem) and a back-reference to the owning PROPERTY_PROTOCOL_BASE.
 * PROPERTY_PROTOCOL_BASE.SetPredefinedAttributes fetches AttributeName and Lexem of its child
 * entries through the StepStrings defined here. For each entry it parses Lexem with
 * LexemProcessor.ParseXml and evaluates it against a target object. It then writes the result to
 * the path that LexemProcessor.ParseToPath builds from AttributeName. Instances come from the
 * static GetInstance overloads, either through the global factory or through a given apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;
using VCLib.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class PROPERTY_PREDEFINED_ATTRIBUTES: AKUZDataObject
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства PropertyPredefinedAttributesID
		/// </summary>
		public const string aPropertyPredefinedAttributesID = "PropertyPredefinedAttributesID";
		/// <summary>
		/// Each StepString carries the same text as its string constant; the string indexes Fields,
		/// while the StepString builds Path objects, so the two of a pair must stay identical.
		/// </summary>
		public static readonly StepString siaPropertyPredefinedAttributesID = new StepString("PropertyPredefinedAttributesID");
		
		/// <summary>
		/// Переменная для свойства AttributeName
		/// </summary>
		public const string aAttributeName = "AttributeName";
		/// <summary>
		/// AttributeName must parse with LexemProcessor.ParseToPath into a path on the target
		/// object, and Lexem must be XML accepted by LexemProcessor.ParseXml.
		/// </summary>
		public static readonly StepString siaAttributeName = new StepString("AttributeName");
		
		/// <summary>
		/// Переменная для свойства Lexem
		/// </summary>
		public const string aLexem = "Lexem";
		public static readonly StepString siaLexem = new StepString("Lexem");
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolBase
		/// </summary>
		public const string pPropertyProtocolBase = "PropertyProtocolBase";
		/// <summary>
		/// The p prefix marks an object reference; its property reads and writes the field's Value
		/// rather than returning the field itself.
		/// </summary>
		public static readonly StepString sipPropertyProtocolBase = new StepString("PropertyProtocolBase");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Предустановки для нового объекта";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PREDEFINED_ATTRIBUTES";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// The public constructor passes the same entity name as _Entity; change both together.
		/// </summary>
		public PROPERTY_PREDEFINED_ATTRIBUTES():base("AKUZ.PROPERTY_PREDEFINED_ATTRIBUTES") {}
		protected PROPERTY_PREDEFINED_ATTRIBUTES(string DataName) : base(DataName) { }
		protected PROPERTY_PREDEFINED_ATTRIBUTES(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PREDEFINED_ATTRIBUTES(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PREDEFINED_ATTRIBUTES(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PREDEFINED_ATTRIBUTES(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства PropertyPredefinedAttributesID
		/// </summary>
		public GuidField PropertyPredefinedAttributesID {get { return (GuidField)Fields[aPropertyPredefinedAttributesID]; }}
		
		/// <summary>
		///  переменная для свойства AttributeName
		/// </summary>
		public StringField AttributeName {get { return (StringField)Fields[aAttributeName]; }}
		
		/// <summary>
		///  переменная для свойства Lexem
		/// </summary>
		public StringField Lexem {get { return (StringField)Fields[aLexem]; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolBase
		/// </summary>
		public PROPERTY_PROTOCOL_BASE PropertyProtocolBase {get { return (PROPERTY_PROTOCOL_BASE)Fields[pPropertyProtocolBase].Value; } set {Fields[pPropertyProtocolBase].Value = value; }}
		#endregion
		
		/// <summary>
		/// A null apartment selects the static BaseObject factory, otherwise the apartment's own;
		/// the cast throws InvalidCastException if a different type comes back.
		/// </summary>
		public static new PROPERTY_PREDEFINED_ATTRIBUTES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PREDEFINED_ATTRIBUTES)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PREDEFINED_ATTRIBUTES)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PREDEFINED_ATTRIBUTES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PREDEFINED_ATTRIBUTES)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PREDEFINED_ATTRIBUTES)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
