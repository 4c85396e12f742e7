// Stand-in for Microsoft.Xaml.Behaviors (Microsoft.Xaml.Behaviors.Wpf package): PlaySoundAction, which SymeVia.Wpf.Preload creates to load the assembly (a plain class here, not a WPF trigger action).
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
