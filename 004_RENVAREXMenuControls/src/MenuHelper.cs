using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RENVAREX.Entities.OtherEntities;
using RENVAREX.Entities.Setting;
using RENVAREX.Silverlight;

namespace RENVAREX.MenuControls
{
    /// <summary>
    /// Builds the main menu's items from the "mnu" language rows.
    /// </summary>
    public static class MenuHelper
    {
        /// <summary>
        /// One MenuItem per row: Lng_Control_Name is the item's name (Description), Lng_1/Lng_2 its
        /// Arabic/English caption by CommonValues.Lng, and Lng_Orderkey its place in the tree: a row
        /// goes under the row whose key is the longest start of its own key (01 -> 0101 -> 010101).
        /// A row named in vHidden is left out, and so is everything under it.
        /// </summary>
        public static ObservableCollection<object> CreateHITMenu(ObservableCollection<GenLanguages> vLanguages, ObservableCollection<GP> vHidden)
        {
            HashSet<string> hidden = new HashSet<string>(vHidden == null ? new string[0] : vHidden.Select(g => g.SName));
            ObservableCollection<object> topItems = new ObservableCollection<object>();
            // The rows placed so far by order key; a hidden row's key maps to null.
            Dictionary<string, MenuItem> byKey = new Dictionary<string, MenuItem>();
            Dictionary<MenuItem, ObservableCollection<MenuItem>> children = new Dictionary<MenuItem, ObservableCollection<MenuItem>>();

            foreach (GenLanguages row in vLanguages.OrderBy(r => r.Lng_Orderkey ?? "", StringComparer.Ordinal))
            {
                string key = row.Lng_Orderkey ?? "";
                string parentKey = byKey.Keys.Where(k => k.Length < key.Length && key.StartsWith(k, StringComparison.Ordinal))
                                             .OrderByDescending(k => k.Length).FirstOrDefault();
                MenuItem parent = parentKey == null ? null : byKey[parentKey];
                if (hidden.Contains(row.Lng_Control_Name) || (parentKey != null && parent == null))
                {
                    byKey[key] = null;
                    continue;
                }

                MenuItem item = new MenuItem(CommonValues.Lng == RENVAREXLaneguage.Arabic ? row.Lng_1 : row.Lng_2);
                item.Description = row.Lng_Control_Name;
                byKey[key] = item;
                children.Add(item, new ObservableCollection<MenuItem>());
                if (parent == null)
                {
                    topItems.Add(item);
                }
                else
                {
                    children[parent].Add(item);
                }
            }

            // The Children setter keeps the item's own collection and Children alike.
            foreach (KeyValuePair<MenuItem, ObservableCollection<MenuItem>> pair in children)
            {
                if (pair.Value.Count > 0)
                {
                    pair.Key.Children = pair.Value;
                }
            }
            return topItems;
        }
    }
}
