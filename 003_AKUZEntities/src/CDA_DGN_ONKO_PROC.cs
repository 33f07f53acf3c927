/*
 * Typed entity wrapper for AKUZ.CDA_DGN_ONKO_PROC that adds behavior of its own. On Initialize it
 * looks up an EHR_RUS_APKE6AR2V5 record and sets it as the default reference. During validation it
 * requires at least one child in CdaAllDiseaseOnkos. GetRequiredAttributes and InternalValidate
 * both key their output by the sicCdaAllDiseaseOnkos step, so required attributes and errors for
 * the collection share one path. Each child is validated in turn, and its errors are merged into
 * this object's result. GetInstance creates or fetches instances through BaseObject or an
 * Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;
using STOR.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using VMP.Entities;
using FIAS.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{ 
	[Serializable]
	public class CDA_DGN_ONKO_PROC : AKUZ.Entities.AKUZDataObject
	{
		#region Имена атрибутов
		public const string aCdaDgnOnkoProcID = "CdaDgnOnkoProcID";
		#endregion
		#region Имена ссылок
		public const string pCdaOnkoProc = "CdaOnkoProc";
		public const string pEhrRusApke6ar2v5 = "EhrRusApke6ar2v5";
		#endregion
		#region Имена коллекций
		/// <summary>
		/// Key of the ChildList in Fields, and the source text of sicCdaAllDiseaseOnkos.
		/// </summary>
		public const string cCdaAllDiseaseOnkos = "CdaAllDiseaseOnkos";
		#endregion

		
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_DGN_ONKO_PROC";
		
		public CDA_DGN_ONKO_PROC() : 
				base(_Entity)
		{
		}
		
		protected CDA_DGN_ONKO_PROC(string DataName) : 
				base(DataName)
		{
		}
		
		protected CDA_DGN_ONKO_PROC(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		
		protected CDA_DGN_ONKO_PROC(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{
		}


		/// <summary>
		/// Returns a new CDA_DGN_ONKO_PROC for the given description, apartment and key, so callers
		/// of the override receive this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_DGN_ONKO_PROC(od, apartment, pkValue);
		}
		
		protected override BaseObject KernelGetObject()
		{
			return new CDA_DGN_ONKO_PROC(this.DataName);
		}

		#region Поля
		public GuidField CdaDgnOnkoProcID
		{
			get { return (GuidField)Fields[aCdaDgnOnkoProcID]; }
		}
		#endregion
		
		#region Ссылки
		public static readonly StepString sipCdaOnkoProc = new StepString(pCdaOnkoProc);
		/// <summary>
		/// <para>Диагнозы->CDA_ONKO_PROC</para>
		/// <para>Лечение</para>
		/// <para>CDA_ONKO_PROC<-AKUZ.CDA_DGN_ONKO_PROC.CDA_ONKO_PROC</para>
		/// </summary>
		public CDA_ONKO_PROC CdaOnkoProc
		{
			get { return (CDA_ONKO_PROC)Fields[pCdaOnkoProc].Value; }
			set { Fields[pCdaOnkoProc].Value = value; }
		}
		public static readonly StepString sipEhrRusApke6ar2v5 = new StepString(pEhrRusApke6ar2v5);
		/// <summary>
		/// <para>Диагнозы->EHR_RUS_APKE6AR2V5</para>
		/// <para>Основное заболевание</para>
		/// <para>EHR_RUS_APKE6AR2V5<-AKUZ.CDA_DGN_ONKO_PROC.CDA_DGN_ONKO_PROC(EhrRusApke6ar2v5)->empty</para>
		/// </summary>
		public EHR_RUS_APKE6AR2V5 EhrRusApke6ar2v5
		{
			get { return (EHR_RUS_APKE6AR2V5)Fields[pEhrRusApke6ar2v5].Value; }
			set { Fields[pEhrRusApke6ar2v5].Value = value; }
		}

        /// <summary>
        /// base.Initialize runs first, so the default reference set below is applied after whatever
        /// the base sets up.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
			// Builds and runs a query on every call. It selects EHR.EHR_RUS_APKE6AR2V5 records
			// whose siaIdEHR attribute equals 3.
			Query q = new Query("EHR.EHR_RUS_APKE6AR2V5");
            q.Condition = new Criterion(EHR_RUS_APKE6AR2V5.siaIdEHR, new ConstOperand(3)); 

            QueryResult res = q.Run();

            // With no rows, the reference stays as base.Initialize left it. With several rows,
            // only the first is used, in whatever order Run returns them.
            if (res.Count > 0) 
            {
                // The pattern match assigns only when that first row is an EHR_RUS_APKE6AR2V5. A
                // null, or any other type, leaves the reference unchanged.
                if (res[0] as EHR_RUS_APKE6AR2V5 is EHR_RUS_APKE6AR2V5 val)
                {
                    EhrRusApke6ar2v5 = val;
                }
            }
        }
		#endregion
		
		#region function GetRequiredAttributes
		/// <summary>
		/// Starts from the base paths. Only for a ValidationContext does it nest the required
		/// attributes of AKUZ.CDA_ALL_DISEASE_ONKO under the CdaAllDiseaseOnkos collection. Any
		/// other context gets the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection res = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				res.GetCollection(sicCdaAllDiseaseOnkos).
						Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ALL_DISEASE_ONKO", context));
			}
			
			return res;
		}
		#endregion
		
		#region function InternalValidate
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Base errors come first, and everything found here is added to the same collection.
			ValidateErrorsCollection res = base.InternalValidate(context);
			
            // An empty collection is the only error this class raises itself. It is keyed by this
            // object and the collection step, and the message asks for the main disease.
            if (this.CdaAllDiseaseOnkos.Count == 0)
            {
                res[this, sicCdaAllDiseaseOnkos] = "Необходимо указать \"Основное заболевание\"";
            }
			
			// Each child validates itself, and its errors are joined in. For example, two children
			// with one error each add two errors. With an empty list the loop does nothing, so
			// only the error above is reported.
			foreach (CDA_ALL_DISEASE_ONKO i in this.CdaAllDiseaseOnkos)
			{
				res.Join(i.Validate(context));
			}
			
			return res;
		}
		#endregion
		#region static Methods
        /// <summary>
        /// With a null apartment this calls BaseObject.GetInstance(_Entity, isNew); otherwise it
        /// calls the apartment's GetInstance. The result is then cast to this class.
        /// </summary>
        static public CDA_DGN_ONKO_PROC GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_ONKO_PROC)(BaseObject.GetInstance(_Entity, isNew));
            }
            else
            {
                return (CDA_DGN_ONKO_PROC)(apartment.GetInstance(_Entity, isNew));
            }
        }
		
        /// <summary>
        /// Loads by key. A bool key must be passed typed as object, or it binds to the isNew
        /// overload above.
        /// </summary>
        static public CDA_DGN_ONKO_PROC GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                return (CDA_DGN_ONKO_PROC)(BaseObject.GetInstance(_Entity, primaryKey));
            }
            else
            {
                return (CDA_DGN_ONKO_PROC)(apartment.GetInstance(_Entity, primaryKey));
            }
        }

		#endregion
		
		#region Аттрибуты
		public static readonly StepString siaCdaDgnOnkoProcID = 
				new StepString("CdaDgnOnkoProcID");

		#endregion
		
		#region Коллекции
		/// <summary>
		/// This step is the key used in GetRequiredAttributes and InternalValidate, so required
		/// paths and errors attach to the collection.
		/// </summary>
		public static readonly StepString sicCdaAllDiseaseOnkos = new StepString(cCdaAllDiseaseOnkos);
		/// <summary>
		/// <para>CdaAllDiseaseOnkos</para>
		/// <para>CDA_ALL_DISEASE_ONKO<-AKUZ.CDA_ALL_DISEASE_ONKO.CDA_DGN_ONKO_PROC</para>
		/// </summary>
		public ChildList CdaAllDiseaseOnkos
		{
			// The foreach in InternalValidate casts every item to CDA_ALL_DISEASE_ONKO, so an item
			// of any other type throws InvalidCastException there.
			get { return (ChildList)Fields[cCdaAllDiseaseOnkos]; }
		}
		#endregion
	} /// <summary>
		/// <para>AKUZ.CDA_DGN_ONKO_PROC</para>
		/// <para>Диагнозы</para>
		/// </summary>
}
