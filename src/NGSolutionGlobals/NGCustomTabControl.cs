/*
 * Declares a TabControl subclass that adds no members of its own.
 */
using System.Windows.Controls;

namespace NGSolutionGlobals
{
    public class NGCustomTabControl : TabControl
    {
    }
}
