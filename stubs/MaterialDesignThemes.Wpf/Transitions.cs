// Stand-in for MaterialDesignThemes.Wpf.Transitions: the program imports this namespace; its content control
// shows its content at once, without the library's opening animations.
using System.Windows.Controls;

namespace MaterialDesignThemes.Wpf.Transitions
{
    public class TransitioningContent : ContentControl
    {
    }
}
