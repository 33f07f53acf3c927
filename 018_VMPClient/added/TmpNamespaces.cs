// Added: the namespaces that 018's files import (using) and that no file or assembly declares. Declaring them
// lets a file whose using names such a namespace, and that takes no type from it, compile (as 001_AKUZClient/added/TmpNamespaces.cs).
namespace PriteTra.RequiredAttributes { }
namespace PriteTra.UI.Extensions { }
namespace PriteTra.UI.WinForms { }
namespace PriteTra.UI.Controls { }
namespace VCLib.Client.WorkPlaces { }
namespace VCLib.Client.Holders { }
namespace VCLib.Entities.Client { }
namespace PriteTra.Client.Processes.UI { }
namespace PriteTra.Expression.Extensions { }
namespace PriteTra.Common.Exceptions { }
