/*
 * Carries a selection change as routed event data: the removed and added items, the source
 * collection, and four corner points named by compass direction.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;

namespace RENVAREX.MenuControls
{
    public class CustomSelectionChangedEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Parameters arrive removed-first but are stored added-first; each value is kept as
        /// passed, with no null checks and no copying of the lists.
        /// </summary>
        public CustomSelectionChangedEventArgs( IList removedItems, IList addedItems, IEnumerable itemsSource, Point nwPoint, Point nePoint, Point swPoint, Point sePoint)
        {
            AddedItems = addedItems;
            RemovedItems = removedItems;
            ItemsSource = itemsSource;

            NWPoint = nwPoint;
            NEPoint = nePoint;
            SWPoint = swPoint;
            SEPoint = sePoint;
        }

        public IList AddedItems { get; set; }
        public IList RemovedItems { get; set; }
        public IEnumerable ItemsSource { get; set; }

        public Point NWPoint { get; set; }
        public Point NEPoint { get; set; }
        public Point SWPoint { get; set; }
        public Point SEPoint { get; set; }
    }
}
