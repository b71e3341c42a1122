// Stand-in for Silverlight 5's System.Windows.UIElement: visibility, input events, and the plain-object element
// tree (parent/children, live when under the root visual or an open window, Loaded/Unloaded raised then). No drawing.
using System.Collections.Generic;
using System.Windows.Input;

namespace System.Windows
{
    public abstract class UIElement : DependencyObject
    {
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register("Opacity", typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
        public static readonly RoutedEvent KeyDownEvent = new RoutedEvent("KeyDown");
        public static readonly RoutedEvent KeyUpEvent = new RoutedEvent("KeyUp");
        public static readonly DependencyProperty IsHitTestVisibleProperty = DependencyProperty.Register("IsHitTestVisible", typeof(bool), typeof(UIElement), new PropertyMetadata(true));
        public static readonly DependencyProperty RenderTransformProperty = DependencyProperty.Register("RenderTransform", typeof(System.Windows.Media.Transform), typeof(UIElement), new PropertyMetadata(null));

        internal UIElement _LogicalParent;

        /// <summary>True while the element is part of the shown tree (root visual, an open window or popup).</summary>
        internal bool IsLive { get; private set; }

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public double Opacity
        {
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }

        public bool IsHitTestVisible
        {
            get { return (bool)GetValue(IsHitTestVisibleProperty); }
            set { SetValue(IsHitTestVisibleProperty, value); }
        }

        /// <summary>Kept as a value; nothing is drawn.</summary>
        public System.Windows.Media.Transform RenderTransform
        {
            get { return (System.Windows.Media.Transform)GetValue(RenderTransformProperty); }
            set { SetValue(RenderTransformProperty, value); }
        }

        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseButtonEventHandler MouseRightButtonDown;
        public event MouseButtonEventHandler MouseRightButtonUp;
        public event MouseEventHandler MouseEnter;
        public event MouseEventHandler MouseLeave;
        public event MouseEventHandler MouseMove;
        public event TextCompositionEventHandler TextInputStart;

        /// <summary>Handlers added with AddHandler(..., true): they run even for an event already handled.</summary>
        private List<KeyValuePair<RoutedEvent, Delegate>> _HandledEventsToo;

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
            if (routedEvent == KeyDownEvent && !handledEventsToo) { KeyDown += (KeyEventHandler)handler; return; }
            if (routedEvent == KeyUpEvent && !handledEventsToo) { KeyUp += (KeyEventHandler)handler; return; }
            if (_HandledEventsToo == null) _HandledEventsToo = new List<KeyValuePair<RoutedEvent, Delegate>>();
            _HandledEventsToo.Add(new KeyValuePair<RoutedEvent, Delegate>(routedEvent, handler));
        }

        public void RemoveHandler(RoutedEvent routedEvent, Delegate handler)
        {
            if (routedEvent == KeyDownEvent) KeyDown -= (KeyEventHandler)handler;
            if (routedEvent == KeyUpEvent) KeyUp -= (KeyEventHandler)handler;
            if (_HandledEventsToo != null) _HandledEventsToo.RemoveAll(h => h.Key == routedEvent && h.Value == handler);
        }

        private void RaiseHandledEventsToo(RoutedEvent routedEvent, KeyEventArgs e)
        {
            if (_HandledEventsToo == null) return;
            foreach (KeyValuePair<RoutedEvent, Delegate> h in _HandledEventsToo.ToArray())
            {
                if (h.Key == routedEvent) ((KeyEventHandler)h.Value)(this, e);
            }
        }

        /// <summary>Nothing is laid out, so an element's point is the same point in any other element.</summary>
        public System.Windows.Media.GeneralTransform TransformToVisual(UIElement visual)
        {
            return new System.Windows.Media.GeneralTransform();
        }

        /// <summary>
        /// Empty in this stub because nothing is measured or arranged. Silverlight runs a layout
        /// pass here before returning.
        /// </summary>
        public void UpdateLayout()
        {
        }

        internal virtual void RaiseKeyDown(KeyEventArgs e)
        {
            if (KeyDown != null && !e.Handled) KeyDown(this, e);
            RaiseHandledEventsToo(KeyDownEvent, e);
            // Bubbling stops once a handler marks the event handled. An ancestor's handlers added
            // with handledEventsToo are then never called, while Silverlight still calls them.
            if (!e.Handled && _LogicalParent != null) _LogicalParent.RaiseKeyDown(e);
        }

