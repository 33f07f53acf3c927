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
	public class CDA_DISPENSOBS_RETRO_DATA : AKUZDataObject
	{
		#region Constants

#region синонимы для атрибутов и свойств

		/// <summary>
		/// CdaDispensobsRetroDataID
		/// </summary>
		public new const string aCdaDispensobsRetroDataID = "CdaDispensobsRetroDataID";
		/// <summary>
		/// DispensaryStartDate
		/// </summary>
		public new const string aDispensaryStartDate = "DispensaryStartDate";
		/// <summary>
		/// MkbCode
		/// </summary>
		public new const string aMkbCode = "MkbCode";
		/// <summary>
		/// MkbDesc
		/// </summary>
		public new const string aMkbDesc = "MkbDesc";
		/// <summary>
		/// NextAppearanceDate
		/// </summary>
		public new const string aNextAppearanceDate = "NextAppearanceDate";
		/// <summary>
		/// DispensaryTerminationDate
		/// </summary>
		public new const string aDispensaryTerminationDate = "DispensaryTerminationDate";
		/// <summary>
		/// CdaSectionDispensobsRetroData
		/// </summary>
		public new const string pCdaSectionDispensobsRetroData = "CdaSectionDispensobsRetroData";
		/// <summary>
		/// Post
		/// </summary>
		public new const string pPost = "Post";
		/// <summary>
		/// EhrRusRl682
		/// </summary>
		public new const string pEhrRusRl682 = "EhrRusRl682";
		/// <summary>
		/// EhrRusC43004
		/// </summary>
		public new const string pEhrRusC43004 = "EhrRusC43004";
		/// <summary>
		/// EhrRusNk0371
		/// </summary>
		public new const string pEhrRusNk0371 = "EhrRusNk0371";
		#endregion синонимы для атрибутов и свойств
		/// <summary>
		/// Данные диспансерного наблюдения
		/// </summary>
		public new const string ObjectDescription = "Данные диспансерного наблюдения"; //_export
		/// <summary>
		///  Data
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_DISPENSOBS_RETRO_DATA"; //_export
		#endregion Constants
		#region Initialize and deInitialize
		/// <summary>
		/// Initialize new instance of CDA_DISPENSOBS_RETRO_DATA with default commands
		/// </summary>
		public CDA_DISPENSOBS_RETRO_DATA()
			: base(_Entity)
		{
		}

		/// <summary>
		/// Initialize new instance of CDA_DISPENSOBS_RETRO_DATA with default commands
		/// </summary>
		protected CDA_DISPENSOBS_RETRO_DATA(string DataName)
			: base(DataName)
		{
		}



		/// <summary>
		/// Initialize specified instance of CDA_DISPENSOBS_RETRO_DATA with default commands
		/// </summary>.
		protected CDA_DISPENSOBS_RETRO_DATA(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Restore CDA_DISPENSOBS_RETRO_DATA from serialization data
		/// </summary>
		protected CDA_DISPENSOBS_RETRO_DATA(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
			// This entity overrides neither GetRequiredAttributes nor InternalValidate, so only
			// the base rules apply. Every field below may be left empty at this level.
			return new CDA_DISPENSOBS_RETRO_DATA(od, apartment, pkValue);
		}

		/// <summary>
		/// Create new object
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName, so subclasses made through the string constructor keep
			// their own entity name.
			return new CDA_DISPENSOBS_RETRO_DATA(DataName);
		}
		#endregion KernelGetObject

		#region Properties for attributes
		/// <summary>
		/// CdaDispensobsRetroDataID field
		/// </summary>
		public GuidField CdaDispensobsRetroDataID
		{
			// The key string is the same text as siaCdaDispensobsRetroDataID. Rename the two
			// together.
			get { return (GuidField)Fields[aCdaDispensobsRetroDataID]; }
		}
		/// <summary>
		/// DispensaryStartDate field
		/// </summary>
		public DateTimeField DispensaryStartDate
		{
			// No order between start, next appearance and termination dates is enforced in this
			// class.
			get { return (DateTimeField)Fields[aDispensaryStartDate]; }
		}
		/// <summary>
		/// MkbCode field
		/// </summary>
		public StringField MkbCode
		{
			// Spelled MkbCode here but MKBCode in CDA_DISPENSARY_DATA. The field names differ, so
			// build paths from this class's own accessor.
			get { return (StringField)Fields[aMkbCode]; }
		}
		/// <summary>
		/// MkbDesc field
		/// </summary>
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		/// <summary>
		/// NextAppearanceDate field
		/// </summary>
		public DateTimeField NextAppearanceDate
		{
			get { return (DateTimeField)Fields[aNextAppearanceDate]; }
		}
		/// <summary>
		/// DispensaryTerminationDate field
		/// </summary>
		public DateTimeField DispensaryTerminationDate
		{
			get { return (DateTimeField)Fields[aDispensaryTerminationDate]; }
		}
		#endregion Properties for attributes

		#region Properties for pointers
		/// <summary>
		/// CdaSectionDispensobsRetroData pointer field
		/// </summary>
		public CDA_SECTION_DISPENSOBS_RETRO_DATA CdaSectionDispensobsRetroData
		{
			// Parent section pointer. Nothing here requires it to be set before saving.
			get { return (CDA_SECTION_DISPENSOBS_RETRO_DATA)Fields[pCdaSectionDispensobsRetroData].Value; }
			set { Fields[pCdaSectionDispensobsRetroData].Value = value; }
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
		/// EhrRusRl682 pointer field
		/// </summary>
		public EHR_RUS_RL682 EhrRusRl682
		{
			get { return (EHR_RUS_RL682)Fields[pEhrRusRl682].Value; }
			set { Fields[pEhrRusRl682].Value = value; }
		}
		/// <summary>
		/// EhrRusC43004 pointer field
		/// </summary>
		public EHR_RUS_C43004 EhrRusC43004
		{
			// Required in CDA_DISPENSARY_DATA, but optional here because this class has no
			// validation override.
			get { return (EHR_RUS_C43004)Fields[pEhrRusC43004].Value; }
			set { Fields[pEhrRusC43004].Value = value; }
		}
		/// <summary>
		/// EhrRusNk0371 pointer field
		/// </summary>
		public EHR_RUS_NK0371 EhrRusNk0371
		{
			// Like EhrRusRl682, this pointer is read as null when unset. Callers must handle that.
			get { return (EHR_RUS_NK0371)Fields[pEhrRusNk0371].Value; }
			set { Fields[pEhrRusNk0371].Value = value; }
		}
		#endregion Properties for pointers
		#region Creators
		/// <summary>
		/// Make instance of data from objects factory
		/// </summary>
		public static CDA_DISPENSOBS_RETRO_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the object comes from the class-wide factory; with one, it is
			// created inside that apartment.
			if (apartment == null)
				return (CDA_DISPENSOBS_RETRO_DATA)CDA_DISPENSOBS_RETRO_DATA.GetInstance(_Entity, isNew);
				
			return (CDA_DISPENSOBS_RETRO_DATA)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Make instance of data from objects cache
		/// </summary>
		public static CDA_DISPENSOBS_RETRO_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key. A bool literal argument binds to the factory
			// overload above instead.
			if (apartment == null)
				return (CDA_DISPENSOBS_RETRO_DATA)CDA_DISPENSOBS_RETRO_DATA.GetInstance(_Entity, primaryKey);
				
			return (CDA_DISPENSOBS_RETRO_DATA)apartment.GetInstance(_Entity, primaryKey);
		
		}


		#endregion Creators

		#region Static accessors for attributes (can be used in paths)
		/// <summary>
		/// CdaDispensobsRetroDataID.
		/// </summary>
		public static readonly StepString siaCdaDispensobsRetroDataID = new StepString("CdaDispensobsRetroDataID");
		/// <summary>
		/// DispensaryStartDate.
		/// </summary>
		public static readonly StepString siaDispensaryStartDate = new StepString("DispensaryStartDate");
		/// <summary>
		/// MkbCode.
		/// </summary>
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		/// <summary>
		/// MkbDesc.
		/// </summary>
		public static readonly StepString siaMkbDesc = new StepString("MkbDesc");
		/// <summary>
		/// NextAppearanceDate.
		/// </summary>
		public static readonly StepString siaNextAppearanceDate = new StepString("NextAppearanceDate");
		/// <summary>
		/// DispensaryTerminationDate.
		/// </summary>
		public static readonly StepString siaDispensaryTerminationDate = new StepString("DispensaryTerminationDate");
		#endregion Static accessors for attributes (can be used in paths)
		#region Static accessors for pointers (can be used in paths)
		/// <summary>
		/// CdaSectionDispensobsRetroData.
		/// </summary>
		public static readonly StepString sipCdaSectionDispensobsRetroData = new StepString("CdaSectionDispensobsRetroData");
		/// <summary>
		/// Post.
		/// </summary>
		public static readonly StepString sipPost = new StepString("Post");
		/// <summary>
		/// EhrRusRl682.
		/// </summary>
		public static readonly StepString sipEhrRusRl682 = new StepString("EhrRusRl682");
		/// <summary>
		/// EhrRusC43004.
		/// </summary>
		public static readonly StepString sipEhrRusC43004 = new StepString("EhrRusC43004");
		/// <summary>
		/// EhrRusNk0371.
		/// </summary>
		public static readonly StepString sipEhrRusNk0371 = new StepString("EhrRusNk0371");
		#endregion Static accessors for pointers (can be used in paths)

	}
}
