using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace FFFilterGUI {
    class TextFilter {

        // returns a string where characters are escaped when needed
        public static string Slashes(string input) {
            return Regex.Escape(input);
        }

        // this returns a string that is escaped
        public static string FilterEscape(string input) {
            // The capacity is only a starting size, and escaping usually grows the string past it.
            var literal = new StringBuilder(input.Length + 2);

            foreach (var c in input) {
                // Each special character gets a backslash, and that backslash is doubled so one
                // level survives a second parse. For example, C:\a becomes C\\:\\\\a.
                switch (c) {
                    case '\'': literal.Append(@"\\'"); break;
                    case '\"': literal.Append("\\\\\""); break;
                    case '\\': literal.Append(@"\\\\"); break;
                    case ':': literal.Append(@"\\:"); break;

                    case '\0': literal.Append(@"\\0"); break;
                    case '\a': literal.Append(@"\\a"); break;
                    case '\b': literal.Append(@"\\b"); break;
                    case '\f': literal.Append(@"\\f"); break;
                    case '\n': literal.Append(@"\\n"); break;
                    case '\r': literal.Append(@"\\r"); break;
                    case '\t': literal.Append(@"\\t"); break;
                    case '\v': literal.Append(@"\\v"); break;

                    default:
                        // FFmpeg's parser has no \u escape, so letters beyond ASCII are kept as they
                        // are and reach it in the UTF-8 filter script.
                        if ((c >= ' ' && c <= '~') || c > '\x7f')
                            literal.Append(c);
                        else
                            literal.Append(@"\\u" + ((int)c).ToString("x4"));
                        break;
                }
            }

            return literal.ToString();
        }

    }

}
