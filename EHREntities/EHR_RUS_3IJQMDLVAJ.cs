/*
 * Entity class over EHRDataObject that exposes a Guid key and a string name as typed views of the
 * base Fields collection, looked up by the name constants below. GetInstance creates or finds
 * objects through the given Apartment, or through BaseObject when none is given, and casts the
 * result to this class. The KernelGetObject overrides are what let the base hand back objects of
 * this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_3IJQMDLVAJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus3ijqmdlvajID = "EhrRus3ijqmdlvajID";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Возвращает или устанавливает значение внешнего ключа \"RehabStage\"";
		/// <summary>
		/// Key passed to the base by the public constructor and to both GetInstance overloads, so
		/// it must name the entity the framework knows.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_3IJQMDLVAJ";
		#endregion

		#region Constructors
		public EHR_RUS_3IJQMDLVAJ() : base(_Entity)
		{
		}

		protected EHR_RUS_3IJQMDLVAJ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_3IJQMDLVAJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_3IJQMDLVAJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_3IJQMDLVAJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes this object's DataName rather than _Entity, so the new object keeps the same
			// data name.
			return new EHR_RUS_3IJQMDLVAJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus3ijqmdlvajID
		{
			get { return (GuidField)Fields[aEhrRus3ijqmdlvajID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_3IJQMDLVAJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used; the cast throws
			// InvalidCastException if the result is not this class.
			return apartment == null ? (EHR_RUS_3IJQMDLVAJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_3IJQMDLVAJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_3IJQMDLVAJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_3IJQMDLVAJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_3IJQMDLVAJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once when the type initializes, from the same constant the Fields accessor uses.
		/// </summary>
		public static readonly StepString siaEhrRus3ijqmdlvajID = new StepString(aEhrRus3ijqmdlvajID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
