/*
 * Defines an attribute row of an EGISSO social protection measure: a path, a name, a text value
 * and an order number, plus a link to its EGISSO_MSZ record. GetInstance and the KernelGetObject
 * factories create instances keyed by _Entity. LexemValue turns the stored Val text into an ILexem
 * with XmlHRSerializer and keeps the result in two private fields. Those fields are reused until
 * the text changes, so repeated reads of an unchanged Val parse it only once.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using AKUZ.Entities;
using VMP.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	#region class EGISSO_MSZ_ATTRIBUTES
	/// <summary>
	/// EGISSO_MSZ_ATTRIBUTES - Атрибуты для мер социальной защиты по ЕГИССО
	/// </summary>
	[Serializable]
	public partial class EGISSO_MSZ_ATTRIBUTES : AKUZDataObject
	{				
		#region EGISSO_MSZ_ATTRIBUTES static
		
		/// <summary>
		/// Factory for the framework that forwards description, apartment and key to the protected
		/// constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EGISSO_MSZ_ATTRIBUTES(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Creates the new object with this.DataName, so it keeps the data name of the instance it
		/// came from.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EGISSO_MSZ_ATTRIBUTES(this.DataName);
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The public constructor always uses _Entity as the data name.
		/// </summary>
		public EGISSO_MSZ_ATTRIBUTES() : base(_Entity){}
		protected EGISSO_MSZ_ATTRIBUTES(string DataName) : base(DataName) {}
		protected EGISSO_MSZ_ATTRIBUTES(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {} 		
		
		/// <summary>
		/// Serialization constructor; deserialized objects start with lexem and lexemText unset, so
		/// the first LexemValue read parses Val again.
		/// </summary>
		protected EGISSO_MSZ_ATTRIBUTES(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор таблицы
		/// </summary>
		public PriteTra.Common.Fields.GuidField EgissoMszAttributesID 
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aEgissoMszAttributesID]; }
		}
		/// <summary>
		/// Путь к параметру
		/// </summary>
		public PriteTra.Common.Fields.StringField Path 
		{
			// Plain string field; this class stores the path text and does not read it.
			get { return (PriteTra.Common.Fields.StringField)Fields[aPath]; }
		}
		/// <summary>
		/// Наименование параметра
		/// </summary>
		public PriteTra.Common.Fields.StringField Name 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
		}
		/// <summary>
		/// Значение атрибута
		/// </summary>
		public PriteTra.Common.Fields.StringField Val 
		{
			get { return (PriteTra.Common.Fields.StringField)Fields[aVal]; }
		}
		/// <summary>
		/// Порядок
		/// </summary>
		public PriteTra.Common.Fields.IntField OrderNum 
		{
			// Integer field keyed by aOrderNum, returned as the field object.
			get { return (PriteTra.Common.Fields.IntField)Fields[aOrderNum]; }
		}
		/// <summary>
		/// Мера социальной защиты (ссылка на запись егиссо_меры_соц_защиты)
		/// </summary>
		public AKUZ.Entities.EGISSO_MSZ EgissoMsz 
		{
			// Reference to the owning measure record; the getter casts the field's Value, so a
			// null Value gives null.
			get { return (AKUZ.Entities.EGISSO_MSZ)Fields[pEgissoMsz].Value; }
			set { Fields[pEgissoMsz].Value = value; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// A null apartment means BaseObject.GetInstance, otherwise the apartment's own;
		/// GetInstance() with no arguments picks this overload with isNew = true.
		/// </summary>
		public static new EGISSO_MSZ_ATTRIBUTES GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (EGISSO_MSZ_ATTRIBUTES)PriteTra.Common.BaseObject.GetInstance(EGISSO_MSZ_ATTRIBUTES._Entity, isNew);
			else
				return (EGISSO_MSZ_ATTRIBUTES)apartment.GetInstance(EGISSO_MSZ_ATTRIBUTES._Entity, isNew);
		}
		
		/// <summary>
		/// Loads by primary key through the same apartment switch.
		/// </summary>
		public static new EGISSO_MSZ_ATTRIBUTES GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (EGISSO_MSZ_ATTRIBUTES)PriteTra.Common.BaseObject.GetInstance(EGISSO_MSZ_ATTRIBUTES._Entity, primaryKey);
			else
				return (EGISSO_MSZ_ATTRIBUTES)apartment.GetInstance(EGISSO_MSZ_ATTRIBUTES._Entity, primaryKey);
		}
		#endregion
		
		#region Properties lexem
		/// <summary>
		/// Значение атрибута в формате лексерной системы
		/// </summary>
		public ILexem LexemValue
		{
			get
			{
				// An empty Val returns null without clearing the cache, so if Val later gets back
				// the text that was parsed before, the old lexem is returned without reparsing.
				if(this.Val.IsEmpty)
					return null;

				// Val is parsed with XmlHRSerializer on the first non-empty read and again whenever
				// Val differs from the text last parsed; otherwise the cached lexem is returned.
				if(this.lexem == null || this.lexemText != this.Val.Value)
				{
					// If ReadString throws, lexem and lexemText are left as they were, because
					// both assignments come after the parse.
					this.lexem = PriteTra.Expression.XmlHRSerializer.ReadString(this.Val.Value);
					this.lexemText = this.Val.Value;
				}

				return this.lexem;
			}
		}private		ILexem lexem;
		/// <summary>
		/// The exact Val text the cached lexem was parsed from, compared by string equality on each
		/// read.
		/// </summary>
		private string lexemText;
		#endregion
		
		#region Fields lexem
		/// <summary>
		/// Lexem names whose text must match the field-name constants below.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaEgissoMszAttributesID = new StepString("EgissoMszAttributesID");
		public static readonly PriteTra.Expression.StepString siaPath = new StepString("Path");
		public static readonly PriteTra.Expression.StepString siaName = new StepString("Name");
		public static readonly PriteTra.Expression.StepString siaVal = new StepString("Val");
		public static readonly PriteTra.Expression.StepString siaOrderNum = new StepString("OrderNum");
		public static readonly PriteTra.Expression.StepString sipEgissoMsz = new StepString("EgissoMsz");
		#endregion
		
		#region Fields name
		/// <summary>
		/// Field keys: a for plain fields, p for the EgissoMsz reference.
		/// </summary>
		public const string aEgissoMszAttributesID = "EgissoMszAttributesID";
		public const string aPath = "Path";
		public const string aName = "Name";
		public const string aVal = "Val";
		public const string aOrderNum = "OrderNum";
		public const string pEgissoMsz = "EgissoMsz";
		
		public const string ObjectDescription = "Атрибуты для мер социальной защиты по ЕГИССО";
		/// <summary>
		/// Entity key shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.EGISSO_MSZ_ATTRIBUTES";
		#endregion
	}
	#endregion
}
