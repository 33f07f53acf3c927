/*
 * Typed wrapper over a stored record of a medical service given in hospital, linked to one
 * HOSPITAL_BREE record. Each attribute is read from the inherited Fields collection by the name
 * held in its string constant. Each constant has a StepString twin for places where the framework
 * takes a path. Callers get instances from the two static GetInstance overloads, which go through
 * BaseObject or through a given Apartment. The framework creates further objects of this exact
 * type through the KernelGetObject overrides.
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
	
	#region HOSPITAL_MEDSER
	
	[Serializable]
	public class HOSPITAL_MEDSER : AKUZDataObject
	{
		#region Атрибуты
		
		public	const	string 	aHospitalMedserID = "HospitalMedserID";
		public	static	readonly StepString siaHospitalMedserID = new StepString( aHospitalMedserID );
		/// <summary>
		/// Уникальный код
		/// </summary>
		public GuidField HospitalMedserID
		{
			get
			{
				// The cast throws InvalidCastException if the field stored under this name is not
				// a GuidField, so the constant and the field type must agree.
				return (GuidField)Fields[aHospitalMedserID];
			}
		}
		public	const	string 	aNREC = "NREC";
		public	static	readonly StepString siaNREC = new StepString( aNREC );
		/// <summary>
		/// № записи
		/// </summary>
		public IntField NREC
		{
			get
			{
				return (IntField)Fields[aNREC];
			}
		}
		public	const	string 	aMEDSER = "MEDSER";
		public	static	readonly StepString siaMEDSER = new StepString( aMEDSER );
		/// <summary>
		/// Код медицинской услуги по НМУ
		/// </summary>
		public StringField MEDSER
		{
			get
			{
				return (StringField)Fields[aMEDSER];
			}
		}
		#endregion Атрибуты

		#region Переходы
		
		public	const	string 	pbRee = "bRee";
		public	static	readonly StepString sipbRee = new StepString( pbRee );
		public HOSPITAL_BREE bRee
		{
			get
			{
				// Unlike the attribute getters, which return the field object itself, this returns
				// the linked object held in the field's Value. A value of another type makes the
				// cast throw.
				return (HOSPITAL_BREE)Fields[pbRee].Value;
			}
			set
			{
				Fields[pbRee].Value = value;
			}
		}
		#endregion Переходы

		#region Дочерние
		#endregion Дочерние

		public	new const string ObjectDescription = "Медицинские услуги в стационаре";
		public	new const string _Entity = "AKUZ.HOSPITAL_MEDSER";
		public	HOSPITAL_MEDSER() : base(_Entity)
		{
		}
		protected	HOSPITAL_MEDSER(string DataName) : base(DataName)
		{
		}
		protected	HOSPITAL_MEDSER(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base ( od, apartment, pkValue ) 
		{
		}
		protected	HOSPITAL_MEDSER(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
		}
		/// <summary>
		/// Both overrides let the base class produce objects of this exact type: one with a
		/// description, apartment and key, the other by data name alone.
		/// </summary>
		protected	override	BaseObject	KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return	new HOSPITAL_MEDSER ( od, apartment, pkValue );
		}
		protected	override	BaseObject	KernelGetObject()
		{
			return	new HOSPITAL_MEDSER ( this.DataName );
		}
		/// <summary>
		/// With no apartment the static BaseObject.GetInstance is used; otherwise the given
		/// apartment handles the request. isNew is passed through unchanged.
		/// </summary>
		public	static	HOSPITAL_MEDSER	GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_MEDSER)BaseObject.GetInstance(HOSPITAL_MEDSER._Entity, isNew);
			}
			else
			{
				return	(HOSPITAL_MEDSER)(apartment.GetInstance(HOSPITAL_MEDSER._Entity, isNew));
			}
		}
		/// <summary>
		/// Looks an object up by primary key along the same two routes as the overload above.
		/// </summary>
		public	static	HOSPITAL_MEDSER	GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_MEDSER)BaseObject.GetInstance(HOSPITAL_MEDSER._Entity, primaryKey);
			}
			else
			{
				return	(HOSPITAL_MEDSER)(apartment.GetInstance(HOSPITAL_MEDSER._Entity, primaryKey));
			}
		}
	}
	#endregion HOSPITAL_MEDSER
}
