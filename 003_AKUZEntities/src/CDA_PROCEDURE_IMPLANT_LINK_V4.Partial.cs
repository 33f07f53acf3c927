using System;

namespace AKUZ.Entities
{
    public partial class CDA_PROCEDURE_IMPLANT_LINK_V4 : AKUZDataObject
    {
    }
}
