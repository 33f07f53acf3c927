/*
 * Holds one parameter of a scale or questionnaire record: its own ID, a date, one EHR link and a
 * link back to the owning CDA_ONC_CONS_SCORES_DETAIL. That parent lists these records in its
 * ChildList and, during validation, asks for this entity's required attributes by its _Entity
 * name. Fields are read and written through the inherited Fields collection under the name
 * constants. Instances come from GetInstance, either globally or within an Apartment.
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
	/// Параметры клинической шкалы или опросника
	/// </summary>
	[Serializable()]
	public class CDA_ONC_CONS_SCORES_DETAIL_PARAM : AKUZDataObject
	{
		#region constants

		public const string aCdaOncConsScoresDetailParamID = "CdaOncConsScoresDetailParamID";
		public const string aParamDate = "ParamDate";
		public const string pEhrRusR5BNFBVEJD = "EhrRusR5BNFBVEJD";
		public const string pCdaOncConsScoresDetail = "CdaOncConsScoresDetail";

		public const string ObjectDescription = "Параметры клинической шкалы или опросника";
		/// <summary>
		/// The parent's GetRequiredAttributes looks this entity up by this name, so renaming it
		/// also changes what the parent's validation asks for.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONC_CONS_SCORES_DETAIL_PARAM";
		#endregion constants

		#region ctor

		public CDA_ONC_CONS_SCORES_DETAIL_PARAM() : base(_Entity) { }

		protected CDA_ONC_CONS_SCORES_DETAIL_PARAM(string DataName) : base(DataName) { }
		protected CDA_ONC_CONS_SCORES_DETAIL_PARAM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONC_CONS_SCORES_DETAIL_PARAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Returns a new instance of this class built from the given description, apartment and
		/// key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_SCORES_DETAIL_PARAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Carries this.DataName over, so the new instance keeps the current object's data name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_SCORES_DETAIL_PARAM(this.DataName);
		}
		#endregion ctor


		#region properties

		public GuidField CdaOncConsScoresDetailParamID { get { return (GuidField)Fields[aCdaOncConsScoresDetailParamID]; } }
		/// <summary>
		/// The cast throws InvalidCastException if the field stored under this name is not a
		/// DateTimeField.
		/// </summary>
		public DateTimeField ParamDate { get { return (DateTimeField)Fields[aParamDate]; } }
		public EHR.Entities.EHR_RUS_R5BNFBVEJD EhrRusR5BNFBVEJD
		{
			get { return (EHR.Entities.EHR_RUS_R5BNFBVEJD)Fields[pEhrRusR5BNFBVEJD].Value; }
			set { Fields[pEhrRusR5BNFBVEJD].Value = value; }
		}
		/// <summary>
		/// Back link to the owning scores record, held in the field's Value. A null Value reads
		/// back as null.
		/// </summary>
		public CDA_ONC_CONS_SCORES_DETAIL CdaOncConsScoresDetail
		{
			get { return (CDA_ONC_CONS_SCORES_DETAIL)Fields[pCdaOncConsScoresDetail].Value; }
			set { Fields[pCdaOncConsScoresDetail].Value = value; }
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// 	<param name="isNew">Признак конструктора нового объекта</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SCORES_DETAIL_PARAM GetInstance(Boolean isNew = true, Apartment apartment = null)
		{
			// With no arguments, this overload is chosen and asks for a new object; an apartment,
			// if given, does the lookup instead of the global factory.
			if (apartment == null)
				return (CDA_ONC_CONS_SCORES_DETAIL_PARAM)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONC_CONS_SCORES_DETAIL_PARAM)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Экземпляр для работы с одной записью
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Рабочая область</param>
		public static CDA_ONC_CONS_SCORES_DETAIL_PARAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by key; a bool key would bind to the overload above instead.
			if (apartment == null)
				return (CDA_ONC_CONS_SCORES_DETAIL_PARAM)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONC_CONS_SCORES_DETAIL_PARAM)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion properties

		/// <summary>
		/// Paths over the same name constants, so code can refer to these fields as StepString
		/// values.
		/// </summary>
		public static readonly StepString siaCdaOncConsScoresDetailParamID = new StepString(CDA_ONC_CONS_SCORES_DETAIL_PARAM.aCdaOncConsScoresDetailParamID);
		public static readonly StepString siaParamDate = new StepString(CDA_ONC_CONS_SCORES_DETAIL_PARAM.aParamDate);
		public static readonly StepString sipEhrRusR5BNFBVEJD = new StepString(CDA_ONC_CONS_SCORES_DETAIL_PARAM.pEhrRusR5BNFBVEJD);
		public static readonly StepString sipCdaOncConsScoresDetail = new StepString(CDA_ONC_CONS_SCORES_DETAIL_PARAM.pCdaOncConsScoresDetail);
	}
}
