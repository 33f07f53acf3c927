/*
 * Defines the guarantee pay file entity, a file record whose only added field links it to a
 * guarantee pay letter. The GuaranteePayLetter property reads and writes that link through the
 * inherited Fields collection under the pGuaranteePayLetter key. sipGuaranteePayLetter wraps the
 * same key for expressions. Instances come from the static GetInstance overloads, which use the
 * given apartment or, when none is given, BaseObject.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{        
    [System.Serializable]	
	public class GUARANTEE_PAY_FILE : VCLib.Entities.FILE
	{
        #region Поля
         /// <summary>		
        /// Письмо о гарантийной оплате	
        /// </summary>
		public const string pGuaranteePayLetter = "GuaranteePayLetter";
        #endregion Поля

        /// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Прикрепленный документ";
        /// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.GUARANTEE_PAY_FILE";

		#region Конструкторы
        public GUARANTEE_PAY_FILE() : base(_Entity)
		{   
		}
        
        protected GUARANTEE_PAY_FILE(string DataName) : base(DataName)
        {
        }
        
        protected GUARANTEE_PAY_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
        {
        }
        
        protected GUARANTEE_PAY_FILE(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        #endregion Конструкторы		

		#region Поля
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Overridden so that creation through the base type produces a GUARANTEE_PAY_FILE
            // bound to the given description, apartment and key.
            return new GUARANTEE_PAY_FILE(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            // Keeps this object's DataName rather than _Entity for the new empty instance.
            return new GUARANTEE_PAY_FILE(this.DataName);
        }
        
        
		
		/// <summary>
		/// Письмо о гарантийной оплате
		/// </summary>
		public AKUZ.Entities.GUARANTEE_PAY_LETTER GuaranteePayLetter
		{
			get 
			{
				// The setter does not check the type, so a stored value that is not a
				// GUARANTEE_PAY_LETTER makes this cast throw.
				return (Entities.GUARANTEE_PAY_LETTER)this.Fields[pGuaranteePayLetter].Value; 
			}
			set 
			{
				this.Fields[pGuaranteePayLetter].Value = value;
			}
		}
        #endregion Поля
        #region Фабрика объектов
        /// <summary>
        /// Looked up by _Entity either in the given apartment or through BaseObject; the cast
        /// throws InvalidCastException if the returned object is of another type.
        /// </summary>
        public static new GUARANTEE_PAY_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (GUARANTEE_PAY_FILE)BaseObject.GetInstance(_Entity, isNew);
            return (GUARANTEE_PAY_FILE)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as above, with a primary key passed in place of the isNew flag.
        /// </summary>
        public static GUARANTEE_PAY_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (GUARANTEE_PAY_FILE)BaseObject.GetInstance(_Entity, primaryKey);
            return (GUARANTEE_PAY_FILE)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion Фабрика объектов


        #region Выражения
        /// <summary>		
		/// Письмо о гарантийной оплате
		/// </summary>
		public static readonly StepString sipGuaranteePayLetter = new StepString(GUARANTEE_PAY_FILE.pGuaranteePayLetter);
		#endregion Выражения
		
	}
}
