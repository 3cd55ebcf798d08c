// Namespaces that files of this project import (using directives only) while no type of theirs is
// used and none is held anywhere in this source: MenuTreeManager.cs, PanelLayout.cs (and
// MenuListControl.cs). Declared empty so those imports resolve. ININXCLIENTLib and ssoLib are COM
// libraries of the client security component; nothing of theirs is called.
namespace JALDETRO.UIFramework.Security { }
namespace JALDETRO.UIFramework.Multilingual { }
namespace JALDETRO.UIFramework.Service { }
namespace JALDETRO.UIFramework.DataModel.Login { }
namespace JALDETRO.UIFramework.DataModel.Login.Mapper { }
namespace JALDETRO.UIFramework.DataModel.Setting { }
namespace JALDETRO.UIFramework.DataModel.Setting.Observer { }
namespace JALDETRO.UIFramework.Communication.CommunicationProfile { }
namespace JALDETRO.UIFramework.Communication.CommunicationProfile.ConfigManager { }
namespace JALDETRO.UIFramework.Communication.CommunicationTransition { }
namespace JALDETRO.UIFramework.Communication.CommunicationController { }
namespace DraraLio.Data.BaseData { }
namespace DraraLio.Data.Services { }
namespace ININXCLIENTLib { }
namespace ssoLib { }
