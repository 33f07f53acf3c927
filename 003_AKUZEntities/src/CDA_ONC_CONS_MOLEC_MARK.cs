/*
 * Declares the molecular-marker record as data object AKUZ.CDA_ONC_CONS_MOLEC_MARK: a Guid
 * identifier plus two references, one to a marker classifier entry and one to a diagnosis detail.
 * Each property looks up its field in the inherited Fields collection by a string key held in a
 * constant, and the static StepString fields repeat the same names. Instances come from the static
 * GetInstance methods, which use an Apartment when one is given and BaseObject otherwise. The
 * KernelGetObject overrides let base-typed code build this concrete class.
 */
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
	/// <para>Представление объекта "Молекулярные маркеры" (AKUZ.CDA_ONC_CONS_MOLEC_MARK) в ИС.</para>
	/// </summary> 
	[Serializable] 
	public partial class CDA_ONC_CONS_MOLEC_MARK : AKUZDataObject
	{

		#region Constructors

		/// <summary>
		/// Uses the fixed entity name, which is the same text as _Entity.
		/// </summary>
		public CDA_ONC_CONS_MOLEC_MARK() : 
				base("AKUZ.CDA_ONC_CONS_MOLEC_MARK")
		{
		}

		/// <summary>
		/// Lets a derived entity supply its own data name; KernelGetObject() passes DataName back
		/// here so that a copy keeps that name.
		/// </summary>
		protected CDA_ONC_CONS_MOLEC_MARK(string DataName) : 
				base(DataName)
		{
		}

		protected CDA_ONC_CONS_MOLEC_MARK(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}

		#region Component Designer generated code
		protected CDA_ONC_CONS_MOLEC_MARK(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Builds this concrete class from a description, an apartment and a key, so objects made
		/// through base-typed code can be cast to CDA_ONC_CONS_MOLEC_MARK.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONC_CONS_MOLEC_MARK(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONC_CONS_MOLEC_MARK(this.DataName);
		}
		#endregion

		#endregion

		#region Constants

		/// <summary>
		/// Each a- or p-prefixed constant has to equal the key in Fields and the matching
		/// StepString text; a key changed in only one place no longer resolves to this field.
		/// </summary>
		public const string aCdaOncConsMolecMarkID = "CdaOncConsMolecMarkID";

		public const string pEhrRusJb7i9n40eu = "EhrRusJb7i9n40eu";

		public const string pCdaOncConsDgnDetail = "CdaOncConsDgnDetail";

		public const string ObjectDescription = @"Молекулярные маркеры";

		public const string _Entity = @"AKUZ.CDA_ONC_CONS_MOLEC_MARK";

		#endregion

		#region Properties

		// ---------- Fields ---------- // 

		/// <summary>
		/// <para>Представление поля объекта "Молекулярный маркер" (CdaOncConsMolecMarkID) в ИС.</para> 
		/// <para>Молекулярный маркер</para> 
		/// </summary> 
		public GuidField CdaOncConsMolecMarkID
		{
			get
			{
				return (GuidField)Fields[aCdaOncConsMolecMarkID];
			}
		}

		/// <summary>
		/// <para>Классификатор молекулярных маркеров</para> 
		/// </summary>
		/// <value>Объект класса <see cref="EHR_RUS_JB7I9N40EU">EHR_RUS_JB7I9N40EU</see></value>
		public EHR_RUS_JB7I9N40EU EhrRusJb7i9n40eu
		{
			get
			{
				// A null Value casts to null; a value of any other type throws
				// InvalidCastException.
				return (EHR_RUS_JB7I9N40EU)Fields[pEhrRusJb7i9n40eu].Value;
			}
			set
			{
				Fields[pEhrRusJb7i9n40eu].Value = value;
			}
		}

		/// <summary>
		/// <para>Сведения о диагнозах</para> 
		/// </summary>
		/// <value>Объект класса <see cref="CDA_ONC_CONS_DGN_DETAIL">CDA_ONC_CONS_DGN_DETAIL</see></value>
		public CDA_ONC_CONS_DGN_DETAIL CdaOncConsDgnDetail
		{
			get
			{
				return (CDA_ONC_CONS_DGN_DETAIL)Fields[pCdaOncConsDgnDetail].Value;
			}
			set
			{
				Fields[pCdaOncConsDgnDetail].Value = value;
			}
		}



		#endregion

		#region Methods

		public static new CDA_ONC_CONS_MOLEC_MARK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With the defaults (isNew true, apartment null) this calls
			// BaseObject.GetInstance(_Entity, true); the cast throws if the returned object is not
			// this type.
			return (apartment == null) ? (CDA_ONC_CONS_MOLEC_MARK)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONC_CONS_MOLEC_MARK)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONC_CONS_MOLEC_MARK GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_ONC_CONS_MOLEC_MARK)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONC_CONS_MOLEC_MARK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region StepObject

		/// <remarks>См. <see cref="CdaOncConsMolecMarkID"/></remarks>
		public static readonly StepString siaCdaOncConsMolecMarkID = new StepString("CdaOncConsMolecMarkID");

		/// <remarks>См. <see cref="EhrRusJb7i9n40eu"/></remarks>
		public static readonly StepString sipEhrRusJb7i9n40eu = new StepString("EhrRusJb7i9n40eu");

		/// <remarks>См. <see cref="CdaOncConsDgnDetail"/></remarks>
		public static readonly StepString sipCdaOncConsDgnDetail = new StepString("CdaOncConsDgnDetail");


		#endregion		
	}
}
