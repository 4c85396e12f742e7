/*
 * Declares two separate Prism pub/sub events with a CustomConnectionBase payload, so top cover and
 * bottom pad changes go to separate subscribers.
 */
using SymeVia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace SymeVia.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    };

    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    };
}
