using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Expressions;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// <para>Представление объекта "Сведения о результатах прижизненного патологоанатомического исследования" (AKUZ.CDA_ONC_CONS_GISTRESULT_DETAIL) в ИС.</para>
	/// </summary> 
	[Serializable] 
	public partial class CDA_ONC_CONS_GISTRESULT_DETAIL : AKUZDataObject
	{

		#region Constructors

		/// <summary>
		/// The name passed to the base must stay equal to _Entity. GetInstance looks the entity up
		/// by _Entity and casts the result to this class.
		/// </summary>
		public CDA_ONC_CONS_GISTRESULT_DETAIL() : 
				base("AKUZ.CDA_ONC_CONS_GISTRESULT_DETAIL")
		{
		}

		/// <summary>
		/// KernelGetObject() uses this constructor, so a fresh instance keeps the DataName of the
		/// object that created it.
		/// </summary>
		protected CDA_ONC_CONS_GISTRESULT_DETAIL(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_ONC_CONS_GISTRESULT_DETAIL(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		#region Component Designer generated code
		/// <summary>
		/// This is the deserialization constructor. It only forwards to the base because the class
		/// declares no instance fields of its own.
		/// </summary>
		protected CDA_ONC_CONS_GISTRESULT_DETAIL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Gives the base factory an instance of this concrete type. The casts in GetInstance
		/// depend on this.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_GISTRESULT_DETAIL(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_GISTRESULT_DETAIL(this.DataName);
		}
		#endregion

		#endregion

		#region Constants

		/// <summary>
		/// These are keys into Fields: "a" constants name scalar fields and "p" constants name
		/// references. Each must match a field of the entity description, or the indexers in the
		/// properties fail.
		/// </summary>
		public const string aCdaOncConsGistresultDetailID = "CdaOncConsGistresultDetailID";

		public const string aGistResultDate = "GistResultDate";

		public const string aConclusion = "Conclusion";

		public const string aUniqueMisId = "UniqueMisId";

		public const string aUniqueRemdId = "UniqueRemdId";

		public const string pPost = "Post";

		public const string pCdaSectionOncConsGistresult = "CdaSectionOncConsGistresult";

		public const string ObjectDescription = @"Сведения о результатах прижизненного патологоанатомического исследования";

		public const string _Entity = @"AKUZ.CDA_ONC_CONS_GISTRESULT_DETAIL";

		#endregion

		#region Properties

		// ---------- Fields ---------- // 

		/// <summary>
		/// <para>Представление поля объекта "Идентификатор сведений о результате патологоанатомического исследования" (CdaOncConsGistresultDetailID) в ИС.</para> 
		/// <para>Идентификатор сведений о результате патологоанатомического исследования</para> 
		/// </summary> 
		public GuidField CdaOncConsGistresultDetailID
		{
			// Returns the field object itself rather than its value, so there is no setter.
			// Callers read and write through the returned field.
			get
			{
				return (GuidField)Fields[aCdaOncConsGistresultDetailID];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Дата патологоанатомического исследования" (GistResultDate) в ИС.</para> 
		/// <para>Дата патологоанатомического исследования</para> 
		/// </summary> 
		public DateTimeField GistResultDate
		{
			get
			{
				return (DateTimeField)Fields[aGistResultDate];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "Заключение" (Conclusion) в ИС.</para> 
		/// <para>Заключение</para> 
		/// </summary> 
		public StringField Conclusion
		{
			get
			{
				return (StringField)Fields[aConclusion];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "MIS ID" (UniqueMisId) в ИС.</para> 
		/// <para>Уникальный идентификатор (Medical information system)</para> 
		/// </summary> 
		public StringField UniqueMisId
		{
			get
			{
				return (StringField)Fields[aUniqueMisId];
			}
		}

		/// <summary>
		/// <para>Представление поля объекта "REMD ID" (UniqueRemdId) в ИС.</para> 
		/// <para>Уникальный идентификатор (Документо-инофрмационная система ЭМД)</para> 
		/// </summary> 
		public StringField UniqueRemdId
		{
			get
			{
				return (StringField)Fields[aUniqueRemdId];
			}
		}

		/// <summary>
		/// <para>Должность</para> 
		/// </summary>
		/// <value>Объект класса <see cref="POST">POST</see></value>
		public POST Post
		{
			// A null Value comes back as null. A Value of any other type makes the cast throw
			// InvalidCastException.
			get
			{
				return (POST)Fields[pPost].Value;
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}

		/// <summary>
		/// <para>Сведения об онкологическом консилиуме</para> 
		/// </summary>
		/// <value>Объект класса <see cref="CDA_SECTION_ONC_CONS_GISTRESULT">CDA_SECTION_ONC_CONS_GISTRESULT</see></value>
		public CDA_SECTION_ONC_CONS_GISTRESULT CdaSectionOncConsGistresult
		{
			get
			{
				return (CDA_SECTION_ONC_CONS_GISTRESULT)Fields[pCdaSectionOncConsGistresult].Value;
			}
			set
			{
				Fields[pCdaSectionOncConsGistresult].Value = value;
			}
		}



		#endregion

		#region Methods

		/// <summary>
		/// Hides the base GetInstance. A null apartment uses the static BaseObject factory,
		/// otherwise the given apartment is used. A bool argument binds to this overload, not to
		/// the key overload: GetInstance(true) asks for a new object, so a bool key has to be
		/// passed as object.
		/// </summary>
		public static new CDA_ONC_CONS_GISTRESULT_DETAIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_GISTRESULT_DETAIL)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONC_CONS_GISTRESULT_DETAIL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same apartment rule as above, but looks the object up by primary key. The result is cast
		/// to this class.
		/// </summary>
		public static new CDA_ONC_CONS_GISTRESULT_DETAIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_GISTRESULT_DETAIL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONC_CONS_GISTRESULT_DETAIL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepObject

		/// <remarks>См. <see cref="CdaOncConsGistresultDetailID"/></remarks>
		public static readonly StepString siaCdaOncConsGistresultDetailID = new StepString("CdaOncConsGistresultDetailID");

		/// <remarks>См. <see cref="GistResultDate"/></remarks>
		public static readonly StepString siaGistResultDate = new StepString("GistResultDate");

		/// <remarks>См. <see cref="Conclusion"/></remarks>
		public static readonly StepString siaConclusion = new StepString("Conclusion");

		/// <remarks>См. <see cref="UniqueMisId"/></remarks>
		public static readonly StepString siaUniqueMisId = new StepString("UniqueMisId");

		/// <remarks>См. <see cref="UniqueRemdId"/></remarks>
		public static readonly StepString siaUniqueRemdId = new StepString("UniqueRemdId");

		/// <remarks>См. <see cref="Post"/></remarks>
		public static readonly StepString sipPost = new StepString("Post");

		/// <remarks>См. <see cref="CdaSectionOncConsGistresult"/></remarks>
		public static readonly StepString sipCdaSectionOncConsGistresult = new StepString("CdaSectionOncConsGistresult");


		#endregion		
	}
}
