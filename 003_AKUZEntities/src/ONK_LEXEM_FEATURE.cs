/*
 * Defines an entity class that extends BASE_FEATURE_SETTINGS with a single string field, Lexem. It
 * identifies itself by the type name in _Entity and supplies factory overrides and static
 * GetInstance helpers. Those helpers create or load instances either through the base lookup or
 * through a given Apartment.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class ONK_LEXEM_FEATURE : BASE_FEATURE_SETTINGS
	{
		/// <summary>
		/// Uses `new` to hide the inherited aLexem. It serves as the key into Fields for the Lexem
		/// property and as the name of the siaLexem step.
		/// </summary>
		public new const string aLexem = "Lexem";
		public const string ObjectDescription = "Настройки онко регистра";
		
		/// <summary>
		/// Тип объекта
		///</summary>		
		public new const string _Entity = "AKUZ.ONK_LEXEM_FEATURE";
		
		/// <summary>
		/// Конструктор
		/// </summary>
		public ONK_LEXEM_FEATURE() : base(_Entity)
		{
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="DataName">Имя объекта</param>
		protected ONK_LEXEM_FEATURE( string DataName)  : base(DataName)
		{
		}

		protected ONK_LEXEM_FEATURE(IObjectDescription od,Apartment apartment, object pkValue)  : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands serialized state to the base class.
		/// </summary>
		protected ONK_LEXEM_FEATURE( SerializationInfo info, StreamingContext context )  : base (info, context)
		{
		}
		
		/// <summary>
		/// Returns this subclass, so objects created through this hook come back as
		/// ONK_LEXEM_FEATURE.
		/// </summary>
		protected override BaseObject KernelGetObject( IObjectDescription od, Apartment apartment, object pkValue) {
			return new ONK_LEXEM_FEATURE(od, apartment, pkValue); 
		}

		/// <summary>
		/// The fresh object shares only DataName with this one.
		/// </summary>
		protected override BaseObject KernelGetObject() {
			return new ONK_LEXEM_FEATURE(this.DataName); 
		}
		
		/// <summary>
		/// Поле Lexem
		///</summary>
		
		public StringField Lexem { get { return ((StringField)(object)this.Fields[aLexem]); }}
		
		/// <summary>
		/// Шаг  "Lexem"
		/// </summary>
		public static readonly StepString siaLexem = new StepString(aLexem);
		
        /// <summary>
		/// Получение экземпляра объекта ONK_LEXEM_FEATURE
		/// </summary>
		public new static ONK_LEXEM_FEATURE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static lookup by _Entity. Either
			// branch's cast throws if the result is another type.
			if (apartment == null) {
                return ((ONK_LEXEM_FEATURE) GetInstance(_Entity, isNew));
            } else {
                return ((ONK_LEXEM_FEATURE)apartment.GetInstance(_Entity, isNew));
            }
		}
		
		/// <summary>
		/// Получение экземпляра объекта ONK_LEXEM_FEATURE по первичному ключу
		/// </summary>
		public new static ONK_LEXEM_FEATURE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same null-apartment branching as above, but finds the object by its primary key.
			if (apartment == null) {                
                return ((ONK_LEXEM_FEATURE) GetInstance(_Entity, primaryKey));
            } else {                
                return ((ONK_LEXEM_FEATURE)apartment.GetInstance(_Entity, primaryKey));
            }
		}
		
  	}	
}
