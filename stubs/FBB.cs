// Stand-in for the game's hidden-string table, which is not in the source and is not rebuilt.
// A(id) gives the id itself as decimal text, so the same id gives the same text everywhere;
// nothing is decoded.
using System.Globalization;

namespace A {
    public static class FBB {
        public static string A(int id) {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
