/*
 * Typed wrapper over a hospital bill register: creation date and time, total sum, item count, a
 * flag, a link to USERS and a child list of items. On a new object, Initialize sets MakeDate to
 * today's date and IsTaked to false. GetRequiredAttributes adds IsTaked to the paths the base
 * class requires. Attributes are fetched from the inherited Fields collection by the names in the
 * constants. HOSPITAL_REESTR_CORR derives from this class and inherits both overrides.
 */
namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.DataAccess;
	using PriteTra.Expression;
	
	#region HOSPITAL_REESTR
	
	[Serializable]
	public class HOSPITAL_REESTR : AKUZDataObject
	{
		#region Атрибуты
		
		public	const	string 	aHospitalReestrID = "HospitalReestrID";
		public	static	readonly StepString siaHospitalReestrID = new StepString( aHospitalReestrID );
		/// <summary>
		/// Уникальный код
		/// </summary>
		public GuidField HospitalReestrID
		{
			get
			{
				return (GuidField)Fields[aHospitalReestrID];
			}
		}
		public	const	string 	aMakeDate = "MakeDate";
		public	static	readonly StepString siaMakeDate = new StepString( aMakeDate );
		/// <summary>
		/// Дата формирования
		/// </summary>
		public DateTimeField MakeDate
		{
			get
			{
				return (DateTimeField)Fields[aMakeDate];
			}
		}
		public	const	string 	aMakeTime = "MakeTime";
		public	static	readonly StepString siaMakeTime = new StepString( aMakeTime );
		/// <summary>
		/// Время формирования
		/// </summary>
		public DateTimeField MakeTime
		{
			get
			{
				return (DateTimeField)Fields[aMakeTime];
			}
		}
		/// <summary>
		/// Cost and ItemCount are plain stored fields here; nothing in this class works them out
		/// from HospitalReestrItems.
		/// </summary>
		public	const	string 	aCost = "Cost";
		public	static	readonly StepString siaCost = new StepString( aCost );
		/// <summary>
		/// Сумма реестра
		/// </summary>
		public DecimalField Cost
		{
			get
			{
				return (DecimalField)Fields[aCost];
			}
		}
		public	const	string 	aItemCount = "ItemCount";
		public	static	readonly StepString siaItemCount = new StepString( aItemCount );
		/// <summary>
		/// Число записей
		/// </summary>
		public IntField ItemCount
		{
			get
			{
				return (IntField)Fields[aItemCount];
			}
		}
		public	const	string 	aIsTaked = "IsTaked";
		public	static	readonly StepString siaIsTaked = new StepString( aIsTaked );
		/// <summary>
		/// Передам ли
		/// </summary>
		public BoolField IsTaked
		{
			get
			{
				return (BoolField)Fields[aIsTaked];
			}
		}
		#endregion Атрибуты

		#region Переходы
		
		public	const	string 	pUsers = "Users";
		public	static	readonly StepString sipUsers = new StepString( pUsers );
		public USERS Users
		{
			get
			{
				// The getter casts the field's Value, so a value of another type throws
				// InvalidCastException.
				return (USERS)Fields[pUsers].Value;
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}
		#endregion Переходы

		#region Дочерние
		
		public	const	string 	cHospitalReestrItems = "HospitalReestrItems";
		public	static	readonly StepString sicHospitalReestrItems = new StepString( cHospitalReestrItems );
		/// <summary>
		/// Returns the field itself cast to ChildList rather than its Value, so callers work with
		/// the list object directly.
		/// </summary>
		public ChildList HospitalReestrItems
		{
			get
			{
				return (ChildList)Fields[cHospitalReestrItems];
			}
		}
		#endregion Дочерние

		public	new const string ObjectDescription = "Счет-реестр за оказанную помощь в стационаре";
		public	new const string _Entity = "AKUZ.HOSPITAL_REESTR";
		public	HOSPITAL_REESTR() : base(_Entity)
		{
		}
		protected	HOSPITAL_REESTR(string DataName) : base(DataName)
		{
		}
		protected	HOSPITAL_REESTR(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base ( od, apartment, pkValue ) 
		{
		}
		protected	HOSPITAL_REESTR(SerializationInfo info, StreamingContext context) : base ( info, context )
		{
		}
		protected	override	BaseObject	KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return	new HOSPITAL_REESTR ( od, apartment, pkValue );
		}
		protected	override	BaseObject	KernelGetObject()
		{
			return	new HOSPITAL_REESTR ( this.DataName );
		}
		/// <summary>
		/// A null apartment sends the request to the static BaseObject.GetInstance; otherwise the
		/// given apartment handles it. Both receive this class's _Entity name.
		/// </summary>
		public	static	HOSPITAL_REESTR	GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR)BaseObject.GetInstance(HOSPITAL_REESTR._Entity, isNew);
			}
			else
			{
				return	(HOSPITAL_REESTR)(apartment.GetInstance(HOSPITAL_REESTR._Entity, isNew));
			}
		}
		/// <summary>
		/// Looks an existing register up by primary key along the same two routes as the overload
		/// above.
		/// </summary>
		public	static	HOSPITAL_REESTR	GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null)
			{
				return	(HOSPITAL_REESTR)BaseObject.GetInstance(HOSPITAL_REESTR._Entity, primaryKey);
			}
			else
			{
				return	(HOSPITAL_REESTR)(apartment.GetInstance(HOSPITAL_REESTR._Entity, primaryKey));
			}
		}
		/// <summary>
		/// base.Initialize runs first, so the two assignments below come after it and are the
		/// values a new object ends with. MakeDate keeps only the date part: a clock reading of
		/// 14:35 on a day becomes midnight of that day. MakeTime is not set here.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.MakeDate.Value = LocalConfiguration.GetDateTime().Date;
			this.IsTaked.Value = false;
		}
		/// <summary>
		/// Extends the base list instead of replacing it: IsTaked is added to whatever paths the
		/// base class returns for the same context.
		/// </summary>
		public override	PathsCollection	GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			collection.Add(siaIsTaked);
			return collection;
		}
	}
	#endregion HOSPITAL_REESTR
}
