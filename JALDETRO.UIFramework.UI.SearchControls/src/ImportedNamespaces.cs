// Namespaces that files of this project import (using directives only) while no type of theirs is
// used and none is held anywhere in this source. Declared empty so those imports resolve.
namespace JALDETRO.UIFramework.Utils { }
namespace JALDETRO.UIFramework.Security { }
namespace JALDETRO.UIFramework.UI.Controls.CMCS.AccntIdfr { }
namespace JALDETRO.UIFramework.UI.Controls.CMCS.CmcsAcIdfyWS { }
namespace JALDETRO.UIFramework.UI.Controls.CMCS.IsinInqiWS { }
