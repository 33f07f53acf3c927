/*
 * Adds no members to ValidationContext, yet passing it still satisfies the entities' "context is
 * ValidationContext" checks.
 */
using PriteTra;
using VCLib.Entities;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using OBSC.Entities;

namespace AKUZ.Entities
{
    public class CdaVPRenmezoWithUnitsValidationContext : ValidationContext
    {
        public CdaVPRenmezoWithUnitsValidationContext()
        {
        }
    }
}
