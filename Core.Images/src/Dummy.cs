/*
 * Lets callers reference this assembly by calling Load.
 */
using System.Reflection;

namespace Core.Images {
    public class Dummy {
        public static void Load() {
            // The body only reads the assembly and discards the result.
            var _ = typeof(Dummy).Assembly == null;
        }
    }
}
