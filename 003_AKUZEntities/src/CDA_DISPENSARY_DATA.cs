using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using EHR.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;
using SELSARIA.Entities;
using FIAS.Entities;
using STOR.Entities;
namespace AKUZ.Entities
{
	// ------------------------------------------------ Data

	/// <summary>
	///  Data
	/// </summary>
	[Serializable]
	public class CDA_DISPENSARY_DATA : AKUZDataObject
	{
		#region Constants

#region синонимы для атрибутов и свойств

		/// <summary>
		/// CdaDispensaryDataID
		/// </summary>
		public new const string aCdaDispensaryDataID = "CdaDispensaryDataID";
		/// <summary>
		/// MKBCode
		/// </summary>
		public new const string aMKBCode = "MKBCode";
		/// <summary>
		/// MKBDesc
		/// </summary>
		public new const string aMKBDesc = "MKBDesc";
		/// <summary>
		/// DateNext
		/// </summary>
		public new const string aDateNext = "DateNext";
		/// <summary>
		/// DateEnd
		/// </summary>
		public new const string aDateEnd = "DateEnd";
		/// <summary>
		/// CdaSectionDispensarySupervision
		/// </summary>
		public new const string pCdaSectionDispensarySupervision = "CdaSectionDispensarySupervision";
		/// <summary>
		/// Post
		/// </summary>
		public new const string pPost = "Post";
		/// <summary>
		/// LpuMain
		/// </summary>
		public new const string pLpuMain = "LpuMain";
		/// <summary>
		/// EhrRusUjga66rppk
		/// </summary>
		public new const string pEhrRusUjga66rppk = "EhrRusUjga66rppk";
		/// <summary>
		/// EhrRusC43004
		/// </summary>
		public new const string pEhrRusC43004 = "EhrRusC43004";
		#endregion синонимы для атрибутов и свойств
		/// <summary>
		/// Данные диспансерного наблюдения
		/// </summary>
		public new const string ObjectDescription = "Данные диспансерного наблюдения"; //_export
		/// <summary>
		///  Data
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DISPENSARY_DATA"; //_export
		#endregion Constants
		#region Initialize and deInitialize
		/// <summary>
		/// Initialize new instance of CDA_DISPENSARY_DATA with default commands
		/// </summary>
		public CDA_DISPENSARY_DATA()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Initialize new instance of CDA_DISPENSARY_DATA with default commands
		/// </summary>
		protected CDA_DISPENSARY_DATA(string DataName)
			: base(DataName)
		{
		}



		/// <summary>
		/// Initialize specified instance of CDA_DISPENSARY_DATA with default commands
		/// </summary>.
		protected CDA_DISPENSARY_DATA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Restore CDA_DISPENSARY_DATA from serialization data
		/// </summary>
		protected CDA_DISPENSARY_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion Initialize and deInitialize
		#region KernelGetObject
		/// <summary>
		/// Create specified object
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook the framework calls to build a stored record for the given key.
			// Returning this concrete type is what lets loaded objects expose the typed properties
			// below.
			return new CDA_DISPENSARY_DATA(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so a subclass built through the protected string
			// constructor gets new objects under its own entity name rather than _Entity.
			return new CDA_DISPENSARY_DATA(DataName);
		}
		#endregion KernelGetObject

		#region Properties for attributes
		/// <summary>
		/// CdaDispensaryDataID field
		/// </summary>
		public GuidField CdaDispensaryDataID
		{
			// The key string is the same text as the matching sia accessor. Rename both together,
			// or property reads and paths will name different fields.
			get { return (GuidField)Fields[aCdaDispensaryDataID]; }
		}
		/// <summary>
		/// MKBCode field
		/// </summary>
		public StringField MKBCode
		{
			get { return (StringField)Fields[aMKBCode]; }
		}
		/// <summary>
		/// MKBDesc field
		/// </summary>
		public StringField MKBDesc
		{
			get { return (StringField)Fields[aMKBDesc]; }
		}
		/// <summary>
		/// DateNext field
		/// </summary>
		public DateTimeField DateNext
		{
			get { return (DateTimeField)Fields[aDateNext]; }
		}
		/// <summary>
		/// DateEnd field
		/// </summary>
		public DateTimeField DateEnd
		{
			get { return (DateTimeField)Fields[aDateEnd]; }
		}
		#endregion Properties for attributes

