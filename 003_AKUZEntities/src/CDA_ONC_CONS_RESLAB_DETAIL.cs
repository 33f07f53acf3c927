/*
 * Holds one laboratory-result record: a section ID, a date, a conclusion and two string IDs, plus
 * links to three related objects. Each accessor reads or writes the inherited Fields collection
 * under one of the name constants, so a constant and its accessor must change together. Instances
 * come from the static GetInstance overloads, which ask either the global BaseObject factory or a
 * given Apartment for the entity named in _Entity.
 */
#region using

using System;
using System.Runtime.Serialization;

using PriteTra;

using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using A_AKUZ = AKUZ;

using A_EHR = EHR.Entities;
using A_FIAS = FIAS.Entities;
using A_BRTH = SELSARIA.Entities;
using A_STOR = STOR.Entities;
using A_OBSC = OBSC.Entities;
using A_VCSD = VCLib.SDProcessing;
using A_PHARM = PHARM.Entities;

#endregion using

namespace AKUZ.Entities
{
	/// <summary>
	/// Сведения о результатах лабораторного исследования
	/// </summary>
	[Serializable()]
	public class CDA_ONC_CONS_RESLAB_DETAIL : AKUZDataObject
	{
		#region constants

		public const string aCdaSectionOncConsReslabID = "CdaSectionOncConsReslabID";
		public const string aResLabDate = "ResLabDate";
		public const string aConclusion = "Conclusion";
		public const string aUniqueMisId = "UniqueMisId";
		public const string aUniqueRemdId = "UniqueRemdId";
		public const string pEhrRusC231JC5PS6 = "EhrRusC231JC5PS6";
		public const string pPost = "Post";
		public const string pCdaSectionOncConsReslab = "CdaSectionOncConsReslab";

		public const string ObjectDescription = "Сведения о результатах лабораторного исследования";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this name, so changing it
		/// changes which entity every one of those lookups asks for.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONC_CONS_RESLAB_DETAIL";
		#endregion constants

		#region ctor

		public CDA_ONC_CONS_RESLAB_DETAIL() : base(_Entity) { }

		protected CDA_ONC_CONS_RESLAB_DETAIL(string DataName) : base(DataName) { }
		protected CDA_ONC_CONS_RESLAB_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONC_CONS_RESLAB_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Builds a new instance of this class from the same three arguments, so anything calling
		/// this override gets this concrete type back.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_RESLAB_DETAIL(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this.DataName rather than _Entity, so an object created under another data name
		/// produces a new instance with that same name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_RESLAB_DETAIL(this.DataName);
		}
		#endregion ctor


		#region properties

		/// <summary>
		/// Each getter casts the stored field to its concrete type; if the field under that name is
		/// of another type, the cast throws InvalidCastException.
		/// </summary>
		public GuidField CdaSectionOncConsReslabID { get { return (GuidField)Fields[aCdaSectionOncConsReslabID]; } }
		public DateTimeField ResLabDate { get { return (DateTimeField)Fields[aResLabDate]; } }
		public StringField Conclusion { get { return (StringField)Fields[aConclusion]; } }
		public StringField UniqueMisId { get { return (StringField)Fields[aUniqueMisId]; } }
		public StringField UniqueRemdId { get { return (StringField)Fields[aUniqueRemdId]; } }
		/// <summary>
		/// Related objects live in the field's Value rather than in a typed field. The getter casts
		/// that Value, so a null Value comes back as null. The setter assigns the given object
		/// directly.
		/// </summary>
		public EHR.Entities.EHR_RUS_C231JC5PS6 EhrRusC231JC5PS6
		{
			get { return (EHR.Entities.EHR_RUS_C231JC5PS6)Fields[pEhrRusC231JC5PS6].Value; }
			set { Fields[pEhrRusC231JC5PS6].Value = value; }
		}
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		public CDA_SECTION_ONC_CONS_RESLAB CdaSectionOncConsReslab
		{
			get { return (CDA_SECTION_ONC_CONS_RESLAB)Fields[pCdaSectionOncConsReslab].Value; }
			set { Fields[pCdaSectionOncConsReslab].Value = value; }
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		///	<param name="isNew">Признак конструктора нового объекта</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_RESLAB_DETAIL GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no apartment, the global BaseObject.GetInstance is used; otherwise the
			// apartment's own GetInstance is used. Calling GetInstance() with no arguments binds
			// here, because the other overload needs a key, so it asks for a new object.
			if (apartment == null)
				return (CDA_ONC_CONS_RESLAB_DETAIL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONC_CONS_RESLAB_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_RESLAB_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload instead of this one. For example,
			// GetInstance(someGuid) with no apartment calls
			// BaseObject.GetInstance("AKUZ.CDA_ONC_CONS_RESLAB_DETAIL", someGuid).
			if (apartment == null)
				return (CDA_ONC_CONS_RESLAB_DETAIL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONC_CONS_RESLAB_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion properties

		/// <summary>
		/// Path objects built from the same name constants, one per field, for APIs that take a
		/// StepString instead of a raw name.
		/// </summary>
		public static readonly StepString siaCdaSectionOncConsReslabID = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.aCdaSectionOncConsReslabID);
		public static readonly StepString siaResLabDate = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.aResLabDate);
		public static readonly StepString siaConclusion = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.aConclusion);
		public static readonly StepString siaUniqueMisId = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.aUniqueMisId);
		public static readonly StepString siaUniqueRemdId = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.aUniqueRemdId);
		public static readonly StepString sipEhrRusC231JC5PS6 = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.pEhrRusC231JC5PS6);
		public static readonly StepString sipPost = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.pPost);
		public static readonly StepString sipCdaSectionOncConsReslab = new StepString(CDA_ONC_CONS_RESLAB_DETAIL.pCdaSectionOncConsReslab);
	}
}
