/*
 * Typed wrapper over an expert review act for a hospital register, linked to one
 * HOSPITAL_REESTR_MAIN record. It stores the act file as binary data in an ImageField, along with
 * its file name and an act date. The class has no Initialize override, so it sets no attribute on
 * creation; callers fill in values through the field objects the properties return. Callers get
 * objects through the static GetInstance overloads. The KernelGetObject overrides let the
 * framework create further instances of this type.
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
	
	#region HOSPITAL_REESTR_ACT
	
	[Serializable]
	public class HOSPITAL_REESTR_ACT : AKUZDataObject
	{
		#region Атрибуты
		
		public	const	string 	aHospitalReestrActID = "HospitalReestrActID";
		public	static	readonly StepString siaHospitalReestrActID = new StepString( aHospitalReestrActID );
		/// <summary>
		/// Уникальный код
		/// </summary>
		public GuidField HospitalReestrActID
		{
			get
			{
				return (GuidField)Fields[aHospitalReestrActID];
			}
		}
		public	const	string 	aActFile = "ActFile";
		public	static	readonly StepString siaActFile = new StepString( aActFile );
		/// <summary>
		/// Файл акта
		/// </summary>
		public ImageField ActFile
		{
			// ActFile and ActFileName are separate fields; nothing here keeps the name in step
			// with the stored content.
			get
			{
				return (ImageField)Fields[aActFile];
			}
		}
		public	const	string 	aActFileName = "ActFileName";
		public	static	readonly StepString siaActFileName = new StepString( aActFileName );
		/// <summary>
		/// Имя файла акта
		/// </summary>
		public StringField ActFileName
		{
			get
			{
				return (StringField)Fields[aActFileName];
			}
		}
		public	const	string 	aActDate = "ActDate";
		public	static	readonly StepString siaActDate = new StepString( aActDate );
		/// <summary>
		/// Завершить акт
		/// </summary>
		public DateTimeField ActDate
		{
			get
			{
				return (DateTimeField)Fields[aActDate];
			}
		}
		#endregion Атрибуты

		#region Переходы
		
		public	const	string 	pHospitalReestrMain = "HospitalReestrMain";
		public	static	readonly StepString sipHospitalReestrMain = new StepString( pHospitalReestrMain );
		public HOSPITAL_REESTR_MAIN HospitalReestrMain
		{
			get
			{
				// The getter casts the field's Value, so an object of another entity type stored
				// in this field throws InvalidCastException.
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

		public	new const string ObjectDescription = "Акт экспертизы счета-реестра стационара";
		public	new const string _Entity = "AKUZ.HOSPITAL_REESTR_ACT";
		public	HOSPITAL_REESTR_ACT() : base(_Entity)
		{
		}
		protected	HOSPITAL_REESTR_ACT(string DataName) : base(DataName)
		{
		}
		protected	HOSPITAL_REESTR_ACT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base ( od, apartment, pkValue ) 
		{
		}
		protected	HOSPITAL_REESTR_ACT(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
		}
		/// <summary>
		/// Both overrides let the base class produce objects of this exact type, either from a
		/// description, apartment and key, or from the data name.
		/// </summary>
		protected	override	BaseObject	KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return	new HOSPITAL_REESTR_ACT ( od, apartment, pkValue );
		}
		protected	override	BaseObject	KernelGetObject()
		{
			return	new HOSPITAL_REESTR_ACT ( this.DataName );
		}
		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance; a given
		/// apartment handles it itself. isNew is passed on as is.
		/// </summary>
		public	static	HOSPITAL_REESTR_ACT	GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_ACT)BaseObject.GetInstance(HOSPITAL_REESTR_ACT._Entity, isNew);
			}
			else
			{
				return	(HOSPITAL_REESTR_ACT)(apartment.GetInstance(HOSPITAL_REESTR_ACT._Entity, isNew));
			}
		}
		/// <summary>
		/// Looks an act up by primary key along the same two routes as the overload above.
		/// </summary>
		public	static	HOSPITAL_REESTR_ACT	GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR_ACT)BaseObject.GetInstance(HOSPITAL_REESTR_ACT._Entity, primaryKey);
			}
			else
			{
				return	(HOSPITAL_REESTR_ACT)(apartment.GetInstance(HOSPITAL_REESTR_ACT._Entity, primaryKey));
			}
		}
	}
	#endregion HOSPITAL_REESTR_ACT
}
