/*
** For AKUZ
** Schema entity: CDA_DGN_CONFIRMATION_METHOD_ONKO (Метод подтверждения диагноза).
*/

namespace AKUZ.Entities
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using EHR.Entities;

	/// <summary>
	/// Метод подтверждения диагноза
	/// </summary>
	[SerializableAttribute()]
	public class CDA_DGN_CONFIRMATION_METHOD_ONKO : AKUZDataObject
	{
		#region Constanta
		/// <summary>
		/// Key of the identifier field. It must match the schema field name exactly, because Fields
		/// is looked up by this string.
		/// </summary>
		public const string aCdaDgnConfirmationMethodOnkoID = "CdaDgnConfirmationMethodOnkoID"; 
		
		/// <summary>
		/// The two p-prefixed keys hold object references. Their getters cast Field.Value to
		/// EHR_RUS_NK0445 and CDA_DGN_NOSOLOGICAL_ONKO.
		/// </summary>
		public const string pEhrRusNk0445 = "EhrRusNk0445"; 
		public const string pCdaDgnNosologicalOnko = "CdaDgnNosologicalOnko"; 
		
		/// <summary>
		/// A c-prefixed key names a child collection. Unlike a reference, it is exposed as the
		/// field object itself.
		/// </summary>
		public const string cCdaDgnRefinementMethodConfirmDiagnosisOnkos = "CdaDgnRefinementMethodConfirmDiagnosisOnkos"; 

		public const string ObjectDescription = "Метод подтверждения диагноза";
		public const string _Entity = "AKUZ.CDA_DGN_CONFIRMATION_METHOD_ONKO";
		#endregion
		
		#region Constructors
		public CDA_DGN_CONFIRMATION_METHOD_ONKO() : base(_Entity){}
		protected CDA_DGN_CONFIRMATION_METHOD_ONKO(string DataName) : base(DataName){}

		protected CDA_DGN_CONFIRMATION_METHOD_ONKO(PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment,
			object pkValue) : base(od, apartment, pkValue){}

		/// <summary>
		/// Required for deserialization of this serializable type. Constructors are not inherited
		/// from AKUZDataObject.
		/// </summary>
		protected CDA_DGN_CONFIRMATION_METHOD_ONKO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
		
		#endregion

		/// <summary>
		///  Виртуальное создание экземпляра объекта "CDA_DGN_CONFIRMATION_METHOD_ONKO" (AKUZ.CDA_DGN_CONFIRMATION_METHOD_ONKO).
		/// </summary>
		/// <param name="od"> Описатель данных </param>
		/// <param name="apartment"> Квартира (место хранения) объекта </param>
		/// <param name="pkValue"> Значение первичного ключа </param>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_DGN_CONFIRMATION_METHOD_ONKO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Uses DataName rather than _Entity, so the entity name of the current instance
			// carries over.
			return new CDA_DGN_CONFIRMATION_METHOD_ONKO(DataName);
		}

		public GuidField CdaDgnConfirmationMethodOnkoID
		{
			get
			{
				return (GuidField) this.Fields[aCdaDgnConfirmationMethodOnkoID];
			}
		}

		public EHR_RUS_NK0445 EhrRusNk0445
		{
			get
			{
				// An unset reference comes back as null, since a null Value survives the cast. A
				// mismatched type throws InvalidCastException.
				return (EHR_RUS_NK0445) this.Fields[pEhrRusNk0445].Value;
			}
			set
			{
				this.Fields[pEhrRusNk0445].Value = value;
			}
		}

		public CDA_DGN_NOSOLOGICAL_ONKO CdaDgnNosologicalOnko
		{
			get
			{
				return (CDA_DGN_NOSOLOGICAL_ONKO) this.Fields[pCdaDgnNosologicalOnko].Value;
			}
			set
			{
				this.Fields[pCdaDgnNosologicalOnko].Value = value;
			}
		}

		/// <summary>
		/// There is no setter. Callers change the children by editing this list, not by assigning a
		/// new one.
		/// </summary>
		public ChildList CdaDgnRefinementMethodConfirmDiagnosisOnkos
		{
			get
			{
				return (ChildList) this.Fields[cCdaDgnRefinementMethodConfirmDiagnosisOnkos];
			}
		}

		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_CONFIRMATION_METHOD_ONKO" (Метод подтверждения диагноза)
		/// </summary>
		/// <param name="isNew">Создавать новый (если не найден) или вернуть null.</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_CONFIRMATION_METHOD_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the call goes to the inherited static GetInstance with this
			// class's entity name.
			if (apartment == null)
				return (CDA_DGN_CONFIRMATION_METHOD_ONKO) GetInstance(_Entity, isNew);

			return (CDA_DGN_CONFIRMATION_METHOD_ONKO) apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Создает/возвращает экземпляр объекта "CDA_DGN_CONFIRMATION_METHOD_ONKO" (Метод подтверждения диагноза) по 
		/// первичному ключу.
		/// </summary>
		/// <param name="primaryKey">Значение первичного ключа</param>
		/// <param name="apartment">Квартира хранения объекта. Если null - то NewApartment</param>
		/// <returns></returns>
		public static CDA_DGN_CONFIRMATION_METHOD_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_DGN_CONFIRMATION_METHOD_ONKO) GetInstance(_Entity, primaryKey);
		
			return (CDA_DGN_CONFIRMATION_METHOD_ONKO) apartment.GetInstance(_Entity,primaryKey);
		}


		public static readonly PriteTra.Expression.StepString siaCdaDgnConfirmationMethodOnkoID = new PriteTra.Expression.StepString("CdaDgnConfirmationMethodOnkoID");
		public static readonly PriteTra.Expression.StepString sipEhrRusNk0445 = new PriteTra.Expression.StepString("EhrRusNk0445");
		public static readonly PriteTra.Expression.StepString sipCdaDgnNosologicalOnko = new PriteTra.Expression.StepString("CdaDgnNosologicalOnko");
		/// <summary>
		/// Keeps the exact spelling of the child-list key for use in expressions.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaDgnRefinementMethodConfirmDiagnosisOnkos = new PriteTra.Expression.StepString("CdaDgnRefinementMethodConfirmDiagnosisOnkos");
	}
}
