/*
 * Correcting hospital register that inherits everything from HOSPITAL_REESTR and adds only a link
 * to a HOSPITAL_REESTR_MAIN record. Inherited behaviour includes MakeDate set to today and IsTaked
 * set to false in Initialize, and IsTaked as a required attribute. Its constructor and GetInstance
 * overloads pass on its own _Entity name, so objects of this type are requested under that name
 * rather than the base one.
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
	
	#region Временные связи
	#endregion Временные связи

	#region HOSPITAL_REESTR_CORR
	
	[Serializable]
	public class HOSPITAL_REESTR_CORR : HOSPITAL_REESTR
	{
		#region Атрибуты
		#endregion Атрибуты

		#region Переходы
		
		public	const	string 	pHospitalReestrMain = "HospitalReestrMain";
		public	static	readonly StepString sipHospitalReestrMain = new StepString( pHospitalReestrMain );
		public HOSPITAL_REESTR_MAIN HospitalReestrMain
		{
			get
			{
				// The getter casts the field's Value, so an object of another type in this field
				// throws InvalidCastException.
				return (HOSPITAL_REESTR_MAIN)Fields[pHospitalReestrMain].Value;
			}
			set
			{
				Fields[pHospitalReestrMain].Value = value;
			}
		}
		#endregion Переходы

		#region Дочерние
		#endregion Дочерние

		public	new const string ObjectDescription = "Исправительный счет-реестр стационара";
		public	new const string _Entity = "AKUZ.HOSPITAL_REESTR_CORR";
		/// <summary>
		/// Calls the protected HOSPITAL_REESTR(string) constructor with this class's own _Entity,
		/// because the new constant hides the base one inside this class.
		/// </summary>
		public HOSPITAL_REESTR_CORR() : base(_Entity)
		{
		}
		protected	HOSPITAL_REESTR_CORR(string DataName) : base(DataName)
		{
		}
		protected	HOSPITAL_REESTR_CORR(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base ( od, apartment, pkValue ) 
		{
		}
		protected	HOSPITAL_REESTR_CORR(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
		}
		/// <summary>
		/// These overrides replace the base ones, so the framework creates HOSPITAL_REESTR_CORR
		/// objects and not plain registers.
		/// </summary>
		protected	override	BaseObject	KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return	new HOSPITAL_REESTR_CORR ( od, apartment, pkValue );
		}
		protected	override	BaseObject	KernelGetObject()
		{
			return	new HOSPITAL_REESTR_CORR ( this.DataName );
		}
		/// <summary>
		/// These hide the base GetInstance overloads. Calling HOSPITAL_REESTR.GetInstance instead
		/// would request the base entity name and return the base type.
		/// </summary>
		public	new static	HOSPITAL_REESTR_CORR	GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_CORR)BaseObject.GetInstance(HOSPITAL_REESTR_CORR._Entity, isNew);
			}
			else
			{
				return	(HOSPITAL_REESTR_CORR)(apartment.GetInstance(HOSPITAL_REESTR_CORR._Entity, isNew));
			}
		}
		public	new static	HOSPITAL_REESTR_CORR	GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_CORR)BaseObject.GetInstance(HOSPITAL_REESTR_CORR._Entity, primaryKey);
			}
			else
			{
				return	(HOSPITAL_REESTR_CORR)(apartment.GetInstance(HOSPITAL_REESTR_CORR._Entity, primaryKey));
			}
		}
	}
	#endregion HOSPITAL_REESTR_CORR
}
