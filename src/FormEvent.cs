/*
 * An event whose type string goes to NamedEvent, with an optional detail that stays null under the
 * one-argument constructor.
 */
namespace A
{

    public sealed class FormEvent : NamedEvent
    {
        /// <summary>
        /// Suggested type values; the constructors accept any string, not only these.
        /// </summary>
        public const string Submit = "submit";
        public const string Cancel = "cancel";
        public const string Error = "error";
        private string detail;

        public FormEvent(string type) : this(type, null)
        {
        }

        public FormEvent(string type, string detail) : base(type)
        {
            this.detail = detail;
        }

        public string Detail { get { return this.detail; } }
    }
}
