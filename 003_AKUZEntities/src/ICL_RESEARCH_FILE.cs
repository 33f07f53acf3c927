/*
 * Models a file attached to a device research: it derives from FILE and adds one reference field,
 * IclDeviceResearch, pointing to an ICL_DEVICE_RESEARCH. Instances come from the GetInstance
 * overloads, which resolve the _Entity name through BaseObject or a given Apartment, and the
 * Kernel overrides let the base class create this concrete type.
 */
using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using VCLib.Common;

using FIAS.Entities;
using OBSC.Entities;
using EHR.Entities;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable]
	public class ICL_RESEARCH_FILE : FILE
    {
#region Поля и Свойства
		#region Имена полей для использования в условиях выражений
		/// <summary>
		/// Key the IclDeviceResearch property uses to index Fields; sipIclDeviceResearch carries
		/// the same name as a StepString.
		/// </summary>
		public const string pIclDeviceResearch = "IclDeviceResearch";

					#endregion

		public static readonly StepString sipIclDeviceResearch = new StepString("IclDeviceResearch");

		
		
		/// <summary>
		/// The getter casts the field's Value to ICL_DEVICE_RESEARCH; the setter writes the object
		/// straight into that Value.
		/// </summary>
		public ICL_DEVICE_RESEARCH IclDeviceResearch
		{
			get { return (ICL_DEVICE_RESEARCH)this.Fields[pIclDeviceResearch].Value; }
			set { this.Fields[pIclDeviceResearch].Value = value; }
		}
		
		#region Описание объекта
		public const string ObjectDescription = "Файл исследования";
		public const string _Entity = "AKUZ.ICL_RESEARCH_FILE";

		/// <summary>
		/// A null apartment routes creation through BaseObject.GetInstance, otherwise the given
		/// apartment creates it; the next overload does the same by primary key.
		/// </summary>
		public static ICL_RESEARCH_FILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (ICL_RESEARCH_FILE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (ICL_RESEARCH_FILE)apartment.GetInstance(_Entity, isNew);
		}
		
		public static ICL_RESEARCH_FILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ICL_RESEARCH_FILE) BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (ICL_RESEARCH_FILE) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
#endregion

#region Конструкторы
		public ICL_RESEARCH_FILE() : base("AKUZ.ICL_RESEARCH_FILE") { }
		
		protected ICL_RESEARCH_FILE(string DataName) : base(DataName) { }

		protected ICL_RESEARCH_FILE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		protected ICL_RESEARCH_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
#endregion

#region Кернел
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ICL_RESEARCH_FILE(od, apartment, pkValue);
		}
    
		protected override BaseObject KernelGetObject()
		{
			return new ICL_RESEARCH_FILE(DataName);
		}
#endregion

#region Методы
#endregion
	}
	
	
}
