using System.ComponentModel;

// The white look of the program's own Telerik theme (ThemedDialog places it on the main chrome).
// The Telerik stand-in loads no themes, so it carries nothing.
namespace Theme.WhiteTheme
{
    public class White : Component
    {
        public White()
        {
        }

        public White(IContainer container)
        {
            container.Add(this);
        }
    }
}
