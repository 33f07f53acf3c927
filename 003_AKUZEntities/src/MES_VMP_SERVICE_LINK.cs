/*
 * Defines a serializable entity object that links a Mes record to a VMP_SERVICE and tags the link
 * with a VmpFin choice. Field names are string constants, wrapped as StepString values for
 * expressions. Every property reads its field from the inherited Fields collection by that name.
 * The two static GetInstance overloads create or load instances through BaseObject or a given
 * Apartment, and the KernelGetObject overrides let the base type produce this class.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using VCLib.Common;
using STOR.Entities;
using FIAS.Entities;
using AKUZ.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using OBSC.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class MES_VMP_SERVICE_LINK: AKUZDataObject
	{

    #region Информация о бизнес объекте
		/// <summary>
		/// Keys into Fields; the a, ch and p prefixes match the property kinds below: a plain typed
		/// field, a choice field and a referenced object.
		/// </summary>
		public const string aMesMedicalServiceLinkID = "MesMedicalServiceLinkID"; 
		public const string chVmpFin = "VmpFin"; 
		public const string pMes = "Mes"; 
		public const string pVmpService = "VmpService"; 
		public const string ObjectDescription = "Связь между ВМП и Mes"; 
		/// <summary>
		/// Entity name used by both GetInstance overloads; the public constructor passes the same
		/// text as a literal, so both must be changed together.
		/// </summary>
		public const string _Entity = "AKUZ.MES_VMP_SERVICE_LINK"; 

    #endregion

		#region Вспомогательные параметры

		/// <summary>
		/// StepString forms of the field names, usable as attribute steps in query conditions and
		/// return lists.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMesMedicalServiceLinkID = new PriteTra.Expression.StepString(aMesMedicalServiceLinkID); 
		public static readonly PriteTra.Expression.StepString sichVmpFin = new PriteTra.Expression.StepString(chVmpFin); 
			/// <summary>
			/// Integer codes for the VmpFin choice field, labelled by the comments beside them;
			/// compare the field's value with these rather than with bare numbers.
			/// </summary>
			public static class _VmpFin
			{
				public const int	_1 = 1; // Старые коды ВМП
				public const int	_2 = 2; // Новые коды ВМП
			}
		public static readonly PriteTra.Expression.StepString sipMes = new PriteTra.Expression.StepString(pMes); 
		public static readonly PriteTra.Expression.StepString sipVmpService = new PriteTra.Expression.StepString(pVmpService); 

		#endregion

    #region Конструкторы

    public MES_VMP_SERVICE_LINK()
      : base("AKUZ.MES_VMP_SERVICE_LINK"){}

    protected MES_VMP_SERVICE_LINK(string DataName)
      : base(DataName){}

    protected MES_VMP_SERVICE_LINK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue){}

    protected MES_VMP_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context){}

		/// <summary>
		/// Factory hook override that builds this class for a given description, apartment and key,
		/// so base code calling it receives a MES_VMP_SERVICE_LINK.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new MES_VMP_SERVICE_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Keyless variant of the hook, reusing this object's DataName for the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new MES_VMP_SERVICE_LINK(base.DataName);
		}

		#endregion

    #region Объявление полей

		#region Свойства класса MES_VMP_SERVICE_LINK

		/// <summary>
		/// Получить идентификатор записи
		/// </summary>
		public GuidField MesMedicalServiceLinkID
		{
			get
			{
				return (GuidField)this.Fields[MES_VMP_SERVICE_LINK.aMesMedicalServiceLinkID];
			}
		}

		/// <summary>
		/// Получить вид ВМП
		/// </summary>
		public ChoiceField VmpFin
		{
			get
			{
				// Returns the ChoiceField itself; the cast throws InvalidCastException if the
				// field under this name is of another type.
				return (ChoiceField)this.Fields[MES_VMP_SERVICE_LINK.chVmpFin];
			}
		}

		#endregion
		#region Свойства класса MES

		/// <summary>
		/// Получить или задать Mes
		/// </summary>
		public MES Mes
		{
			get
			{
				// The linked Mes is read through the field's Value; a null Value passes through
				// the cast as null.
				return (MES)this.Fields[MES_VMP_SERVICE_LINK.pMes].Value;
			}
			set
			{
				// Writing stores the reference in the entity's field, not in a local variable.
				this.Fields[MES_VMP_SERVICE_LINK.pMes].Value = value;
			}
		}

		#endregion
		#region Свойства класса VMP_SERVICE

		/// <summary>
		/// Получить или задать Услуга ВМП
		/// </summary>
		public VMP_SERVICE VmpService
		{
			get
			{
				// Same Value-based access as Mes, for the linked VMP service.
				return (VMP_SERVICE)this.Fields[MES_VMP_SERVICE_LINK.pVmpService].Value;
			}
			set
			{
				this.Fields[MES_VMP_SERVICE_LINK.pVmpService].Value = value;
			}
		}

		#endregion

		#endregion

		#region Статические методы

		public static new MES_VMP_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the global BaseObject factory is asked, otherwise the apartment's;
			// isNew is passed on unchanged and the cast throws on a type mismatch.
			if (apartment == null)
				return (MES_VMP_SERVICE_LINK) BaseObject.GetInstance(_Entity, isNew);

			return (MES_VMP_SERVICE_LINK) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Получить экземпляр MES_VMP_SERVICE_LINK
		/// </summary>
		public static new MES_VMP_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing link by primary key through the same BaseObject-or-apartment
			// choice.
			if (apartment == null)
				return (MES_VMP_SERVICE_LINK)BaseObject.GetInstance(_Entity, primaryKey);

			return (MES_VMP_SERVICE_LINK)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

  }

}
