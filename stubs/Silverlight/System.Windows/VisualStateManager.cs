// Stand-in for Silverlight 5's System.Windows.VisualStateManager: moves a control to a named visual state. No
// animation runs; the state last entered in each group is kept (CurrentState) for the control.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace System.Windows
{
    public class VisualStateManager : DependencyObject
    {
        private static readonly ConditionalWeakTable<Control, List<string>> _States = new ConditionalWeakTable<Control, List<string>>();

        /// <summary>Enters the state: true when the control's class declares it (TemplateVisualState), as when its template holds it.</summary>
        public static bool GoToState(Control control, string stateName, bool useTransitions)
        {
            if (control == null) throw new ArgumentNullException("control");
            foreach (TemplateVisualStateAttribute state in (TemplateVisualStateAttribute[])Attribute.GetCustomAttributes(control.GetType(), typeof(TemplateVisualStateAttribute), true))
            {
                if (state.Name == stateName)
                {
                    List<string> entered = _States.GetOrCreateValue(control);
                    entered.RemoveAll(s => s.StartsWith(state.GroupName + "/", StringComparison.Ordinal));
                    entered.Add(state.GroupName + "/" + stateName);
                    return true;
                }
            }
            return false;
        }

        /// <summary>The state the control last entered in the group, or null.</summary>
        internal static string CurrentState(Control control, string groupName)
        {
            List<string> entered;
            if (!_States.TryGetValue(control, out entered)) return null;
            string found = entered.Find(s => s.StartsWith(groupName + "/", StringComparison.Ordinal));
            return found == null ? null : found.Substring(groupName.Length + 1);
        }
    }
}
