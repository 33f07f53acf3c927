/*
 * Exposes the entity named by _Entity over the inherited field collection. It holds a Guid key,
 * DateBegin and DateEnd, a Signature string, and references to an EHR_RUS_DVL105 object, a
 * CDA_SECTION_SUM section and a CDA_SUM_NEWBORN_RENMEZO object. Attribute properties return field
 * objects for callers to work on, while references are read and assigned through
 * Fields[name].Value. New or existing instances come from the static GetInstance overloads. The
 * base uses the KernelGetObject overrides to build further objects of this class.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace  AKUZ.Entities
{
[Serializable]
	public class CDA_MEDICAMENT: AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaMedicamentID = "CdaMedicamentID";
		/// <summary>
		/// DateBegin and DateEnd are independent fields, and nothing in this class relates one to
		/// the other.
		/// </summary>
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string aSignature = "Signature";
		#endregion
		
		#region Имена полей объекта
		/// <summary>
		/// There are three references here, each read and written through its field's Value.
		/// </summary>
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public const string pCdaSectionSum = "CdaSectionSum";
		public const string pCdaSumNewbornRenmezo = "CdaSumNewbornRenmezo";
		#endregion
		
		#region Поля, константы
		public const string ObjectDescription = "Медикаментозное лечение";	
		public const string _Entity = "AKUZ.CDA_MEDICAMENT";
		#endregion

		#region Конструкторы
		/// <summary>
		/// Passes the base the same entity name text as _Entity.
		/// </summary>
		public CDA_MEDICAMENT(): base("AKUZ.CDA_MEDICAMENT")
		{
		}
		
		
		protected CDA_MEDICAMENT(string DataName) : base(DataName)
		{
		}


		protected CDA_MEDICAMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}


		protected CDA_MEDICAMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Реализация базовых методов
		/// <summary>
		/// This keyed creation hook hands the description, apartment and key to the protected
		/// constructor, so the result is a CDA_MEDICAMENT.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_MEDICAMENT(od, apartment, pkValue);
		}


		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_MEDICAMENT(this.DataName);
		}
		#endregion

		#region Строковые представления имен атрибутов
		public static readonly StepString siaCdaMedicamentID = new StepString(aCdaMedicamentID);
		public static readonly StepString siaDateBegin = new StepString(aDateBegin);
		public static readonly StepString siaDateEnd = new StepString(aDateEnd);
		public static readonly StepString siaSignature = new StepString(aSignature);
		#endregion
		
		#region Строковые представления имен полей
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public static readonly StepString sipCdaSectionSum = new StepString(pCdaSectionSum);
		public static readonly StepString sipCdaSumNewbornRenmezo = new StepString(pCdaSumNewbornRenmezo);
		#endregion
		
		#region Свойства атрибутов и ссылок на объекты
		public GuidField CdaMedicamentID
		{
			get{ return (GuidField)Fields[aCdaMedicamentID];}
		}
		public DateTimeField DateBegin
		{
			get{ return (DateTimeField)Fields[aDateBegin];}
		}
		public DateTimeField DateEnd
		{
			get{ return (DateTimeField)Fields[aDateEnd];}
		}
		public StringField Signature
		{
			// Returns the StringField, not the text; an entry of any other field type under this
			// name makes the cast throw.
			get{ return (StringField)Fields[aSignature];}
		}
		public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
		{
				get{ return (EHR.Entities.EHR_RUS_DVL105)Fields[pEhrRusDvl105].Value; }
				set{ Fields[pEhrRusDvl105].Value = value; }
		}
		public CDA_SECTION_SUM CdaSectionSum
		{
				get{ return (CDA_SECTION_SUM)Fields[pCdaSectionSum].Value; }
				set{ Fields[pCdaSectionSum].Value = value; }
		}
		public CDA_SUM_NEWBORN_RENMEZO CdaSumNewbornRenmezo
		{
				// Value must hold a CDA_SUM_NEWBORN_RENMEZO or the cast throws
				// InvalidCastException.
				get{ return (CDA_SUM_NEWBORN_RENMEZO)Fields[pCdaSumNewbornRenmezo].Value; }
				set{ Fields[pCdaSumNewbornRenmezo].Value = value; }
		}
		#endregion

		#region Методы
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments passes true to the static
		/// BaseObject lookup outside any apartment.
		/// </summary>
		public static CDA_MEDICAMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAMENT)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (CDA_MEDICAMENT)apartment.GetInstance(_Entity, isNew);
			}
		}


		public static CDA_MEDICAMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_MEDICAMENT)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_MEDICAMENT)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	}
}
