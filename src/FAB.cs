using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Named calls to and from the native side: Q sends one through the caller; a call coming in
    /// through the registrar reaches, on the frame (EventThread), the handlers added for its name with NE.
    /// OE removes a handler.
    /// </summary>
    public sealed class FAB : LoggingObject, MAB, GAB {
        private readonly LAB caller;

        private readonly Dictionary<string, List<HAB>> handlers = new Dictionary<string, List<HAB>>();

        private readonly Queue<KeyValuePair<string, string[]>> calls = new Queue<KeyValuePair<string, string[]>>();

        public FAB(LAB caller, KAB registrar) {
            this.caller = caller;
            registrar.PE(this);
        }

        public void Q(string name, string[] args) {
            this.caller.Q(name, args);
        }

        public void NE(string name, HAB handler) {
            List<HAB> named;
            if(!this.handlers.TryGetValue(name, out named)) {
                named = new List<HAB>();
                this.handlers.Add(name, named);
            }
            named.Add(handler);
        }

        public void OE(string name, HAB handler) {
            List<HAB> named;
            if(this.handlers.TryGetValue(name, out named)) {
                named.Remove(handler);
            }
        }

        public void ME(string name, string[] args) {
            fe.A("native call " + name + " (" + string.Join(", ", args) + ")");
            lock(this.calls) {
                this.calls.Enqueue(new KeyValuePair<string, string[]>(name, args));
            }
            global::A.Services.A<EventThread>().A(new System.Action(this.Deliver));
        }

        private void Deliver() {
            KeyValuePair<string, string[]> call;
            lock(this.calls) {
                call = this.calls.Dequeue();
            }
            List<HAB> named;
            if(this.handlers.TryGetValue(call.Key, out named)) {
                foreach(HAB handler in named.ToArray()) {
                    handler.JE(call.Key, call.Value);
                }
            }
        }
    }
}
