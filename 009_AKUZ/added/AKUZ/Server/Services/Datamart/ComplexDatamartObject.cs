using System.Collections.Generic;

namespace AKUZ.Server.Services.Datamart
{
    /// <summary>
    /// Records of several entities that belong together (made from one saved object).
    /// </summary>
    public class ComplexDatamartObject : List<IDatamartObject>
    {
    }
}
