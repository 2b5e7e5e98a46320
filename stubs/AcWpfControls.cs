// Stand-in for the Ac.WpfControls library: only the class that the preloader constructs.
namespace Ac.WpfControls
{
    public class IntegerUpDown
    {
    }
}
