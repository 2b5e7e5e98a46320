using System.Net.Http;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvdeLin.Wpf.Controls.CustomControls.Panels
{
    /// <summary>
    /// Vertical is the first member, so it is the default value.
    /// </summary>
    public enum ScrollDirection
    {
        Vertical,
        Horizontal
    }
}
