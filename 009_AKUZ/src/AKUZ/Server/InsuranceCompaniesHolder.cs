/*
 * Loads active insurance companies (SMOs) into an in-memory dictionary keyed by the insurer's SMO
 * code, with keys compared case-insensitively. GetCriteria decides which companies load: insurance
 * type 0, a current or soon-starting contract, and one insurer row per SMO code.
 * GetRequiredAttributes makes sure the names, policy template and SMO code are fetched.
 * GetInsuranceCompanies then copies the loaded entries into plain InsuranceCompany records under a
 * reader lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.Processes;
using PriteTra.Constants;
using PriteTra.Description;
using PriteTra.Diagnostics;
using PriteTra.Entities;
using PriteTra.Events;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Protocols;
using VCLib.Common;
using VCLib.Common.Exceptions;
using VCLib.Diagnostics;
using VCLib.Entities;
using VCLib.Logging;
using VCLib.Server;
using static System.Collections.Specialized.BitVector32;
using static VCLib.Xml.XMLHelper;
using ComponentInfo = VCLib.Common.ComponentInfo;
using DescriptionManager = PriteTra.Entities.DescriptionManager;
using TracerHelper = PriteTra.Diagnostics.TracerHelper;

namespace AKUZ.Server
{
	/// <summary> 
	/// Холдер СМО субъекта. Используется в страховом обеспечении для выбора СМО
	/// </summary>
	internal class InsuranceCompaniesHolder : BaseObjectHolder<string, INSURANCE_COMPANY>, IComparer<string>
	{
		/// <summary> 
		/// Ключ компонента 
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", nameof(InsuranceCompaniesHolder));


        /// <summary>
        /// Static handle to the most recently constructed holder, assigned in the constructor.
        /// </summary>
        internal static InsuranceCompaniesHolder CurrentHolder;

        public InsuranceCompaniesHolder()
		{
			Description = "Холдер СМО субъекта";
			base.refreshMode = RefreshMode.Reload;
			storedEntity = INSURANCE_COMPANY._Entity;
			TempTableMode = true;
            CurrentHolder=this;
        }

		protected override IDictionary<string, INSURANCE_COMPANY> GetDictionary(int capacity)
		{
			// The holder itself is passed as the comparer, so "ab" and "AB" map to the same key.
			return new SortedList<string, INSURANCE_COMPANY>(capacity, this);
		}

		protected override string GetHashKey(INSURANCE_COMPANY bo)
		{
			// The SMO code of the linked insurer is the dictionary key.
			return bo.Insurer.SmoCod.Value;
		}

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection result = base.GetRequiredAttributes();
			result.Add(new Path(ORGANIZATION.siaCode));
			result.Add(new Path(ORGANIZATION.siaName));
			result.Add(new Path(ORGANIZATION.siaShortName));
			result.Add(new Path(INSURANCE_COMPANY.siaPolicyTemplate));
			// Two-step path: the SMO code is read through the insurer reference, which GetHashKey
			// relies on.
			result.Add(new Path(
				   INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod
			   ));
			return result;
		}

		protected override void ResolveDuplicateObject(BaseObject source, BaseObject duplicate, string tKey)
		{
			
		}

		protected override Criteria GetCriteria()
		{
			// Only the date part is kept, so the contract checks compare whole days.
			DateTime now = LocalConfiguration.GetDateTime().Date;
			DateTime nowPlus14 = now.AddDays(14);
			Criteria result = base.GetCriteria();
			// Only companies whose InsuranceType choice value is 0 are loaded.
			result.Add(new Criterion(new Path(INSURANCE_COMPANY.sichInsuranceType), new ConstOperand(0)));
			CriterionChildExists exists = new CriterionChildExists();
			exists.Path = new Path(ORGANIZATION.sicContracts);
			exists.EntityName = CONTRACT._Entity;
			Criteria c1 = new Criteria();

			// A contract may start up to 14 days ahead. If today is day D, a contract starting on
			// D+14 qualifies and one starting on D+15 does not.
			c1.Add(new Criterion(new Path(CONTRACT.siaStartDate), new ConstOperand(nowPlus14), CriterionOperator.LessOrEqual));

			// The finish-date conditions are OR-ed: an open-ended contract, or one ending today or
			// later.
			Criteria cx = new Criteria(ConditionType.Or);
			cx.Add(new Criterion(new Path(CONTRACT.siaFinishDate), new ConstOperand(null)));
			cx.Add(new Criterion(new Path(CONTRACT.siaFinishDate), new ConstOperand(now), CriterionOperator.GreaterOrEqual));
			c1.Add(cx);

			exists.Condition = c1;
			result.Add(exists);

			// Subquery that returns the ID of the first insurer (Top 1) whose SMO code matches the
			// outer row's. Only the company linked to that insurer passes, so each SMO code yields
			// one candidate.
			QueryValue rootQueryValue = new QueryValue();
			rootQueryValue.Top = 1;
			rootQueryValue.EntityName = INSURER._Entity;
			rootQueryValue.Value = new Path(INSURER.siaInsurerID);
			// OwnerQueryLevel 1 makes the right-hand path refer to the outer INSURANCE_COMPANY row
			// rather than the subquery's INSURER row.
			Criterion insurerJoin = new Criterion(new Path(INSURER.siaSmoCod), new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaSmoCod)
			{
				OwnerQueryLevel = 1
			});
			rootQueryValue.Condition = insurerJoin;
			result.Add(new Criterion(new Path(INSURANCE_COMPANY.sipInsurer, INSURER.siaInsurerID), rootQueryValue));
			return result;
		}

        internal List<InsuranceCompany> GetInsuranceCompanies()
        {
            List<InsuranceCompany> result = new List<InsuranceCompany>();
            // The reader lock keeps the dictionary from being swapped or changed while it is
            // enumerated; the finally block releases it even if a record fails.
            this.AcquireReaderLock();
            try
            {
                // Перебираем СМО
                foreach (KeyValuePair<string, INSURANCE_COMPANY> item in this.innerHashtable)
                {
                    // An empty template becomes null rather than an empty attribute value.
                    string policyTemplate = item.Value.PolicyTemplate.IsEmpty ? null : item.Value.PolicyTemplate.Value;
                    // The short name is preferred, and the full name is used only when the short
                    // name is empty.
                    string name = item.Value.ShortName.IsEmpty ? item.Value.Name.Value : item.Value.ShortName.Value;
                    result.Add(new InsuranceCompany { Code = item.Key, Name = name, Template = policyTemplate });
                }
            }
            finally
            {
                this.ReleaseReaderLock();
            }
            return result;
        }

        public int Compare(string x, string y)
		{
			// Invariant culture with ignore-case gives the same key order on any server locale.
			return String.Compare(x, y, StringComparison.InvariantCultureIgnoreCase);
		}

		/// <summary>
		/// Plain detached record handed to callers, so they never touch the cached entities.
		/// </summary>
		public class InsuranceCompany
		{
			public string Code;
			public string Name;
			public string Template;
		}
	}
}
