namespace A{

/// <summary>
/// Named hooks of a debug build and the language code in use: LogHook logs what is hooked under which
/// name; nothing here reads them back.
/// </summary>
public sealed class JC : LoggingObject {
	
	internal void LogHook(string name, object hook) {
		fe.A("hook " + name + ": " + hook.GetType().Name);
	}

	internal void SetLanguage(string language) {
	}
}

}
