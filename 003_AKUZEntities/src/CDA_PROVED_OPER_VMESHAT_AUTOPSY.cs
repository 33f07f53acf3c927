/*
 * Declares an AKUZDataObject entity that holds an identifier, a name, a status code, an
 * intervention date-time and two references: one to an EHR.Entities element and one to
 * CDA_PROCHI_VAZ_AUTOPSY. Plain values are exposed as field objects taken from the inherited
 * Fields collection, while the references are read and written through that field's Value.
 * Instances are created or loaded through the GetInstance overloads, with or without an Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Description;
using System.Runtime.Serialization;




namespace AKUZ.Entities
{
	[System.Serializable]
	public class CDA_PROVED_OPER_VMESHAT_AUTOPSY : AKUZDataObject
	{
		/// <summary>
		/// Field names used as Fields keys. Name, StatusCode and DateIntervention return the field
		/// object itself, so callers set values on that object rather than through a property
		/// setter.
		/// </summary>
		public const string aCdaProvedOperVmeshatAutopsyID = "CdaProvedOperVmeshatAutopsyID";
		public const string aName = "Name";
		public const string aStatusCode = "StatusCode";
		public const string aDateIntervention = "DateIntervention";
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public const string pCdaProchiVazAutopsy = "CdaProchiVazAutopsy";

		public new const string ObjectDescription = "Проведенные оперативные вмешательства";
		public new const string _Entity = "AKUZ.CDA_PROVED_OPER_VMESHAT_AUTOPSY";

		/// <summary>
		/// StepString forms of the same names for path-based APIs; they must stay spelled exactly
		/// like the constants above.
		/// </summary>
		public  static readonly StepString siaCdaProvedOperVmeshatAutopsyID = new StepString("CdaProvedOperVmeshatAutopsyID");
		public  static readonly StepString siaName = new StepString("Name");
		public  static readonly StepString siaStatusCode = new StepString("StatusCode");
		public  static readonly StepString siaDateIntervention = new StepString("DateIntervention");
		public  static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
		public  static readonly StepString sipCdaProchiVazAutopsy = new StepString("CdaProchiVazAutopsy");
public CDA_PROVED_OPER_VMESHAT_AUTOPSY() : base(_Entity) { }

		
		protected CDA_PROVED_OPER_VMESHAT_AUTOPSY(string DataName) : base(DataName) { }

	
		/// <summary>
		/// A null Apartment falls back to the inherited static GetInstance; otherwise the Apartment
		/// resolves _Entity. The cast throws InvalidCastException if the returned object is of
		/// another class.
		/// </summary>
		public new 	static CDA_PROVED_OPER_VMESHAT_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_PROVED_OPER_VMESHAT_AUTOPSY)GetInstance(_Entity, isNew);
			}   else { 
				return (CDA_PROVED_OPER_VMESHAT_AUTOPSY)apartment.GetInstance(_Entity, isNew);
			}
		}
		
		/// <summary>
		/// Uses the same Apartment choice, but loads by primary key.
		/// </summary>
		public new static CDA_PROVED_OPER_VMESHAT_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) {
				return (CDA_PROVED_OPER_VMESHAT_AUTOPSY)GetInstance(_Entity, primaryKey);
			}   else { 
				return (CDA_PROVED_OPER_VMESHAT_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		protected CDA_PROVED_OPER_VMESHAT_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		
		/// <summary>
		/// Deserialization constructor; the base class restores the state.
		/// </summary>
		protected CDA_PROVED_OPER_VMESHAT_AUTOPSY(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory overrides that return new objects of this class, bound either to a description,
		/// an Apartment and a key, or to the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
			return new CDA_PROVED_OPER_VMESHAT_AUTOPSY(od, apartment , pkValue);
		}

	   protected override BaseObject KernelGetObject() {
			return new CDA_PROVED_OPER_VMESHAT_AUTOPSY(DataName);
	   }
		/// <summary>
		/// Поле "Идентификатор"
		/// </summary>
		public GuidField CdaProvedOperVmeshatAutopsyID { get { return (GuidField)Fields[aCdaProvedOperVmeshatAutopsyID]; } }
		/// <summary>
		/// Поле "Наименование"
		/// </summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }
		/// <summary>
		/// Поле "Код статуса"
		/// </summary>
		public StringField StatusCode { get { return (StringField)Fields[aStatusCode]; } }
		/// <summary>
		/// Поле "Дата и время выполнения операции"
		/// </summary>
		public DateTimeField DateIntervention { get { return (DateTimeField)Fields[aDateIntervention]; } }
		/// <summary>
		/// Ссылка на объект "Элемент 5.7. О проведении операции"
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb { get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; } set { Fields[pEhrRus5p7qt9v2nb].Value = value;} }
		/// <summary>
		/// Ссылка на объект "Операции"
		/// </summary>
		public CDA_PROCHI_VAZ_AUTOPSY CdaProchiVazAutopsy { get { return (CDA_PROCHI_VAZ_AUTOPSY)Fields[pCdaProchiVazAutopsy].Value; } set { Fields[pCdaProchiVazAutopsy].Value = value;} }


	
		
	}
}
