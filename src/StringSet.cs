/*
 * A set of strings kept as dictionary keys with null values; Apply adds idempotently.
 */
using System.Collections.Generic;

namespace GVORecipe {
    public class StringSet : Dictionary<string, object> {

        public StringSet() {
        }

        public void Apply( string key ) {
            this[key] = null;
        }
    }
}
