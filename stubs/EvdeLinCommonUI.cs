// Stand-in for the EvdeLin.Common.UI library: the view initializer that the dialogs accept.
using System.Windows;

namespace EvdeLin.Common.UI.ViewInitialization
{
    public interface IViewInitializer
    {
        void InitializeView(Window window);
    }
}

namespace EvdeLin.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// Leaves the window as it is.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window window)
        {
        }
    }
}
