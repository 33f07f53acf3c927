/*
 * Adds a default value and validation rules to CDA_PROCEDURE. For validation contexts,
 * GetRequiredAttributes declares the Post paths that InternalValidate dereferences, along with
 * each child type's required attributes. InternalValidate then checks those Post references and
 * validates non-empty child lists into one error collection.
 */
using System;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
    public partial class CDA_PROCEDURE : AKUZDataObject
    {
        protected override void Initialize()
        {
            // The flag starts as false and is set before the base initialization runs.
            this.VIMISPositiveRankForOperation.Value = false;
            base.Initialize();
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);

            // Other context types receive only the base paths.
            if (context is PriteTra.ValidationContext)
            {
                paths.Add(new Path(sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
                paths.Add(new Path(sipPost, POST.sipWorker, WORKER.siaFIO));
                paths.Add(new Path(sipPost, POST.sipEhrRusCncm76clke));

                paths.GetCollection(sicCdaProcedureExtensions).Add(BaseObject.GetRequiredAttributes(CDA_PROCEDURE_EXTENSION._Entity, context));
                paths.GetCollection(sicCdaProcedurePosts).Add(BaseObject.GetRequiredAttributes(CDA_PROCEDURE_POST._Entity, context));
                paths.GetCollection(sicCdaProcedure2m69i03gtdLinks).Add(BaseObject.GetRequiredAttributes(CDA_PROCEDURE_2M69I03GTD_LINK._Entity, context));
            }

            return paths;
        }

        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection ve = base.InternalValidate(context);

            // Post checks run only when base validation found no errors.
            if (ve.Count == 0)  
            {
                string errorMsg = string.Empty;

                if (Post.PostType.EhrRusMdp365 == null)
                    errorMsg = string.Format("У {0} не заполнен справочник MDP365.", Post.Worker.FIO.Value);
                // If both references are empty, the two messages are joined by one space. If only
                // this one is empty, it appears alone, without a leading space. The combined text
                // is stored under this object's Post step.
                if (Post.EhrRusCncm76clke == null)
                    errorMsg += (string.IsNullOrEmpty(errorMsg) ? string.Empty : " ") + string.Format("У {0} не заполнен справочник CNCM76CLKE.", Post.Worker.FIO.Value);
                if (!string.IsNullOrEmpty(errorMsg))
                    ve[this, sipPost] = errorMsg;

            }

            // Child lists are validated even after earlier errors, each adding to the same
            // collection; empty lists are skipped.
            if (CdaProcedureExtensions.Count > 0)
                Validate(context, sicCdaProcedureExtensions, ve);
            if (CdaProcedurePosts.Count > 0)
                Validate(context, sicCdaProcedurePosts, ve);
            if (CdaProcedure2m69i03gtdLinks.Count > 0)
                Validate(context, sicCdaProcedure2m69i03gtdLinks, ve);

            return ve;
        }
    }
}
