using UnityEngine;

namespace A {
    /// <summary>
    /// Configuration provider: A gives the text of the "configuration" resource, or null when none
    /// is shipped.
    /// </summary>
    public sealed class ConfigurationProvider {
        public string A() {
            TextAsset configuration = Resources.Load<TextAsset>("configuration");
            return configuration == null ? null : configuration.text;
        }
    }
}
