/*
 * Typed wrapper over one extra-service line of a hospital register item: department, service code,
 * date, cost and a formula. It links to a HOSPITAL_REESTR_ITEM and a DIAGNOSTICS_RESULTS record.
 * It adds one calculated attribute, cMes, which the framework fills through CalculateAttribute.
 * The value is the NOMUSL code followed by the service name looked up in AKUZ.MEDICAL_SERVICE.
 * MesName and OnReset share the cached name in two private fields, so repeated reads of cMes for
 * the same code run one query.
 */
namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	
	#region HOSPITAL_REESTR_DOPUSL
	
	[Serializable]
	public class HOSPITAL_REESTR_DOPUSL : AKUZDataObject
	{
		#region Атрибуты
		
		public	const	string 	aHospitalReestrDopuslID = "HospitalReestrDopuslID";
		public	static	readonly StepString siaHospitalReestrDopuslID = new StepString( aHospitalReestrDopuslID );
		/// <summary>
		/// Уникальный код
		/// </summary>
		public GuidField HospitalReestrDopuslID
		{
			get
			{
				return (GuidField)Fields[aHospitalReestrDopuslID];
			}
		}
		public	const	string 	aOTDUSL = "OTDUSL";
		public	static	readonly StepString siaOTDUSL = new StepString( aOTDUSL );
		/// <summary>
		/// Подразделение
		/// </summary>
		public IntField OTDUSL
		{
			get
			{
				return (IntField)Fields[aOTDUSL];
			}
		}
		public	const	string 	aNOMUSL = "NOMUSL";
		public	static	readonly StepString siaNOMUSL = new StepString( aNOMUSL );
		/// <summary>
		/// Код услуги
		/// </summary>
		public StringField NOMUSL
		{
			get
			{
				return (StringField)Fields[aNOMUSL];
			}
		}
		public	const	string 	aDATUSL = "DATUSL";
		public	static	readonly StepString siaDATUSL = new StepString( aDATUSL );
		/// <summary>
		/// Дата исполнения
		/// </summary>
		public DateTimeField DATUSL
		{
			get
			{
				return (DateTimeField)Fields[aDATUSL];
			}
		}
		public	const	string 	aSTOUSL = "STOUSL";
		public	static	readonly StepString siaSTOUSL = new StepString( aSTOUSL );
		/// <summary>
		/// Стоимость услуги
		/// </summary>
		public DecimalField STOUSL
		{
			get
			{
				return (DecimalField)Fields[aSTOUSL];
			}
		}
		public	const	string 	aFormula = "Formula";
		public	static	readonly StepString siaFormula = new StepString( aFormula );
		/// <summary>
		/// Формула
		/// </summary>
		public StringField Formula
		{
			get
			{
				return (StringField)Fields[aFormula];
			}
		}
		#endregion Атрибуты

		#region Переходы
		
		public	const	string 	pHospitalReestrItem = "HospitalReestrItem";
		public	static	readonly StepString sipHospitalReestrItem = new StepString( pHospitalReestrItem );
		public HOSPITAL_REESTR_ITEM HospitalReestrItem
		{
			get
			{
				// The getter casts the field's Value, so an object of another type throws
				// InvalidCastException; the same holds for ResearchRecord below.
				return (HOSPITAL_REESTR_ITEM)Fields[pHospitalReestrItem].Value;
			}
			set
			{
				Fields[pHospitalReestrItem].Value = value;
			}
		}
		
		public	const	string 	pResearchRecord = "ResearchRecord";
		public	static	readonly StepString sipResearchRecord = new StepString( pResearchRecord );
		public DIAGNOSTICS_RESULTS ResearchRecord
		{
			get
			{
				return (DIAGNOSTICS_RESULTS)Fields[pResearchRecord].Value;
			}
			set
			{
				Fields[pResearchRecord].Value = value;
			}
		}
		#endregion Переходы

		#region Дочерние
		#endregion Дочерние

		#region Вычисляемые
		
		/// <summary>
		/// cMes has no property in this class; its value comes only from CalculateAttribute, which
		/// matches on this name.
		/// </summary>
		public	const	string 	acMes = "cMes";
		public	static	readonly StepString siacMes = new StepString( acMes );
		/// <summary>
		/// Cached service name for mesNameCode; null means no lookup has run since construction or
		/// the last reset.
		/// </summary>
		private string mesName = null;
		/// <summary>
		/// NOMUSL value that mesName was looked up for.
		/// </summary>
		private object mesNameCode = null;
		#endregion Вычисляемые

		public	new const string ObjectDescription = "Элемент счета-реестра дополнительные услуги";
		public	new const string _Entity = "AKUZ.HOSPITAL_REESTR_DOPUSL";
		public	HOSPITAL_REESTR_DOPUSL() : base(_Entity)
		{
		}
		protected	HOSPITAL_REESTR_DOPUSL(string DataName) : base(DataName)
		{
		}
		protected	HOSPITAL_REESTR_DOPUSL(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base ( od, apartment, pkValue ) 
		{
		}
		protected	HOSPITAL_REESTR_DOPUSL(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
		}
		protected	override	BaseObject	KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return	new HOSPITAL_REESTR_DOPUSL ( od, apartment, pkValue );
		}
		protected	override	BaseObject	KernelGetObject()
		{
			return	new HOSPITAL_REESTR_DOPUSL ( this.DataName );
		}
		public	static	HOSPITAL_REESTR_DOPUSL	GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_DOPUSL)BaseObject.GetInstance(HOSPITAL_REESTR_DOPUSL._Entity, isNew);
			}
			else
			{
				return	(HOSPITAL_REESTR_DOPUSL)(apartment.GetInstance(HOSPITAL_REESTR_DOPUSL._Entity, isNew));
			}
		}
		public	static	HOSPITAL_REESTR_DOPUSL	GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_DOPUSL)BaseObject.GetInstance(HOSPITAL_REESTR_DOPUSL._Entity, primaryKey);
			}
			else
			{
				return	(HOSPITAL_REESTR_DOPUSL)(apartment.GetInstance(HOSPITAL_REESTR_DOPUSL._Entity, primaryKey));
			}
		}
		/// <summary>
		/// Clears only mesName. The null check in MesName then forces a new query even when
		/// mesNameCode still matches NOMUSL.
		/// </summary>
		protected override void OnReset()
		{
			mesName = null;
		}
		protected override	void	CalculateAttribute(IObjectField of, StepString step)
		{
			#region услуга МЭС 
			// Any other calculated attribute falls through to the base implementation at the end.
			if(of.Description.Name == acMes)
			{
				string result = string.Empty;
				// An empty NOMUSL gives an empty string and never touches MesName, so no query
				// runs for it.
				if(!NOMUSL.IsEmpty)
				{
					// Example: NOMUSL "A01" with a matching service named "Осмотр" gives "A01
					// Осмотр".
					result = NOMUSL.Value + " " + MesName;
				}
				of.Value = result;
				// Returning here stops the base class from handling cMes once it has been set.
				return;
			}
			#endregion
			base.CalculateAttribute(of, step);
		}
		/// <summary>
		/// Lazily loaded name for the current NOMUSL. Only CalculateAttribute reads it, and only
		/// when NOMUSL is not empty.
		/// </summary>
		private string	MesName
		{
			get
			{
				// The query runs at most once per NOMUSL value until the next reset. Changing
				// NOMUSL makes the name be looked up again.
				if(mesName == null || !object.Equals(mesNameCode, NOMUSL.Value))
				{
					// The code is stored before the query runs, so the cached name is always
					// paired with the code it was looked up for.
					mesNameCode = NOMUSL.Value;
					QueryValue qv = new QueryValue();
					qv.EntityName = "AKUZ.MEDICAL_SERVICE";
					// Matches the service whose EconomicCode equals NOMUSL and reads only its
					// Name.
					qv.Condition = new Criterion(new Path(MEDICAL_SERVICE.siaEconomicCode), new ConstOperand(NOMUSL.Value));
					qv.Value = new Path(MEDICAL_SERVICE.siaName);
					// Asks for at most one row; if several services share the code, the first row
					// returned is used.
					qv.Top = 1;
					var qvRes = qv.Run();
					if(qvRes.Count == 1)
					{
						// The cast assumes the Name value of the matched row is a string.
						mesName = (string)qvRes[0,0];
					}
					else
					{
						// With no match, this fixed text is cached. The result then reads like
						// "A01 услуга не найдена", and no new lookup runs until reset or a change of NOMUSL.
						mesName = "услуга не найдена";
					}
				}

				return mesName;
			}
		}
	}
	#endregion HOSPITAL_REESTR_DOPUSL
}
