/*
 * Declares two Prism pub/sub event types, each carrying a CustomConnectionBase payload: one for
 * top cover block items, one for bottom pad block items.
 */
using TelreLin.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace TelreLin.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel {
   public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> {

   }

   public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> {

   }
}
