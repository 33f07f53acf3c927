/*
 * Presents one stored record as typed accessors: each field property looks up its entry in the
 * inherited Fields collection by a string constant declared below and casts it to its field class.
 * HospitalReestrItem reads and writes a link to a parent HOSPITAL_REESTR_ITEM through that field's
 * Value. Callers get objects from the two static GetInstance overloads, which go either to the
 * static BaseObject factory or to a given Apartment using the _Entity key. The KernelGetObject
 * overrides let the base class produce objects of this concrete class through the protected
 * constructors. The constants here and the StepString aliases in the companion partial declaration
 * spell the same field names, so a rename has to be made in both places.
 */
using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>Информация об иногороднем</summary>
	[SerializableAttribute()]
	public partial class HOSPITAL_REESTR_ITEM_INO : AKUZDataObject
	{
		#region Constants
		/// <summary>Условный идентификатор сущности (для быстрого создания <see cref="GetInstance(bool, Apartment)"/>)</summary>
		public const string _Entity = "AKUZ.HOSPITAL_REESTR_ITEM_INO";
		#endregion
		#region Constructors
		/// <summary>Создание <see cref="HOSPITAL_REESTR_ITEM_INO"/> приложения</summary>
		public HOSPITAL_REESTR_ITEM_INO() : 
				base("AKUZ.HOSPITAL_REESTR_ITEM_INO")
		{
		}

		/// <summary>Создание <see cref="HOSPITAL_REESTR_ITEM_INO"/></summary>
		protected HOSPITAL_REESTR_ITEM_INO(string DataName) : 
				base(DataName)
		{
		}

		/// <summary>Загрузка <see cref="HOSPITAL_REESTR_ITEM_INO"/> из базы данных</summary>
		protected HOSPITAL_REESTR_ITEM_INO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		/// <summary>Десериализация <see cref="HOSPITAL_REESTR_ITEM_INO"/></summary>
		protected HOSPITAL_REESTR_ITEM_INO(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
		}

		/// <summary>
		/// Builds the object with the loading constructor, passing od, apartment and pkValue on
		/// unchanged, so objects made through this hook are of this class and the casts in
		/// GetInstance hold.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new HOSPITAL_REESTR_ITEM_INO(od, apartment, pkValue);
		}

		/// <summary>
		/// The new blank object takes this instance's DataName rather than the _Entity literal, so
		/// an object first created under another name through the protected constructor is
		/// reproduced with that same name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new HOSPITAL_REESTR_ITEM_INO(DataName);
		}
		#endregion
		#region Properties
		#region Fields

		/// <summary>Поле HospitalReestrItemInoID</summary>
		public GuidField HospitalReestrItemInoID { get { return (GuidField)Fields[aHospitalReestrItemInoID]; } }
		/// <summary>Поле Q_OGRN</summary>
		public StringField Q_OGRN { get { return (StringField)Fields[aQ_OGRN]; } }
		/// <summary>Поле C_OKSM</summary>
		public StringField C_OKSM { get { return (StringField)Fields[aC_OKSM]; } }
		/// <summary>Поле C_DOC</summary>
		public IntField C_DOC { get { return (IntField)Fields[aC_DOC]; } }
		/// <summary>Поле S_DOC</summary>
		public StringField S_DOC { get { return (StringField)Fields[aS_DOC]; } }
		/// <summary>Поле C_OKATO2</summary>
		public StringField C_OKATO2 { get { return (StringField)Fields[aC_OKATO2]; } }
		/// <summary>Поле OKATO_OMS</summary>
		public StringField OKATO_OMS { get { return (StringField)Fields[aOKATO_OMS]; } }
		/// <summary>Поле DATE_N</summary>
		public DateTimeField DATE_N { get { return (DateTimeField)Fields[aDATE_N]; } }
		/// <summary>Поле DATE_E</summary>
		public DateTimeField DATE_E { get { return (DateTimeField)Fields[aDATE_E]; } }
		/// <summary>Поле N_DOC</summary>
		public StringField N_DOC { get { return (StringField)Fields[aN_DOC]; } }
		/// <summary>Поле R_NAME</summary>
		public StringField R_NAME { get { return (StringField)Fields[aR_NAME]; } }
		/// <summary>Поле Q_NP</summary>
		public IntField Q_NP { get { return (IntField)Fields[aQ_NP]; } }
		/// <summary>Поле NP_NAME</summary>
		public StringField NP_NAME { get { return (StringField)Fields[aNP_NAME]; } }
		/// <summary>Поле Q_UL</summary>
		public IntField Q_UL { get { return (IntField)Fields[aQ_UL]; } }
		/// <summary>Поле UL_NAME</summary>
		public StringField UL_NAME { get { return (StringField)Fields[aUL_NAME]; } }
		/// <summary>Поле DOM</summary>
		public StringField DOM { get { return (StringField)Fields[aDOM]; } }
		/// <summary>Поле KOR</summary>
		public StringField KOR { get { return (StringField)Fields[aKOR]; } }
		/// <summary>Поле KV</summary>
		public StringField KV { get { return (StringField)Fields[aKV]; } }
		/// <summary>Поле PLACE_W</summary>
		public StringField PLACE_W { get { return (StringField)Fields[aPLACE_W]; } }
		/// <summary>Поле PRMP</summary>
		public IntField PRMP { get { return (IntField)Fields[aPRMP]; } }
		/// <summary>Поле PRVS</summary>
		public StringField PRVS { get { return (StringField)Fields[aPRVS]; } }
		/// <summary>Поле STAT_P</summary>
		public ChoiceField STAT_P { get { return (ChoiceField)Fields[chSTAT_P]; } }
		/// <summary>Поле STAT_Z</summary>
		public ChoiceField STAT_Z { get { return (ChoiceField)Fields[chSTAT_Z]; } }
		/// <summary>Поле RSLT</summary>
		public ChoiceField RSLT { get { return (ChoiceField)Fields[chRSLT]; } }

		#endregion
		#region Link's

		/// <summary>
		/// The getter casts whatever the link field holds, so a stored object of another class
		/// throws InvalidCastException; the setter writes into the field with no check made here.
		/// </summary>
		public HOSPITAL_REESTR_ITEM HospitalReestrItem { get { return (HOSPITAL_REESTR_ITEM)Fields[pHospitalReestrItem].Value; } set { Fields[pHospitalReestrItem].Value = value; } }

		#region Collections
		#endregion
		#endregion
		#endregion
		#region Constants
		/// <summary>
		/// Keys the getters above use to index Fields. The prefix a marks plain typed fields, ch
		/// the choice fields and p the link. Each string must equal the field name registered with
		/// Fields, or the getter will not find its field.
		/// </summary>
		public const string aHospitalReestrItemInoID = "HospitalReestrItemInoID";
		public const string aQ_OGRN = "Q_OGRN";
		public const string aC_OKSM = "C_OKSM";
		public const string aC_DOC = "C_DOC";
		public const string aS_DOC = "S_DOC";
		public const string aC_OKATO2 = "C_OKATO2";
		public const string aOKATO_OMS = "OKATO_OMS";
		public const string aDATE_N = "DATE_N";
		public const string aDATE_E = "DATE_E";
		public const string aN_DOC = "N_DOC";
		public const string aR_NAME = "R_NAME";
		public const string aQ_NP = "Q_NP";
		public const string aNP_NAME = "NP_NAME";
		public const string aQ_UL = "Q_UL";
		public const string aUL_NAME = "UL_NAME";
		public const string aDOM = "DOM";
		public const string aKOR = "KOR";
		public const string aKV = "KV";
		public const string aPLACE_W = "PLACE_W";
		public const string aPRMP = "PRMP";
		public const string aPRVS = "PRVS";
		/// <summary>
		/// These choice fields take the integers listed in the nested classes of the companion
		/// declaration, for example 0 to 5 for STAT_P and 1 to 8 for STAT_Z.
		/// </summary>
		public const string chSTAT_P = "STAT_P";
		public const string chSTAT_Z = "STAT_Z";
		public const string chRSLT = "RSLT";

		public const string pHospitalReestrItem = "HospitalReestrItem";


		public const string ObjectDescription = "Информация об иногороднем";
		#endregion
		#region Methods
		#region Static Methods
		/// <summary>Создать экземпляр HOSPITAL_REESTR_ITEM_INO</summary>
		/// <param name="isNew">Создание нового экземпляра</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_ITEM_INO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used. Because isNew defaults to
			// true, GetInstance() asks for a new object. A bool argument always binds to this
			// overload rather than the primary-key one, because bool to bool is a better
			// conversion than bool to object.
			if(apartment == null){
				return (HOSPITAL_REESTR_ITEM_INO)BaseObject.GetInstance(_Entity, isNew);
			}
			return (HOSPITAL_REESTR_ITEM_INO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр HOSPITAL_REESTR_ITEM_INO по первичному ключу</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Область создания</param>
		public static HOSPITAL_REESTR_ITEM_INO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the key is resolved by BaseObject.GetInstance, otherwise by
			// the given apartment. Either result is cast, so an object of another class throws
			// InvalidCastException.
			if(apartment == null){
				return (HOSPITAL_REESTR_ITEM_INO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			return (HOSPITAL_REESTR_ITEM_INO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // static method
		#endregion // methods

	}
	#region enums
	#region enum p_RSLT

	#endregion // p_RSLT 
	#region enum p_STAT_P

	#endregion // p_STAT_P 
	#region enum p_STAT_Z

	#endregion // p_STAT_Z 
	#endregion
}
