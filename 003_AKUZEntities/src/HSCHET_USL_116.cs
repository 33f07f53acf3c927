using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>Реестр услуг 16 (Татарстан)</summary>
	[Serializable]
	public class HSCHET_USL_116 : HSCHET_USL
	{
		/// <summary>Object description</summary>
		public new const string ObjectDescription = "Реестр услуг 16 (Татарстан)";

		/// <summary><see cref="IObjectDescription"/> name</summary>
		public new const string _Entity = "AKUZ.HSCHET_USL_116";

		#region Attribute name constants
		/// <summary>См. описание в <see cref="ID_PARENT"/>.</summary>
		public const string aID_PARENT = "ID_PARENT";

		/// <summary>См. описание в <see cref="USL_OK"/>.</summary>
		public const string aUSL_OK = "USL_OK";

		/// <summary>См. описание в <see cref="PROFK"/>.</summary>
		public const string aPROFK = "PROFK";

		/// <summary>См. описание в <see cref="PROFIL_K"/>.</summary>
		public const string aPROFIL_K = "PROFIL_K";

		/// <summary>См. описание в <see cref="VMP_FIN"/>.</summary>
		public const string aVMP_FIN = "VMP_FIN";

		/// <summary>См. описание в <see cref="DS2"/>.</summary>
		public const string aDS2 = "DS2";

		/// <summary>См. описание в <see cref="ISHOD"/>.</summary>
		public const string aISHOD = "ISHOD";

		/// <summary>См. описание в <see cref="CEL"/>.</summary>
		public const string aCEL = "CEL";

		/// <summary>См. описание в <see cref="GDE"/>.</summary>
		public const string aGDE = "GDE";

		/// <summary>См. описание в <see cref="DOP"/>.</summary>
		public const string aDOP = "DOP";

		/// <summary>См. описание в <see cref="NHISTORY"/>.</summary>
		public const string aNHISTORY = "NHISTORY";

		/// <summary>См. описание в <see cref="TAL_NUM"/>.</summary>
		public const string aTAL_NUM = "TAL_NUM";

		/// <summary>См. описание в <see cref="TAL_D"/>.</summary>
		public const string aTAL_D = "TAL_D";

		/// <summary>См. описание в <see cref="TAL_P"/>.</summary>
		public const string aTAL_P = "TAL_P";

		/// <summary>См. описание в <see cref="DS0"/>.</summary>
		public const string aDS0 = "DS0";

		/// <summary>См. описание в <see cref="DS3"/>.</summary>
		public const string aDS3 = "DS3";

		/// <summary>См. описание в <see cref="DS_ONK"/>.</summary>
		public const string aDS_ONK = "DS_ONK";

		/// <summary>См. описание в <see cref="DNEV"/>.</summary>
		public const string aDNEV = "DNEV";

		/// <summary>См. описание в <see cref="P_PER"/>.</summary>
		public const string chP_PER = "P_PER";

		#endregion
		#region Attribute static accessors
		/// <summary><see cref="StepID"/> for field <see cref="ID_PARENT"/></summary>
		public static readonly StepString siaID_PARENT = new StepString("ID_PARENT");

		/// <summary><see cref="StepID"/> for field <see cref="USL_OK"/></summary>
		public static readonly StepString siaUSL_OK = new StepString("USL_OK");

		/// <summary><see cref="StepID"/> for field <see cref="PROFK"/></summary>
		public static readonly StepString siaPROFK = new StepString("PROFK");

		/// <summary><see cref="StepID"/> for field <see cref="PROFIL_K"/></summary>
		public static readonly StepString siaPROFIL_K = new StepString("PROFIL_K");

		/// <summary><see cref="StepID"/> for field <see cref="VMP_FIN"/></summary>
		public static readonly StepString siaVMP_FIN = new StepString("VMP_FIN");

		/// <summary><see cref="StepID"/> for field <see cref="DS2"/></summary>
		public static readonly StepString siaDS2 = new StepString("DS2");

		/// <summary><see cref="StepID"/> for field <see cref="ISHOD"/></summary>
		public static readonly StepString siaISHOD = new StepString("ISHOD");

		/// <summary><see cref="StepID"/> for field <see cref="CEL"/></summary>
		public static readonly StepString siaCEL = new StepString("CEL");

		/// <summary><see cref="StepID"/> for field <see cref="GDE"/></summary>
		public static readonly StepString siaGDE = new StepString("GDE");

		/// <summary><see cref="StepID"/> for field <see cref="DOP"/></summary>
		public static readonly StepString siaDOP = new StepString("DOP");

		/// <summary><see cref="StepID"/> for field <see cref="NHISTORY"/></summary>
		public static readonly StepString siaNHISTORY = new StepString("NHISTORY");

		/// <summary><see cref="StepID"/> for field <see cref="TAL_NUM"/></summary>
		public static readonly StepString siaTAL_NUM = new StepString("TAL_NUM");

		/// <summary><see cref="StepID"/> for field <see cref="TAL_D"/></summary>
		public static readonly StepString siaTAL_D = new StepString("TAL_D");

		/// <summary><see cref="StepID"/> for field <see cref="TAL_P"/></summary>
		public static readonly StepString siaTAL_P = new StepString("TAL_P");

		/// <summary><see cref="StepID"/> for field <see cref="DS0"/></summary>
		public static readonly StepString siaDS0 = new StepString("DS0");

		/// <summary><see cref="StepID"/> for field <see cref="DS3"/></summary>
		public static readonly StepString siaDS3 = new StepString("DS3");

		/// <summary><see cref="StepID"/> for field <see cref="DS_ONK"/></summary>
		public static readonly StepString siaDS_ONK = new StepString("DS_ONK");

		/// <summary><see cref="StepID"/> for field <see cref="DNEV"/></summary>
		public static readonly StepString siaDNEV = new StepString("DNEV");

		/// <summary><see cref="StepID"/> for field <see cref="P_PER"/></summary>
		public static readonly StepString sichP_PER = new StepString("P_PER");
		#endregion
		#region Instance constructors
		/// <summary>Create <see cref="HSCHET_USL_116"/> object. Supports inheritance.</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected HSCHET_USL_116(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>Create <see cref="HSCHET_USL_116"/> object. Supports inheritance. Increases serialization support.</summary>
		/// <param name="info"><see cref="SerializationInfo"/></param>
		/// <param name="context"><see cref="StreamingContext"/></param>
		protected HSCHET_USL_116(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#endregion
		#region Constructors, special runtime methods
		/// <summary>Create <see cref="HSCHET_USL_116"/> object.</summary>
		public HSCHET_USL_116() : base(_Entity) { }

		/// <summary>Create <see cref="HSCHET_USL_116"/> object. Supports inheritance.</summary>
		/// <param name="DataName">Object description name</param>
		protected HSCHET_USL_116(string DataName) : base(DataName) { }


		/// <summary>Runtime abstract method implementation</summary>
		/// <param name="od"><see cref="IObjectDescription"/> object</param>
		/// <param name="apartment"><see cref="Apartment"/></param>
		/// <param name="pkValue">Value of primary key</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Creates HSCHET_USL_116 so records built for "AKUZ.HSCHET_USL_116" carry this type
			// along with its extra fields. Without this override they would be created as plain
			// HSCHET_USL, and accessors such as ID_PARENT and P_PER would be unreachable through a
			// typed reference.
			return new HSCHET_USL_116(od, apartment, pkValue); 
		}

		/// <summary>Runtime abstract method implementation</summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps this.DataName, so the new object stays under the same description name as this
			// one.
			return new HSCHET_USL_116(this.DataName); 
		}
		#endregion
		#region Attributes
		/// <summary>
		/// ID_PARENT is a plain GUID value, not a typed reference property. Reading it does not
		/// load the record it points to.
		/// </summary>
		public GuidField ID_PARENT { get { return (GuidField)base.Fields[aID_PARENT]; } }

		/// <summary>
		/// Integer field, unlike the text-typed CEL and GDE below. Assigning it requires an int
		/// value.
		/// </summary>
		public IntField USL_OK { get { return (IntField)base.Fields[aUSL_OK]; } }

		/// <summary>
		/// PROFK is text while PROFIL_K is an integer. Despite the similar names, they are separate
		/// fields of different types, as is the inherited PROFIL.
		/// </summary>
		public StringField PROFK { get { return (StringField)base.Fields[aPROFK]; } }

		public IntField PROFIL_K { get { return (IntField)base.Fields[aPROFIL_K]; } }

		public StringField VMP_FIN { get { return (StringField)base.Fields[aVMP_FIN]; } }

		/// <summary>
		/// DS2, DS0 and DS3 are text fields kept alongside the inherited DS. Each is stored
		/// separately.
		/// </summary>
		public StringField DS2 { get { return (StringField)base.Fields[aDS2]; } }

		public IntField ISHOD { get { return (IntField)base.Fields[aISHOD]; } }

		public StringField CEL { get { return (StringField)base.Fields[aCEL]; } }

		public StringField GDE { get { return (StringField)base.Fields[aGDE]; } }

		public StringField DOP { get { return (StringField)base.Fields[aDOP]; } }

		public StringField NHISTORY { get { return (StringField)base.Fields[aNHISTORY]; } }

		public StringField TAL_NUM { get { return (StringField)base.Fields[aTAL_NUM]; } }

		/// <summary>
		/// TAL_D and TAL_P are independent date fields. No ordering between them is kept by this
		/// class.
		/// </summary>
		public DateTimeField TAL_D { get { return (DateTimeField)base.Fields[aTAL_D]; } }

		public DateTimeField TAL_P { get { return (DateTimeField)base.Fields[aTAL_P]; } }

		public StringField DS0 { get { return (StringField)base.Fields[aDS0]; } }

		public StringField DS3 { get { return (StringField)base.Fields[aDS3]; } }

		/// <summary>
		/// DS_ONK is an integer, not text like the other DS fields. Assigning it requires an int
		/// value.
		/// </summary>
		public IntField DS_ONK { get { return (IntField)base.Fields[aDS_ONK]; } }

		public IntField DNEV { get { return (IntField)base.Fields[aDNEV]; } }

		/// <summary>
		/// Choice field. Its allowed values are the constants in _P_PER below.
		/// </summary>
		public ChoiceField P_PER { get { return (ChoiceField)base.Fields[chP_PER]; } }

		#endregion
		#region Static typed accessors
		/// <summary>
		/// Создаёт новую запись.
		/// </summary>
		/// <param name="isNew">Определяет, нужно ли создавать новую запись в таблице (этот параметр используется внутренне).</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_116 GetInstance(bool isNew = true, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_116)BaseObject.GetInstance(_Entity, isNew) : (HSCHET_USL_116)apartment.GetInstance(_Entity, isNew); }

		/// <summary>
		/// Получает конкретную запись по её первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ записи.</param>
		/// <param name="apartment">Apartment</param>
		public new static HSCHET_USL_116 GetInstance(object primaryKey, Apartment apartment = null) { return apartment == null ? (HSCHET_USL_116)BaseObject.GetInstance(_Entity, primaryKey) : (HSCHET_USL_116)apartment.GetInstance(_Entity, primaryKey); }
		#endregion

		#region Static typed value constants
		#region Typed for attribute P_PER
		/// <summary>
		/// Allowed values of P_PER, 1 through 6 with no gaps. Zero is not among them, so an unset
		/// or zero value matches none of these constants.
		/// </summary>
		public static class _P_PER
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}

		#endregion
		#endregion
	}
}
