/*
 * Biological factors section of a CDA_ROUTTODIAG record. It owns a ChildList of
 * CDA_BIOFACTOR_ROUTTODIAG entries plus a Guid key and the parent reference, all held in the base
 * Fields collection. Under a ValidationContext, GetRequiredAttributes nests the child entity's
 * required paths under the collection path. InternalValidate then demands at least one child and
 * validates each in turn, merging their errors into this section's result. Instances come from
 * GetInstance through the global factory or a given Apartment.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.DataAccess;
using PriteTra;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_BIOFACTOR_ROUTTODIAG : AKUZDataObject
	{

		public const string aCdaSectionBiofactorRouttodiagID = "CdaSectionBiofactorRouttodiagID";
		public const string pCdaRouttodiag = "CdaRouttodiag";
		public const string cCdaBiofactorRouttodiags = "CdaBiofactorRouttodiags";

		public const string ObjectDescription = "Биологические факторы (Данные о принимаемых больным лекарственных препаратах, а также других биологических факторах, которые могут влиять на результат исследований)";
		public const string _Entity = "AKUZ.CDA_SECTION_BIOFACTOR_ROUTTODIAG";

		#region Конструкторы
		public CDA_SECTION_BIOFACTOR_ROUTTODIAG() : base("AKUZ.CDA_SECTION_BIOFACTOR_ROUTTODIAG") {}
		protected CDA_SECTION_BIOFACTOR_ROUTTODIAG(string DataName) : base(DataName) { }
		protected CDA_SECTION_BIOFACTOR_ROUTTODIAG(IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue){}
		protected CDA_SECTION_BIOFACTOR_ROUTTODIAG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion

		#region Методы Фабрики
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_BIOFACTOR_ROUTTODIAG (od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_BIOFACTOR_ROUTTODIAG (this.DataName);
		}
		#endregion Методы Фабрики

		#region Поля
		public PriteTra.Common.Fields.GuidField CdaSectionBiofactorRouttodiagID
		{
			get { return (PriteTra.Common.Fields.GuidField)this.Fields[aCdaSectionBiofactorRouttodiagID]; }
		}
		#endregion
		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString siaCdaSectionBiofactorRouttodiagID = new PriteTra.Expression.StepString("CdaSectionBiofactorRouttodiagID");
		#endregion

		#region Свойства с объектами
		/// <summary>
		/// Parent reference; unlike the child list, InternalValidate does not check it.
		/// </summary>
		public CDA_ROUTTODIAG CdaRouttodiag
		{
			get { return (CDA_ROUTTODIAG)this.Fields[pCdaRouttodiag].Value; }
			set { this.Fields[pCdaRouttodiag].Value = value; }
		}

		/// <summary>
		/// Returns the ChildList field object itself, so changes made through it are what
		/// InternalValidate counts and walks.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaBiofactorRouttodiags
		{
			get { return (PriteTra.Common.Collections.ChildList)this.Fields[cCdaBiofactorRouttodiags]; }
		}
		#endregion Свойства с Объектами

		#region Методы для получения экземпляров объекта
		public static CDA_SECTION_BIOFACTOR_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_BIOFACTOR_ROUTTODIAG GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)apartment.GetInstance(_Entity, primaryKey);
		}

		/// <summary>
		/// The child entity's paths are placed inside the sub-collection for
		/// sicCdaBiofactorRouttodiags, so they apply to each list entry rather than to this object;
		/// other context kinds get only the base paths.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext)
			{
				res.GetCollection(sicCdaBiofactorRouttodiags).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_BIOFACTOR_ROUTTODIAG", context));
			}

			return res;
		}

		#region Псевдонимы
		public static readonly PriteTra.Expression.StepString sipCdaRouttodiag = new PriteTra.Expression.StepString("CdaRouttodiag");
		public static readonly PriteTra.Expression.StepString sicCdaBiofactorRouttodiags = new PriteTra.Expression.StepString("CdaBiofactorRouttodiags");
		#endregion

		#endregion
		#region Реализация проверки бизнес-правил

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);

			// An empty list yields one error on the collection path and no child checks; with
			// three entries, three Validate results are joined instead.
			if (this.CdaBiofactorRouttodiags.Count == 0)
			{
				result[this, sicCdaBiofactorRouttodiags] = "Необходимо внести хотя бы один биологический фактор";
			}
			else 
			{
				// The foreach casts each item to CDA_BIOFACTOR_ROUTTODIAG, so an entry of another
				// type throws InvalidCastException.
				foreach (CDA_BIOFACTOR_ROUTTODIAG o in this.CdaBiofactorRouttodiags)
				{
					// Children are validated with the caller's context, and their errors are added
					// to this object's result.
					result.Join(o.Validate(context));
				}
			}

			return result;
		}
		#endregion
	}
}
