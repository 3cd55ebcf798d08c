// Namespaces that files of this project import (using directives only) while no type of theirs is
// used and none is held anywhere in this source. Declared empty so those imports resolve.
namespace DraraLio.Controls { }
namespace DraraLio.Controls.Events { }
namespace DraraLio.Data.Common { }
namespace DraraLio.InteropServices { }
namespace DraraLio.Logging { }
namespace DraraLio.TelerikDataAccess { }
namespace DraraLio.Security.Crypto { }
namespace JALDETRO.UIFramework.Server.Theme.PopupMf { }
namespace JALDETRO.UIFramework.LoggerTrace { }
namespace JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS { }
