// Added: the namespaces that 016's files import (using) and that no file or assembly declares. Declaring them
// lets a file whose using names such a namespace, and that takes no type from it, compile (as 001_AKUZClient/added/TmpNamespaces.cs).
namespace PriteTra.Data { }
namespace PriteTra.Expr { }
namespace PriteTra.Core { }
namespace PriteTra.Domain { }
namespace PriteTra.Utils { }
namespace PriteTra.UI.Service { }
namespace PriteTra.Common.Service { }
namespace PriteTra.Expression.Interfaces { }
namespace PriteTra.Expression.Statements { }
namespace PriteTra.Controls.TreeStructure { }
