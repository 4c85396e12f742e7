using System.Collections.ObjectModel;

namespace SymeVia.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// The suite's observable collection: the settings trees and tab lists are held in it.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
    }
}
