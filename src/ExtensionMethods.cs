using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotLiquid;

namespace FFFilterGUI {
    public static class ExtensionMethods {

        // whether any duplicates are in the collection
        public static bool AreAnyDuplicates<T>(this IEnumerable<T> list) {
            // Any stops at the first element that Add rejects, using the default equality
            // comparer. An empty sequence gives false.
            HashSet<T> hs = new HashSet<T>();
            return list.Any(e => !hs.Add(e));
        }

        // Used by all windows to add the executable's icon into the window
        public static void SetAppIcon(this Form form) {
            // we can extract the icon directly out of the exe
            form.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

    }

}
