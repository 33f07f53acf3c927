using System;

namespace AKUZ.Entities
{
    public partial class CDA_PROCEDURE_2M69I03GTD_LINK : AKUZDataObject
    {
    }
}
