/*
 * Declares a ValidationContext subtype with no added state or behaviour. Because it is a
 * ValidationContext, CDA_SECTION_SOCANAM.GetRequiredAttributes adds its required paths for it.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	public class VIMISValidationContext:ValidationContext
	{
		public VIMISValidationContext()
			: base()
		{ 
		}
		
	}
}
