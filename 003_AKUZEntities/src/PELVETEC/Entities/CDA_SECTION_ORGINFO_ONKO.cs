/*
 * Holds the medical organization to which a patient with a first-ever diagnosed malignant neoplasm
 * is referred: a free-text comment, an ID, a LPU_MAIN reference and a link to the
 * CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO record. Values sit in the base Fields and are read through
 * typed casts by name. No required-attribute or validation override exists, so any rules for these
 * fields come from the base class. GetInstance creates or fetches objects via BaseObject or an
 * Apartment, and KernelGetObject lets the framework rebuild this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using OBSC.Entities;
using VCLib.Entities;
using VMP.Entities;
using VCLib.Common;
using VCLib.Expressions;
using VCLib.SDProcessing;
using STOR.Entities;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	#region CDA_SECTION_ORGINFO_ONKO

	[Serializable]
	public partial class CDA_SECTION_ORGINFO_ONKO: AKUZDataObject
	{

		

		/// <summary>
		/// Имя поля для доступа через индексатор: Comment
		/// </summary>
		public const string							aComment = "Comment";
		/// <summary>
		/// Name of the free-text comment field; the property returns the StringField itself, not
		/// its text.
		/// </summary>
		public static readonly StepString	siaComment = new StepString(aComment);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaSectionOrginfoOnkoID
		/// </summary>
		public const string							aCdaSectionOrginfoOnkoID = "CdaSectionOrginfoOnkoID";
		/// <summary>
		/// Identifier field name, shared through the StepString created once at type load.
		/// </summary>
		public static readonly StepString	siaCdaSectionOrginfoOnkoID = new StepString(aCdaSectionOrginfoOnkoID);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: LpuMain
		/// </summary>
		public const string							pLpuMain = "LpuMain";
		/// <summary>
		/// The organization reference is stored under this name and cast to LPU_MAIN on each read.
		/// </summary>
		public static readonly StepString	sipLpuMain = new StepString(pLpuMain);
		
		/// <summary>
		/// Имя поля для доступа через индексатор: CdaNewlyMalignantNeoplazmNotOnko
		/// </summary>
		public const string							pCdaNewlyMalignantNeoplazmNotOnko = "CdaNewlyMalignantNeoplazmNotOnko";
		/// <summary>
		/// Link to the neoplasm record this section belongs to; reads cast the stored value to
		/// CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.
		/// </summary>
		public static readonly StepString	sipCdaNewlyMalignantNeoplazmNotOnko = new StepString(pCdaNewlyMalignantNeoplazmNotOnko);

		/// <summary>
		/// Строка-описание объекта <see cref="CDA_SECTION_ORGINFO_ONKO">CDA_SECTION_ORGINFO_ONKO</see>
		/// </summary>
		public const string ObjectDescription = "СВЕДЕНИЯ О МЕДИЦИНСКОЙ ОРГАНИЗАЦИИ (В КОТОРУЮ НАПРАВЛЕН ПАЦИЕНТ С ВПЕРВЫЕ В ЖИЗНИ УСТАНОВЛЕННЫМ ДИАГНОЗОМ ЗЛОКАЧЕСТВЕННОГО НОВООБРАЗОВАНИЯ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string	_Entity = "AKUZ.CDA_SECTION_ORGINFO_ONKO";

		#region .ctor
		/// <summary>
		/// The literal matches _Entity, which GetInstance relies on to create the same entity.
		/// </summary>
		public CDA_SECTION_ORGINFO_ONKO() : base("AKUZ.CDA_SECTION_ORGINFO_ONKO")
		{
	}
	
		protected CDA_SECTION_ORGINFO_ONKO(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Framework constructor for an object built from a description, an apartment and a primary
		/// key value.
		/// </summary>
		protected CDA_SECTION_ORGINFO_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Required by the Serializable attribute; restoring is left to the base.
		/// </summary>
		protected CDA_SECTION_ORGINFO_ONKO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		/// <summary>
		/// Returns this subclass so framework-built objects keep LpuMain and the neoplasm link
		/// typed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_ORGINFO_ONKO(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Copies only DataName; the comment and references stay behind.
			return new CDA_SECTION_ORGINFO_ONKO(DataName);
		}

		



		/// <summary>
		/// <para>CDA_SECTION_ORGINFO_ONKO.Comment</para>
		/// </summary>
		public StringField Comment { get { return (StringField) Fields[aComment]; } }
		/// <summary>
		/// <para>Код организации выдавшей больничную листок нетрудоспособности</para>
		/// </summary>
		public GuidField CdaSectionOrginfoOnkoID { get { return (GuidField) Fields[aCdaSectionOrginfoOnkoID]; } }

		/// <summary>
		/// <para>Медицинская Организация</para>
		/// </summary>
		public LPU_MAIN LpuMain {get{return (LPU_MAIN) Fields[pLpuMain].Value;} set{Fields[pLpuMain].Value=value;}}
		/// <summary>
		/// <para>Сведения о впервые в жизни установленном злокачественном новообразовании не в онко</para>
		/// </summary>
		public CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO CdaNewlyMalignantNeoplazmNotOnko {get{return (CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO) Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value;} set{Fields[pCdaNewlyMalignantNeoplazmNotOnko].Value=value;}}








		#region Методы (получение экземпляров объектов, получение обязательных атрибутов, проверка и т.д)
		
			/// <summary>
			/// A null apartment routes to BaseObject.GetInstance and any other value to the
			/// apartment's factory; the result is cast to this type.
			/// </summary>
			public static CDA_SECTION_ORGINFO_ONKO GetInstance(
													bool isNew = true
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORGINFO_ONKO) BaseObject.GetInstance(_Entity, isNew)
					:(CDA_SECTION_ORGINFO_ONKO)apartment.GetInstance(_Entity, isNew)
					;
			}
		
			/// <summary>
			/// Looks up by primary key through the same two paths; a bool literal would bind to the
			/// isNew overload instead.
			/// </summary>
			public static CDA_SECTION_ORGINFO_ONKO GetInstance(
													object primaryKey
													,PriteTra.Common.Apartment apartment = null
													)
			{
				return (apartment == null)
					?(CDA_SECTION_ORGINFO_ONKO) BaseObject.GetInstance(_Entity, primaryKey)
					:(CDA_SECTION_ORGINFO_ONKO)apartment.GetInstance(_Entity, primaryKey)
					;
			}

		#endregion
	}
	#endregion
}