        internal virtual void RaiseKeyUp(KeyEventArgs e)
        {
            if (KeyUp != null && !e.Handled) KeyUp(this, e);
            RaiseHandledEventsToo(KeyUpEvent, e);
            // As in RaiseKeyDown, an ancestor's handledEventsToo handlers are skipped once the
            // event is handled, unlike in Silverlight.
            if (!e.Handled && _LogicalParent != null) _LogicalParent.RaiseKeyUp(e);
        }

        /// <summary>Typing starts text input: TextInputStart bubbles from the element up to its ancestors.</summary>
        internal void RaiseTextInputStart(TextCompositionEventArgs e)
        {
            for (UIElement el = this; el != null && !e.Handled; el = el._LogicalParent)
            {
                if (el.TextInputStart != null) el.TextInputStart(el, e);
            }
        }

        internal void RaiseGotFocus(RoutedEventArgs e)
        {
            for (UIElement el = this; el != null; el = el._LogicalParent)
            {
                el.OnGotFocus(e);
                if (el.GotFocus != null) el.GotFocus(el, e);
            }
        }

        internal void RaiseLostFocus(RoutedEventArgs e)
        {
            for (UIElement el = this; el != null; el = el._LogicalParent)
            {
                el.OnLostFocus(e);
                if (el.LostFocus != null) el.LostFocus(el, e);
            }
        }

        internal void RaiseMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            for (UIElement el = this; el != null && !e.Handled; el = el._LogicalParent)
            {
                if (el.MouseLeftButtonDown != null) el.MouseLeftButtonDown(el, e);
            }
        }

        internal void RaiseMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            for (UIElement el = this; el != null && !e.Handled; el = el._LogicalParent)
            {
                if (el.MouseLeftButtonUp != null) el.MouseLeftButtonUp(el, e);
            }
        }

        internal void RaiseMouseRightButtonDown(MouseButtonEventArgs e)
        {
            for (UIElement el = this; el != null && !e.Handled; el = el._LogicalParent)
            {
                if (el.MouseRightButtonDown != null) el.MouseRightButtonDown(el, e);
            }
        }

        internal void RaiseMouseEnter(MouseEventArgs e)
        {
            if (MouseEnter != null) MouseEnter(this, e);
        }

        protected internal virtual void OnGotFocus(RoutedEventArgs e)
        {
        }

        protected internal virtual void OnLostFocus(RoutedEventArgs e)
        {
        }

        // ---- the element tree ----

        internal override DependencyObject InheritanceParent
        {
            get { return _LogicalParent; }
        }

        internal override IEnumerable<DependencyObject> InheritanceChildren
        {
            get
            {
                foreach (UIElement child in LogicalChildren)
                {
                    yield return child;
                }
            }
        }

        /// <summary>The elements directly below this one (panel children, content, items, template parts).</summary>
        internal virtual IEnumerable<UIElement> LogicalChildren
        {
            get { yield break; }
        }

        /// <summary>Makes the object a child of this element when it is an element; an element has one parent.</summary>
        internal void AddLogicalChild(object child)
        {
            UIElement element = child as UIElement;
            if (element == null || element._LogicalParent == this)
            {
                return;
            }
            if (element._LogicalParent != null)
            {
                throw new InvalidOperationException("Element is already the child of another element.");
            }
            element._LogicalParent = this;
            element.OnLogicalParentChanged();
            if (IsLive)
            {
                element.SetLive(true);
            }
        }

        internal void RemoveLogicalChild(object child)
        {
            UIElement element = child as UIElement;
            if (element == null || element._LogicalParent != this)
            {
                return;
            }
            element._LogicalParent = null;
            element.SetLive(false);
            element.OnLogicalParentChanged();
        }

        internal virtual void OnLogicalParentChanged()
        {
        }

        /// <summary>Marks the subtree live (or not) and raises Loaded (or Unloaded) on the UI thread for each element that changed.</summary>
        internal void SetLive(bool live)
        {
            List<UIElement> changed = new List<UIElement>();
            CollectLiveChange(live, changed);
            if (changed.Count == 0)
            {
                return;
            }
            SilverlightStandIn.UiThread.PostLayout(delegate
            {
                foreach (UIElement element in changed)
                {
                    if (element.IsLive == live)
                    {
                        element.OnLiveChanged(live);
                    }
                }
            }, null);
        }

        private void CollectLiveChange(bool live, List<UIElement> changed)
        {
            if (IsLive == live)
            {
                return;
            }
            IsLive = live;
            changed.Add(this);
            foreach (UIElement child in LogicalChildren)
            {
                child.CollectLiveChange(live, changed);
            }
        }

        internal virtual void OnLiveChanged(bool live)
        {
        }
    }
}
