/*
 * Stores settings for one child entity of a protocol: a Designer string, a FormContext string, an
 * ENTITIES reference and a back-reference to the owning PROPERTY_PROTOCOL_BASE. Besides stored
 * fields it serves one calculated attribute, DesignFind, which has name constants but no accessor
 * property. CalculateAttribute produces its value from whether Designer is empty. Every other
 * calculated attribute is passed on to the base implementation. Instances come from the static
 * GetInstance overloads, through the global factory or a given apartment.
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
	public class PROPERTY_PROTOCOL_CHILDS: AKUZDataObject
	{
		#region Константы
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolChildsID
		/// </summary>
		public const string aPropertyProtocolChildsID = "PropertyProtocolChildsID";
		public static readonly StepString siaPropertyProtocolChildsID = new StepString("PropertyProtocolChildsID");
		
		/// <summary>
		/// Переменная для свойства Designer
		/// </summary>
		public const string aDesigner = "Designer";
		public static readonly StepString siaDesigner = new StepString("Designer");
		
		/// <summary>
		/// Переменная для свойства FormContext
		/// </summary>
		public const string aFormContext = "FormContext";
		public static readonly StepString siaFormContext = new StepString("FormContext");
		
		/// <summary>
		/// Переменная для свойства Entities
		/// </summary>
		public const string pEntities = "Entities";
		/// <summary>
		/// Entities and PropertyProtocolBase are references; their properties read and write the
		/// field's Value and cast it on read.
		/// </summary>
		public static readonly StepString sipEntities = new StepString("Entities");
		
		/// <summary>
		/// Переменная для свойства PropertyProtocolBase
		/// </summary>
		public const string pPropertyProtocolBase = "PropertyProtocolBase";
		public static readonly StepString sipPropertyProtocolBase = new StepString("PropertyProtocolBase");
		
		/// <summary>
		/// Переменная для свойства DesignFind
		/// </summary>
		public const string aDesignFind = "DesignFind";
		/// <summary>
		/// DesignFind exists only as a computed value; no property reads it, and its text comes
		/// from CalculateAttribute below.
		/// </summary>
		public static readonly StepString siaDesignFind = new StepString("DesignFind");
		#endregion
		
		#region ObjectDescription
		/// <summary>
		/// Имя описания объекта для этого класса
		/// </summary>
		public new const string ObjectDescription = "Настройки чайлд. сущности";
		
		/// <summary>
		/// Имя сущности для этого класса
		/// </summary>
		public new const string _Entity = "AKUZ.PROPERTY_PROTOCOL_CHILDS";
		#endregion
		
		#region Конструкторы
		/// <summary>
		/// The public constructor passes the same entity name as _Entity; keep them in step.
		/// </summary>
		public PROPERTY_PROTOCOL_CHILDS():base("AKUZ.PROPERTY_PROTOCOL_CHILDS") {}
		protected PROPERTY_PROTOCOL_CHILDS(string DataName) : base(DataName) { }
		protected PROPERTY_PROTOCOL_CHILDS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) {}
		protected PROPERTY_PROTOCOL_CHILDS(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Both factory overrides build this exact class, whether from a description, apartment and
		/// key or from the current DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new PROPERTY_PROTOCOL_CHILDS(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new PROPERTY_PROTOCOL_CHILDS(this.DataName);
		}
		#endregion
		
		#region Свойства доступа к полям
		/// <summary>
		///  переменная для свойства PropertyProtocolChildsID
		/// </summary>
		public GuidField PropertyProtocolChildsID {get { return (GuidField)Fields[aPropertyProtocolChildsID]; }}
		
		/// <summary>
		///  переменная для свойства Designer
		/// </summary>
		public StringField Designer {get { return (StringField)Fields[aDesigner]; }}
		
		/// <summary>
		///  переменная для свойства FormContext
		/// </summary>
		public StringField FormContext {get { return (StringField)Fields[aFormContext]; }}
		
		/// <summary>
		///  переменная для свойства Entities
		/// </summary>
		public ENTITIES Entities {get { return (ENTITIES)Fields[pEntities].Value; } set {Fields[pEntities].Value = value; }}
		
		/// <summary>
		///  переменная для свойства PropertyProtocolBase
		/// </summary>
		public PROPERTY_PROTOCOL_BASE PropertyProtocolBase {get { return (PROPERTY_PROTOCOL_BASE)Fields[pPropertyProtocolBase].Value; } set {Fields[pPropertyProtocolBase].Value = value; }}
		#endregion
		
		/// <summary>
		/// A null apartment selects the static BaseObject factory, otherwise the apartment's; the
		/// cast throws InvalidCastException if another type comes back.
		/// </summary>
		public static new PROPERTY_PROTOCOL_CHILDS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_CHILDS)BaseObject.GetInstance(_Entity, isNew) ;
			    }
			return (PROPERTY_PROTOCOL_CHILDS)apartment.GetInstance(_Entity, isNew);
		}

		public static new PROPERTY_PROTOCOL_CHILDS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			    {
				return (PROPERTY_PROTOCOL_CHILDS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			    }
			return (PROPERTY_PROTOCOL_CHILDS)apartment.GetInstance(_Entity, primaryKey);
		}
		
		/// <summary>
		/// The requested field is matched by its description name, so only a field named exactly
		/// DesignFind is computed here.
		/// </summary>
		protected override void CalculateAttribute(PriteTra.Common.IObjectField of, StepString step)
        {
            if (of.Description.Name == aDesignFind)
		    {
                // Example: any non-empty Designer yields "Имеется" (present), an empty one yields
                // "Отсутствует" (absent); the text is written into the passed field and nothing is
                // returned.
                if (!Designer.IsEmpty)
                {
                    of.Value = "Имеется";
                }
                else
                {
                    of.Value = "Отсутствует";
                }
            }
			else
			{
				// Every other attribute is handed to the base implementation unchanged.
				base.CalculateAttribute(of, step);
			}
		}
	}
}