		#region Properties for pointers
		/// <summary>
		/// CdaSectionDispensarySupervision pointer field
		/// </summary>
		public CDA_SECTION_DISPENSARY_SUPERVISION CdaSectionDispensarySupervision
		{
			// Pointer getters cast Value to the target type. An unset pointer reads as null, which
			// is what InternalValidate tests for. A value of another type throws
			// InvalidCastException.
			get { return (CDA_SECTION_DISPENSARY_SUPERVISION)Fields[pCdaSectionDispensarySupervision].Value; }
			set { Fields[pCdaSectionDispensarySupervision].Value = value; }
		}
		/// <summary>
		/// Post pointer field
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// LpuMain pointer field
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		/// <summary>
		/// EhrRusUjga66rppk pointer field
		/// </summary>
		public EHR_RUS_UJGA66RPPK EhrRusUjga66rppk
		{
			get { return (EHR_RUS_UJGA66RPPK)Fields[pEhrRusUjga66rppk].Value; }
			set { Fields[pEhrRusUjga66rppk].Value = value; }
		}
		/// <summary>
		/// EhrRusC43004 pointer field
		/// </summary>
		public EHR_RUS_C43004 EhrRusC43004
		{
			get { return (EHR_RUS_C43004)Fields[pEhrRusC43004].Value; }
			set { Fields[pEhrRusC43004].Value = value; }
		}
		#endregion Properties for pointers
		#region Creators
		/// <summary>
		/// Make instance of data from objects factory
		/// </summary>
		public static CDA_DISPENSARY_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the class-wide factory; with one, it is
			// created inside that apartment. A call with no arguments binds to this overload,
			// because the key overload needs a key.
			if (apartment == null)
				return (CDA_DISPENSARY_DATA)CDA_DISPENSARY_DATA.GetInstance(_Entity, isNew);
				
			return (CDA_DISPENSARY_DATA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Make instance of data from objects cache
		/// </summary>
		public static CDA_DISPENSARY_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key. A bool literal argument binds to the factory
			// overload above instead, not to this one.
			if (apartment == null)
				return (CDA_DISPENSARY_DATA)CDA_DISPENSARY_DATA.GetInstance(_Entity, primaryKey);
				
			return (CDA_DISPENSARY_DATA)apartment.GetInstance(_Entity, primaryKey);
		
		}


		#endregion Creators

		#region Get required attributes and properties
		/// <summary>
		/// Get attributes list that used in internal rules
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection cs = base.GetRequiredAttributes(context);

			// Extra paths are added only for validation. Other contexts get the base list
			// unchanged.
			if (context is ValidationContext)
			{
				// These four paths must match the values InternalValidate reads, so they are
				// loaded before the checks run. MKBCode and MKBDesc are not listed and stay
				// optional.
				cs.Add(sipEhrRusUjga66rppk);
				cs.Add(siaDateNext);
				cs.Add(siaDateEnd);
				cs.Add(sipEhrRusC43004);
				
			}

			return cs;
		}
		#endregion Get required attributes and properties
		#region Internal rules
		/// <summary>
		/// InternalValidate
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors are collected first and this class only adds to them, so the base rules
			// keep applying.
			PriteTra.Common.ValidateErrorsCollection errs = base.InternalValidate(context);
			// Each missing value is keyed by the same accessor used in GetRequiredAttributes. The
			// error then belongs to that exact field.
			if (this.EhrRusUjga66rppk == null)
				errs[this, sipEhrRusUjga66rppk] = "Обязательное поле";
			if (DateNext.IsNull)
				errs[this, siaDateNext] = "Обязательное поле";
			if (DateEnd.IsNull)
				errs[this, siaDateEnd] = "Обязательное поле";
			if (this.EhrRusC43004 == null)
				errs[this, sipEhrRusC43004] = "Обязательное поле";

			return errs;
		}
		#endregion Internal rules

		#region Static accessors for attributes (can be used in paths)
		/// <summary>
		/// CdaDispensaryDataID.
		/// </summary>
		public static readonly StepString siaCdaDispensaryDataID = new StepString("CdaDispensaryDataID");
		/// <summary>
		/// MKBCode.
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");
		/// <summary>
		/// MKBDesc.
		/// </summary>
		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
		/// <summary>
		/// DateNext.
		/// </summary>
		public static readonly StepString siaDateNext = new StepString("DateNext");
		/// <summary>
		/// DateEnd.
		/// </summary>
		public static readonly StepString siaDateEnd = new StepString("DateEnd");
		#endregion Static accessors for attributes (can be used in paths)
		#region Static accessors for pointers (can be used in paths)
		/// <summary>
		/// CdaSectionDispensarySupervision.
		/// </summary>
		public static readonly StepString sipCdaSectionDispensarySupervision = new StepString("CdaSectionDispensarySupervision");
		/// <summary>
		/// Post.
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");
		/// <summary>
		/// LpuMain.
		/// </summary>
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
		/// <summary>
		/// EhrRusUjga66rppk.
		/// </summary>
		public static readonly StepString sipEhrRusUjga66rppk = new StepString("EhrRusUjga66rppk");
		/// <summary>
		/// EhrRusC43004.
		/// </summary>
		public static readonly StepString sipEhrRusC43004 = new StepString("EhrRusC43004");
		#endregion Static accessors for pointers (can be used in paths)

	}
}
