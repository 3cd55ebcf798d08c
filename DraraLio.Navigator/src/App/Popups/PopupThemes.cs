using System.ComponentModel;

// The popup and setting look of the program's own Telerik themes (TextCopyForm places both on the
// form). The Telerik stand-in loads no themes, so they carry nothing.
namespace Theme.Popup
{
    public class Popup : Component
    {
        public Popup()
        {
        }

        public Popup(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace Theme.Setting
{
    public class Setting : Component
    {
        public Setting()
        {
        }

        public Setting(IContainer container)
        {
            container.Add(this);
        }
    }
}
