// Stand-in for the person at the screen: the mouse and keyboard acts a test makes on the element tree, each raising
// the events Silverlight raises for it (on the UI thread).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace SilverlightStandIn
{
    public static class User
    {
        private static readonly Queue<string[]> _Files = new Queue<string[]>();

        /// <summary>The file the next open-file or save-file dialog gets, or the files an open-file dialog that picks
        /// several gets (without one the dialog is cancelled).</summary>
        public static void ChooseFile(params string[] paths)
        {
            lock (_Files) { _Files.Enqueue(paths); }
        }

        internal static string NextFile()
        {
            string[] paths = NextFiles();
            return paths == null ? null : paths[0];
        }

        internal static string[] NextFiles()
        {
            lock (_Files) { return _Files.Count > 0 ? _Files.Dequeue() : null; }
        }

        /// <summary>Clicks a button: the press takes the focus, as Silverlight's button does, then an enabled one raises
        /// Click and runs its Command.</summary>
        public static void Click(ButtonBase button)
        {
            UiThread.Run(() =>
            {
                button.Focus();
                button.PerformClick();
            });
        }

        /// <summary>Moves the mouse onto the element: MouseEnter on it and each ancestor, outermost first.</summary>
        public static void MoveOnto(UIElement element)
        {
            UiThread.Run(() =>
            {
                List<UIElement> path = new List<UIElement>();
                for (UIElement e = element; e != null; e = e._LogicalParent) path.Insert(0, e);
                foreach (UIElement e in path)
                {
                    e.RaiseMouseEnter(new MouseEventArgs(element));
                }
            });
        }

        /// <summary>Presses the left mouse button on the element (bubbling MouseLeftButtonDown, then Up).</summary>
        public static void Press(UIElement element)
        {
            UiThread.Run(() =>
            {
                element.RaiseMouseLeftButtonDown(new MouseButtonEventArgs(element, 1));
                element.RaiseMouseLeftButtonUp(new MouseButtonEventArgs(element, 1));
            });
        }

        /// <summary>Presses the left mouse button twice on the element, the second press with a click count of 2.</summary>
        public static void DoubleClick(UIElement element)
        {
            Press(element);
            UiThread.Run(() =>
            {
                element.RaiseMouseLeftButtonDown(new MouseButtonEventArgs(element, 2));
                element.RaiseMouseLeftButtonUp(new MouseButtonEventArgs(element, 2));
            });
        }

        /// <summary>Types into a text box: it takes the focus, typed text starts text input (TextInputStart) and its text becomes the given text.</summary>
        public static void Type(TextBox box, string text)
        {
            UiThread.Run(() =>
            {
                box.Focus();
                if (!string.IsNullOrEmpty(text)) box.RaiseTextInputStart(new TextCompositionEventArgs(text, box));
                box.Text = text;
            });
        }

        /// <summary>Presses a key on the element (KeyDown then KeyUp, bubbling).</summary>
        public static void Key(UIElement element, Key key)
        {
            UiThread.Run(() =>
            {
                element.RaiseKeyDown(new KeyEventArgs(key, element));
                element.RaiseKeyUp(new KeyEventArgs(key, element));
            });
        }

        /// <summary>The elements below the root (itself included) of the type that match, in tree order.</summary>
        public static IList<T> FindAll<T>(UIElement root, Func<T, bool> match = null) where T : UIElement
        {
            return UiThread.Run(() =>
            {
                List<T> found = new List<T>();
                Collect(root, match, found);
                return (IList<T>)found;
            });
        }

        /// <summary>The child windows open on the screen, oldest first.</summary>
        public static IList<ChildWindow> OpenChildWindows()
        {
            return UiThread.Run(() => ChildWindow.OpenWindows);
        }

        private static void Collect<T>(UIElement element, Func<T, bool> match, List<T> found) where T : UIElement
        {
            T t = element as T;
            if (t != null && (match == null || match(t))) found.Add(t);
            foreach (UIElement child in element.LogicalChildren.ToArray())
            {
                Collect(child, match, found);
            }
        }
    }
}
