// Stand-in for looking at the plug-in's screen: writes the shown element tree as indented text (captions, texts,
// items, busy notices, floating windows open on a host), then the open ChildWindows and what was shown or asked
// of the page. Collapsed elements are left out, as they are not seen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SilverFlow.Controls;

namespace SilverlightStandIn
{
    /// <summary>
    /// Screen and Of both run on the UI thread through UiThread.Run and feed Write. Write prints
    /// each visible element two spaces deeper per level, with its Details on the same line. Items
    /// that are not elements follow as "- " lines, then the logical children, then the open windows
    /// of a FloatingWindowHost. Screen adds the open ChildWindows and the ShownMessages log last.
    /// </summary>
    public static class TreeText
    {
        /// <summary>The application's screen: the root visual, the open child windows and the messages shown.</summary>
        public static string Screen()
        {
            return UiThread.Run(() =>
            {
                StringBuilder sb = new StringBuilder();
                Application app = Application.Current;
                if (app != null && app.RootVisual != null)
                {
                    Write(sb, app.RootVisual, 0);
                }
                foreach (ChildWindow window in ChildWindow.OpenWindows)
                {
                    Write(sb, window, 0);
                }
                foreach (string line in ShownMessages.Log)
                {
                    sb.AppendLine(line);
                }
                return sb.ToString();
            });
        }

        /// <summary>One element and what is shown below it.</summary>
        public static string Of(UIElement element)
        {
            return UiThread.Run(() =>
            {
                StringBuilder sb = new StringBuilder();
                Write(sb, element, 0);
                return sb.ToString();
            });
        }

        private static void Write(StringBuilder sb, UIElement element, int depth)
        {
            if (element.Visibility == Visibility.Collapsed)
            {
                return;
            }
            sb.Append(' ', depth * 2).Append(element.GetType().Name);
            FrameworkElement fe = element as FrameworkElement;
            if (fe != null && fe.Name.Length > 0)
            {
                sb.Append(" #").Append(fe.Name);
            }
            sb.Append(Details(element)).AppendLine();

            ItemsControl items = element as ItemsControl;
            if (items != null)
            {
                foreach (object item in items.Items)
                {
                    if (!(item is UIElement))
                    {
                        sb.Append(' ', depth * 2 + 2).Append("- ").Append(ItemText(item, items.DisplayMemberPath)).AppendLine();
                    }
                }
            }
            foreach (UIElement child in element.LogicalChildren)
            {
                Write(sb, child, depth + 1);
            }
            FloatingWindowHost host = element as FloatingWindowHost;
            if (host != null)
            {
                foreach (FloatingWindow window in host.Windows)
                {
                    if (window.IsOpen)
                    {
                        Write(sb, window, depth + 1);
                    }
                }
            }
        }

        private static string Details(UIElement element)
        {
            StringBuilder sb = new StringBuilder();
            Control control = element as Control;
            if (control != null && !control.IsEnabled)
            {
                sb.Append(" (disabled)");
            }
            if (element is TextBlock) Quote(sb, ((TextBlock)element).Text);
            else if (element is TextBox) sb.Append(" [").Append(((TextBox)element).Text).Append(']');
            else if (element is PasswordBox) sb.Append(" [").Append(new string('*', ((PasswordBox)element).Password.Length)).Append(']');
            else if (element is ChildWindow) Quote(sb, Convert.ToString(((ChildWindow)element).Title));
            else if (element is FloatingWindow) Quote(sb, Convert.ToString(((FloatingWindow)element).Title));
            else if (element is Page) Quote(sb, ((Page)element).Title);
            if (element is ContentControl && ((ContentControl)element).Content != null && !(((ContentControl)element).Content is UIElement))
            {
                Quote(sb, Convert.ToString(((ContentControl)element).Content));
            }
            if (element is ToggleButton)
            {
                bool? isChecked = ((ToggleButton)element).IsChecked;
                sb.Append(isChecked == true ? " [x]" : isChecked == false ? " [ ]" : " [-]");
            }
            if (element is Selector && ((Selector)element).SelectedItem != null)
            {
                sb.Append(" selected: ").Append(ItemText(((Selector)element).SelectedItem, ((Selector)element).DisplayMemberPath));
            }
            BusyIndicator busy = element as BusyIndicator;
            if (busy != null && busy.IsBusy)
            {
                sb.Append(" busy: ").Append(Convert.ToString(busy.BusyContent));
            }
            return sb.ToString();
        }

        private static void Quote(StringBuilder sb, string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            }
        }

        /// <summary>An item's shown text: its DisplayMemberPath value, its own ToString, or a caption-like property.</summary>
        private static string ItemText(object item, string displayMemberPath)
        {
            if (item == null) return "";
            if (!string.IsNullOrEmpty(displayMemberPath))
            {
                return Convert.ToString(PathValue.Read(item, displayMemberPath));
            }
            MethodInfo toString = item.GetType().GetMethod("ToString", Type.EmptyTypes);
            if (toString.DeclaringType != typeof(object))
            {
                return item.ToString();
            }
            foreach (string name in new[] { "Text", "Header", "Title", "Content", "Name" })
            {
                PropertyInfo p = item.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p != null && p.GetIndexParameters().Length == 0)
                {
                    return Convert.ToString(p.GetValue(item, null));
                }
            }
            return item.ToString();
        }
    }
}
