namespace A{

/// <summary>
/// Named hooks of a debug build and the language code in use: A logs what is hooked under which
/// name; nothing here reads them back.
/// </summary>
public sealed class JC : LoggingObject {
	
	internal void A(string name, object hook) {
		fe.A("hook " + name + ": " + hook.GetType().Name);
	}

	internal void B(string language) {
	}
}

}
